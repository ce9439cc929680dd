/*
 * Wraps a native PDF-publishing link object, whose JavaScript source, border width, border colour
 * and highlighting mode are read and written through calls into the native library. Each call
 * passes the stored native handle and then rethrows any exception the native side left pending.
 * Instances come from `createObject` or `cast`; when a memory transaction is active, an owning
 * wrapper goes to the transaction and the caller gets a non-owning one. A derived managed class
 * can override `queryX`, `isA`, `copyFrom`, `isEmpty`, `isValid` or `clear`: the protected
 * constructor finds those overrides by reflection and hands delegates for them to the native
 * object, so native calls reach the managed code.
 */
namespace QUALENIX.Publish.PdfPublish {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdPdfPublish_OdLink : OdPdfPublish_OdObject {
  /// <summary>
  /// Handle to the native object for this class's own calls; the base class gets the upcast pointer
  /// instead. Dispose resets it to zero, which marks the wrapper as released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegate fields stay null unless the matching method is overridden; keeping them in fields
  /// keeps them reachable while native code holds them.
  /// </summary>
  private SwigDelegateOdPdfPublish_OdLink_0 swigDelegate0;
  private SwigDelegateOdPdfPublish_OdLink_1 swigDelegate1;
  private SwigDelegateOdPdfPublish_OdLink_2 swigDelegate2;
  private SwigDelegateOdPdfPublish_OdLink_3 swigDelegate3;
  private SwigDelegateOdPdfPublish_OdLink_4 swigDelegate4;
  private SwigDelegateOdPdfPublish_OdLink_5 swigDelegate5;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPdfPublish_OdLink(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdLink_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base constructor has already run with the upcast pointer, so this handle is set before
    // anything in this class uses it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPdfPublish_OdLink obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // managed code throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A second Dispose finds a zero handle and skips the delete, so disposing twice frees the
      // native object only once.
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object; the flag is cleared first so the
        // delete cannot repeat.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PdfPublish_GlobalsPINVOKE.delete_OdPdfPublish_OdLink(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base dispose runs on every path, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new owned native object. Director wiring happens only after the pending-exception
  /// check, so a failed creation throws before any delegates are handed over.
  /// </summary>
  protected OdPdfPublish_OdLink() : this(PdfPublish_GlobalsPINVOKE.new_OdPdfPublish_OdLink(), true) {
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Passes the object to DelegateHolder after the delegates have been connected.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  new public static OdPdfPublish_OdLink cast(OdRxObject pObj) {
    MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdLink_cast(OdRxObject.getCPtr(pObj));
    OdPdfPublish_OdLink ret = null;
    // With a transaction active, the owning wrapper is registered with it and the returned wrapper
    // does not own. The transaction then decides when the native object is released, and disposing
    // the returned wrapper frees nothing.
    if (transaction != null) {
      transaction.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdLink), cPtr, true));
      ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdLink), cPtr, false) as OdPdfPublish_OdLink;
    }
    else {
      // Without a transaction, the caller's wrapper owns the native object and deletes it on
      // Dispose.
      ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdLink), cPtr, true) as OdPdfPublish_OdLink;
    }
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static new public OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing the result never deletes it.
    OdRxClass ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdLink_desc(), false) as OdRxClass;
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a derived class overrides isA, the explicitly qualified native entry is used, so the
    // native call does not dispatch back into that override through the director.
    OdRxClass ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdLink_isASwigExplicitOdPdfPublish_OdLink(swigCPtr) : PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdLink_isA(swigCPtr)), false) as OdRxClass;
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same choice as isA: an overriding subclass calls the explicit native entry. The result is
    // wrapped without ownership.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdLink_queryXSwigExplicitOdPdfPublish_OdLink(swigCPtr, OdRxClass.getCPtr(protocolClass)) : PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdLink_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public OdPdfPublish_OdLink createObject() {
    MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // Same ownership split as cast: the transaction gets the owning wrapper when one is active,
    // and the caller's wrapper owns otherwise.
    IntPtr cPtr = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdLink_createObject();
    OdPdfPublish_OdLink ret = null;
    if (transaction != null) {
      transaction.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdLink), cPtr, true));
      ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdLink), cPtr, false) as OdPdfPublish_OdLink;
    }
    else {
      ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdLink), cPtr, true) as OdPdfPublish_OdLink;
    }
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setJavaScript(string source, OdPdfPublish_Source_Type source_type) {
    // The enum crosses to native code as its integer value.
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdLink_setJavaScript__SWIG_0(swigCPtr, source, (int)source_type);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setJavaScript(string source) {
    // This overload passes no source type, so the native side decides which type to use.
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdLink_setJavaScript__SWIG_1(swigCPtr, source);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBorderWidth(ushort width) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdLink_setBorderWidth(swigCPtr, width);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHighlighting(OdPdfPublish_Highlighting_Mode mode) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdLink_setHighlighting(swigCPtr, (int)mode);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBorderColor(uint color) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdLink_setBorderColor(swigCPtr, color);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getJavaScript(ref string source, out OdPdfPublish_Source_Type source_type) {
    // The current string is copied into an unmanaged UTF-16 buffer, and the native call may
    // replace the pointer.
    IntPtr sourcePtr = Marshal.StringToCoTaskMemUni(source);
			    IntPtr sourcePtrCopy = sourcePtr;
			    try
			    {
      PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdLink_getJavaScript(swigCPtr, ref sourcePtr, out source_type);
      if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    }
    finally
    {
      // The string is read back only if the native side returned a different pointer; otherwise
      // source keeps its input value. The original buffer is freed either way, even when the call
      // throws.
      if (sourcePtr != sourcePtrCopy)
        source = Marshal.PtrToStringUni(sourcePtr);
      Marshal.FreeCoTaskMem(sourcePtrCopy);
    }
  }

  public void getBorderWidth(out ushort width) {
    // The getters return through out parameters that the native call fills in, and they check for
    // pending native exceptions just like the setters.
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdLink_getBorderWidth(swigCPtr, out width);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getHighlighting(out OdPdfPublish_Highlighting_Mode mode) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdLink_getHighlighting(swigCPtr, out mode);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getBorderColor(out uint color) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdLink_getBorderColor(swigCPtr, out color);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Works on a raw pointer with no wrapper, so it can be called before any managed object
    // exists.
    string ret = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdLink_getRealClassName(ptr);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // Each delegate is created only for a method a subclass overrides; the rest are passed as
    // null, and native code uses its own implementation for those slots.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPdfPublish_OdLink_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPdfPublish_OdLink_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPdfPublish_OdLink_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("isEmpty", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPdfPublish_OdLink_3(SwigDirectorMethodisEmpty);
    if (SwigDerivedClassHasMethod("isValid", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPdfPublish_OdLink_4(SwigDirectorMethodisValid);
    if (SwigDerivedClassHasMethod("clear", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPdfPublish_OdLink_5(SwigDirectorMethodclear);
    // Hands all six slots to the native object in a fixed order, which must match the order of the
    // delegate types below.
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdLink_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the instance method, public or not, whose parameter types exactly match the given
    // array. It reports an override only when the declaring type is a strict subclass of this
    // class, so a plain OdPdfPublish_OdLink gets false for every method.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPdfPublish_OdLink));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming native class pointer without ownership, calls the managed override and
    // returns the raw handle of its result.
    return OdRxObject.getCPtr(queryX(Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), protocolClass, false) as OdRxClass)).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Native callers cannot receive managed exceptions. The OdError kinds are rethrown as native
  /// OdErrors, and any other exception is passed on as its string form.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
      try {
        copyFrom(Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), pSource, false));
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      PdfPublish_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      PdfPublish_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// isEmpty and isValid are called without exception translation, unlike copyFrom and clear.
  /// </summary>
  private bool SwigDirectorMethodisEmpty() {
    return isEmpty();
  }

  private bool SwigDirectorMethodisValid() {
    return isValid();
  }

  /// <summary>
  /// Same exception translation as copyFrom.
  /// </summary>
  private void SwigDirectorMethodclear() {
      try {
        clear();
      } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    } catch (global::QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      PdfPublish_Globals.throw_native_OdError(e);
    } catch (System.Exception e) {
      PdfPublish_Globals.throw_native_exception_string(e.ToString());
    } 
  }

  /// <summary>
  /// Callback signatures for the six director slots; objects cross as raw IntPtr handles, and the
  /// numbering matches the swigMethodTypes arrays and the connect order.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPdfPublish_OdLink_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPdfPublish_OdLink_1();
  public delegate void SwigDelegateOdPdfPublish_OdLink_2(IntPtr pSource);
  public delegate bool SwigDelegateOdPdfPublish_OdLink_3();
  public delegate bool SwigDelegateOdPdfPublish_OdLink_4();
  public delegate void SwigDelegateOdPdfPublish_OdLink_5();

  /// <summary>
  /// Parameter lists for the reflection lookups; an empty array selects the parameterless overload
  /// of that name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
}

}
