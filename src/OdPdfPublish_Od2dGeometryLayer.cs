/*
 * Wraps a native 2D geometry layer for PDF publishing, exposing its name, visibility and locked
 * state along with runtime class information. Each instance holds a handle to native memory and a
 * flag that says whether it owns that memory. `cast` and `createObject` give ownership to the
 * current memory transaction when one exists. Subclasses built through the protected constructor
 * are wired to native callbacks, so that native calls to queryX, isA, copyFrom, isEmpty, isValid
 * or clear reach any override the subclass declares. After each native call, a pending native
 * exception is rethrown as a managed one.
 */
namespace QUALENIX.Publish.PdfPublish {

using QUALENIX.Kernel.TD_RootIntegrated;

public class OdPdfPublish_Od2dGeometryLayer : OdPdfPublish_OdObject {
  /// <summary>
  /// These delegate types match, in order, the native callback signatures for queryX, isA,
  /// copyFrom, isEmpty, isValid and clear.
  /// </summary>
  public delegate System.IntPtr SwigDelegateOdPdfPublish_Od2dGeometryLayer_0(System.IntPtr protocolClass);
  public delegate System.IntPtr SwigDelegateOdPdfPublish_Od2dGeometryLayer_1();
  public delegate void SwigDelegateOdPdfPublish_Od2dGeometryLayer_2(System.IntPtr pSource);
  public delegate bool SwigDelegateOdPdfPublish_Od2dGeometryLayer_3();
  public delegate bool SwigDelegateOdPdfPublish_Od2dGeometryLayer_4();
  public delegate void SwigDelegateOdPdfPublish_Od2dGeometryLayer_5();

  /// <summary>
  /// Keeps the pointer as passed to the constructor; the base class gets the upcast pointer
  /// instead.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// These fields keep the callback delegates referenced by the object; a delegate stays null when
  /// the subclass does not override its method.
  /// </summary>
  private SwigDelegateOdPdfPublish_Od2dGeometryLayer_0 swigDelegate0;
  private SwigDelegateOdPdfPublish_Od2dGeometryLayer_1 swigDelegate1;
  private SwigDelegateOdPdfPublish_Od2dGeometryLayer_2 swigDelegate2;
  private SwigDelegateOdPdfPublish_Od2dGeometryLayer_3 swigDelegate3;
  private SwigDelegateOdPdfPublish_Od2dGeometryLayer_4 swigDelegate4;
  private SwigDelegateOdPdfPublish_Od2dGeometryLayer_5 swigDelegate5;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPdfPublish_Od2dGeometryLayer(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PdfPublish_GlobalsPINVOKE.OdPdfPublish_Od2dGeometryLayer_SWIGUpcast(cPtr), cMemoryOwn) {
    // The upcast pointer goes to the base class, and this HandleRef keeps the underlying pointer
    // for this class's own native calls.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdPdfPublish_Od2dGeometryLayer obj) {
    // A null wrapper maps to a zero handle, so a native call receives a null pointer rather than
    // causing a managed exception.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that a second Dispose, or one made through
          // the base class, cannot free the same native object twice.
          swigCMemOwn = false;
          PdfPublish_GlobalsPINVOKE.delete_OdPdfPublish_Od2dGeometryLayer(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so later calls see a
        // null pointer instead of a freed one.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base Dispose runs even when the handle was already zero, so base cleanup does not
      // depend on this class's state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns; callbacks are connected only after the
  /// pending-exception check confirms that creation succeeded.
  /// </summary>
  protected OdPdfPublish_Od2dGeometryLayer() : this(PdfPublish_GlobalsPINVOKE.new_OdPdfPublish_Od2dGeometryLayer(), true) {
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();

    // Gives the fully connected instance to the kernel's DelegateHolder.
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates<OdPdfPublish_Od2dGeometryLayer>(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction tr;
    tr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  public static OdPdfPublish_Od2dGeometryLayer cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    MemoryTransaction tr;
    tr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    System.IntPtr ret = PdfPublish_GlobalsPINVOKE.OdPdfPublish_Od2dGeometryLayer_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    OdPdfPublish_Od2dGeometryLayer _obj  = null;
    // With an open transaction, two wrappers share one pointer: the owning one goes to the
    // transaction, which then decides the native lifetime, and the returned one does not own it.
    // With no transaction, the returned wrapper owns the pointer.
    if (tr != null) {
      tr.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_Od2dGeometryLayer), ret, true));//ret is owner
      _obj = (OdPdfPublish_Od2dGeometryLayer)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_Od2dGeometryLayer), ret, false);
    } else
      _obj = (OdPdfPublish_Od2dGeometryLayer)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_Od2dGeometryLayer), ret, true);
    // The exception check comes after the wrappers are built, so an owning wrapper may already sit
    // in the transaction when the exception is thrown.
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return _obj;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing the result does not delete
    // it.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass), PdfPublish_GlobalsPINVOKE.OdPdfPublish_Od2dGeometryLayer_desc(), false);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a subclass overrides isA, the explicit native entry is called, so a base call from that
    // override does not dispatch back into it through the callback.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass), (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? PdfPublish_GlobalsPINVOKE.OdPdfPublish_Od2dGeometryLayer_isASwigExplicitOdPdfPublish_Od2dGeometryLayer(swigCPtr) : PdfPublish_GlobalsPINVOKE.OdPdfPublish_Od2dGeometryLayer_isA(swigCPtr)), false);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // The choice of native entry follows the same rule as isA; the result is wrapped without
    // ownership.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? PdfPublish_GlobalsPINVOKE.OdPdfPublish_Od2dGeometryLayer_queryXSwigExplicitOdPdfPublish_Od2dGeometryLayer(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : PdfPublish_GlobalsPINVOKE.OdPdfPublish_Od2dGeometryLayer_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdPdfPublish_Od2dGeometryLayer createObject() {
    MemoryTransaction tr;
    tr = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    System.IntPtr ret = PdfPublish_GlobalsPINVOKE.OdPdfPublish_Od2dGeometryLayer_createObject();
    OdPdfPublish_Od2dGeometryLayer _obj  = null;
    if (tr != null) {
      tr.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_Od2dGeometryLayer), ret, true));//ret is owner
      _obj = (OdPdfPublish_Od2dGeometryLayer)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_Od2dGeometryLayer), ret, false);
    } else
      _obj = (OdPdfPublish_Od2dGeometryLayer)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_Od2dGeometryLayer), ret, true);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return _obj;
  }

  public void setName(string name) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_Od2dGeometryLayer_setName(swigCPtr, name);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVisible(bool state) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_Od2dGeometryLayer_setVisible(swigCPtr, state);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocked(bool state) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_Od2dGeometryLayer_setLocked(swigCPtr, state);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The current value of name is copied into an unmanaged UTF-16 buffer. If the native side
  /// replaces the pointer, the new string is read back; if it leaves the pointer unchanged, name
  /// keeps its value. Only the original buffer is freed. For example, "A" passed in and a new
  /// pointer to "Layer1" returned gives name = "Layer1".
  /// </summary>
  public void getName(ref string name) { 
      System.IntPtr name_str = global::System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(name);
      System.IntPtr name_str_original = name_str;
      try {
        PdfPublish_GlobalsPINVOKE.OdPdfPublish_Od2dGeometryLayer_getName(swigCPtr, ref name_str);
        if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      } finally {
        if (name_str != name_str_original)
          name = global::System.Runtime.InteropServices.Marshal.PtrToStringUni(name_str);
        global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(name_str_original);
      }
    } 
 
  public void getVisible(out bool state) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_Od2dGeometryLayer_getVisible(swigCPtr, out state);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getLocked(out bool state) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_Od2dGeometryLayer_getLocked(swigCPtr, out state);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer rather than an instance, so the class name can be read before any
  /// wrapper exists.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr)
   {
      string ret = PdfPublish_GlobalsPINVOKE.OdPdfPublish_Od2dGeometryLayer_getRealClassName(ptr);
      if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Each delegate is created only when the subclass overrides the method with the matching
  /// signature. The six delegates, null or not, are passed to the native connect call in a fixed
  /// order that must match the native parameter order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPdfPublish_Od2dGeometryLayer_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPdfPublish_Od2dGeometryLayer_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPdfPublish_Od2dGeometryLayer_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("isEmpty", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPdfPublish_Od2dGeometryLayer_3(SwigDirectorMethodisEmpty);
    if (SwigDerivedClassHasMethod("isValid", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPdfPublish_Od2dGeometryLayer_4(SwigDirectorMethodisValid);
    if (SwigDerivedClassHasMethod("clear", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPdfPublish_Od2dGeometryLayer_5(SwigDirectorMethodclear);
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_Od2dGeometryLayer_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types among public and non-public instance
  /// methods. The result is true only when the declaring type is a strict subclass, so a method
  /// declared on this class or an ancestor gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPdfPublish_Od2dGeometryLayer));
    return hasDerivedMethod;
  }

  private System.IntPtr SwigDirectorMethodqueryX(System.IntPtr protocolClass) {
    // The incoming class pointer is wrapped without ownership. If the override returns null,
    // getCPtr turns it into a zero handle.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX((QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass), protocolClass, false))).Handle;
  }

  private System.IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(System.IntPtr pSource) {
    try {
      // Managed exceptions are caught here and handed to the native side as native errors, so none
      // unwinds through the native caller. Od errors pass as themselves, and any other exception
      // passes as its ToString text.
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), pSource, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      PdfPublish_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      PdfPublish_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisEmpty() {
    // Unlike copyFrom and clear, this callback converts no exceptions.
    return isEmpty();
  }

  private bool SwigDirectorMethodisValid() {
    return isValid();
  }

  private void SwigDirectorMethodclear() {
    try {
      // Exceptions are converted in the same way as in the copyFrom callback.
      clear();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      PdfPublish_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      PdfPublish_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private readonly object locker = new object();

  /// <summary>
  /// Each array gives the parameter types for one overridden-method lookup, with indexes matching
  /// delegates 0 to 5. An empty array selects the parameterless overload.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new global::System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new global::System.Type[]{  };
  private static System.Type[] swigMethodTypes2 = new global::System.Type[]{ typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static System.Type[] swigMethodTypes3 = new global::System.Type[]{  };
  private static System.Type[] swigMethodTypes4 = new global::System.Type[]{  };
  private static System.Type[] swigMethodTypes5 = new global::System.Type[]{  };

}

}
