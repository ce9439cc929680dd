/*
 * Wraps a native PDF-publish view object so managed code can create it, cast to it, set and read
 * its names, camera, background colour, default flag, lighting and rendering mode, and free it.
 * Each call goes through the P/Invoke layer with the native handle held in swigCPtr, then rethrows
 * any exception the native side left pending. Whether a returned wrapper frees its native object
 * depends on whether a memory transaction is active: with one, the transaction gets the owning
 * wrapper and the caller gets a non-owning one. Subclasses made through the protected constructor
 * are wired as directors, so native calls to queryX, isA, copyFrom, isEmpty, isValid and clear can
 * reach managed overrides.
 */
using QUALENIX.Kernel.TD_RootIntegrated;
using System;
using System.Runtime.InteropServices;

namespace QUALENIX.Publish.PdfPublish {
/// <summary>
/// The base class receives the upcast pointer from the constructor, while this class keeps the
/// pointer as given in swigCPtr.
/// </summary>
public class OdPdfPublish_OdView : OdPdfPublish_OdObject {
  /// <summary>
  /// Native handle used by every call in this class; Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPdfPublish_OdView(IntPtr cPtr, bool cMemoryOwn) : base(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPdfPublish_OdView obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
    // managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so concurrent Dispose calls cannot both pass the
  /// nonzero-handle check.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a later Dispose on the same wrapper
          // only clears the handle and does not delete again.
          swigCMemOwn = false;
          PdfPublish_GlobalsPINVOKE.delete_OdPdfPublish_OdView(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the object, so it no longer
        // points at native memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed on every call, even when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts a generic object to this type on the native side and wraps the resulting pointer.
  /// </summary>
  public static OdPdfPublish_OdView cast(OdRxObject pObj) {
    var transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_cast(OdRxObject.getCPtr(pObj));
    OdPdfPublish_OdView ret = null;
    if (transaction != null) {
      // With an active transaction, the transaction holds the owning wrapper and releases the
      // object when it ends, so the wrapper returned below must not own it too.
      transaction.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdView), cPtr, true));
      ret = (OdPdfPublish_OdView)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdView), cPtr, false);
    } else {
      // With no transaction, the caller's wrapper owns the native object and deletes it on
      // Dispose.
      ret = (OdPdfPublish_OdView)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdView), cPtr, true);
    }
    // Checked after wrapping, so a native failure still surfaces as a managed exception before the
    // caller uses ret.
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing the result never deletes it.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_desc(), false);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // When a subclass overrides isA, the explicit entry point is used so that the subclass can
    // call this base version without native dispatch sending the call straight back into its
    // override.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_isASwigExplicitOdPdfPublish_OdView(swigCPtr) : PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_isA(swigCPtr)), false);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Same override test as isA: the explicit entry point is chosen when queryX is overridden in a
    // subclass.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_queryXSwigExplicitOdPdfPublish_OdView(swigCPtr, OdRxClass.getCPtr(protocolClass)) : PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native view and wraps it, with the same transaction-dependent ownership as cast.
  /// </summary>
  public static OdPdfPublish_OdView createObject() {
    var transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_createObject();
    OdPdfPublish_OdView ret = null;
    if (transaction != null) {
      transaction.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdView), cPtr, true));
      ret = (OdPdfPublish_OdView)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdView), cPtr, false);
    } else {
      ret = (OdPdfPublish_OdView)Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdView), cPtr, true);
    }
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInternalName(string name) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_setInternalName(swigCPtr, name);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setExternalName(string name) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_setExternalName(swigCPtr, name);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCamera(OdPdfPublish_OdCamera camera) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_setCamera(swigCPtr, OdPdfPublish_OdCamera.getCPtr(camera));
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBackgroundColor(uint color) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_setBackgroundColor(swigCPtr, color);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDefault(bool state) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_setDefault(swigCPtr, state);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLighting(OdPdfPublish_Lighting_Mode mode) {
    // Enum values are passed to the native side as their underlying int.
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_setLighting(swigCPtr, (int)mode);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRendering(OdPdfPublish_Rendering_Mode mode) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_setRendering(swigCPtr, (int)mode);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getInternalName(ref string name) {
    // The current value is copied into unmanaged Unicode memory so the native side gets a buffer
    // it can replace through the ref pointer.
    IntPtr name_ptr = Marshal.StringToCoTaskMemUni(name);
    var name_initPtr = name_ptr;
    try {
      PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_getInternalName(swigCPtr, ref name_ptr);
      if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // name is updated only when the native call moved the pointer; otherwise the caller's input
      // string is kept. The initial buffer is freed in every case, including when an exception is
      // thrown.
      if (name_ptr != name_initPtr) name = Marshal.PtrToStringUni(name_ptr);
      Marshal.FreeCoTaskMem(name_initPtr);
    }
  }

  public void getExternalName(ref string name) {
    // Same buffer exchange as getInternalName.
    IntPtr name_ptr = Marshal.StringToCoTaskMemUni(name);
    var name_initPtr = name_ptr;
    try {
      PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_getExternalName(swigCPtr, ref name_ptr);
      if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      if (name_ptr != name_initPtr) name = Marshal.PtrToStringUni(name_ptr);
      Marshal.FreeCoTaskMem(name_initPtr);
    }
  }

  public void getCamera(ref OdPdfPublish_OdCamera camera) {
    // A null camera is sent as a zero pointer; otherwise the existing camera's handle is sent.
    IntPtr camera_ptr = (camera == null) ? global::System.IntPtr.Zero : OdPdfPublish_OdCamera.getCPtr(camera).Handle;
    var   camera_initPtr = camera_ptr;
    try {
      PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_getCamera(swigCPtr, ref camera_ptr);
      if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // A zero pointer back from the native side sets camera to null, whatever was passed in.
      if (camera_ptr == IntPtr.Zero) camera =  null;
      // A new wrapper is built only for a different nonzero pointer; when the same pointer comes
      // back, the caller's camera object is kept as it was.
      if (camera_ptr != IntPtr.Zero && camera_ptr != camera_initPtr) {
        var transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if (transaction != null) {
          transaction.AddObject(Helpers.odCreateObjectInternal<OdPdfPublish_OdCamera>(typeof(OdPdfPublish_OdCamera), camera_ptr, true));
        }
        // Ownership follows cast: the caller's wrapper owns the camera only when no transaction
        // holds one.
        camera = Helpers.odCreateObjectInternal<OdPdfPublish_OdCamera>(typeof(OdPdfPublish_OdCamera), camera_ptr, transaction == null);
      }
    }
  }

  public void getDefault(out bool state) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_getDefault(swigCPtr, out state);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getBackgroundColor(out uint color) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_getBackgroundColor(swigCPtr, out color);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getLighting(out OdPdfPublish_Lighting_Mode mode) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_getLighting(swigCPtr, out mode);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getRendering(out OdPdfPublish_Rendering_Mode mode) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_getRendering(swigCPtr, out mode);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer and needs no instance, so it can name the native class of a pointer before
  /// any wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_getRealClassName(ptr);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A delegate is made only for methods a subclass overrides; the others stay null, and the native
  /// side receives null for them.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPdfPublish_OdView_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPdfPublish_OdView_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPdfPublish_OdView_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("isEmpty", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPdfPublish_OdView_3(SwigDirectorMethodisEmpty);
    if (SwigDerivedClassHasMethod("isValid", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPdfPublish_OdView_4(SwigDirectorMethodisValid);
    if (SwigDerivedClassHasMethod("clear", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPdfPublish_OdView_5(SwigDirectorMethodclear);
    // The delegates are also kept in instance fields, so the garbage collector cannot collect them
    // while native code can still call them.
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdView_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types across public and non-public instance
  /// members.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // True only when the method found is declared in a class derived from this one, meaning a
    // subclass overrides it.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPdfPublish_OdView));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // The incoming pointer is wrapped without ownership, and only the handle of the result is
    // passed back to the native caller.
    return OdRxObject.getCPtr(queryX((OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), protocolClass, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Callback for native copyFrom; it must not let a managed exception cross into native code.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
      copyFrom(Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), pSource, false));
    }
      catch (OdEdEmptyInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    }
      catch (OdEdOtherInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    }
      catch (OdError e) {
      PdfPublish_Globals.throw_native_OdError(e);
    }
      catch (Exception e) {
      PdfPublish_Globals.throw_native_exception_string(e.ToString());
    }
  }

  private bool SwigDirectorMethodisEmpty() {
    return isEmpty();
  }

  private bool SwigDirectorMethodisValid() {
    return isValid();
  }

  /// <summary>
  /// Same exception handling as the copyFrom callback, for clear.
  /// </summary>
  private void SwigDirectorMethodclear() {
    try {
      clear();
    }
      catch (OdEdEmptyInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    }
      catch (OdEdOtherInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    }
      catch (OdError e) {
      PdfPublish_Globals.throw_native_OdError(e);
    }
      catch (Exception e) {
      PdfPublish_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// Callback signatures match what director_connect expects: objects travel as raw pointers in
  /// both directions.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPdfPublish_OdView_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPdfPublish_OdView_1();
  public delegate void SwigDelegateOdPdfPublish_OdView_2(IntPtr pSource);
  public delegate bool SwigDelegateOdPdfPublish_OdView_3();
  public delegate bool SwigDelegateOdPdfPublish_OdView_4();
  public delegate void SwigDelegateOdPdfPublish_OdView_5();

  private SwigDelegateOdPdfPublish_OdView_0 swigDelegate0;
  private SwigDelegateOdPdfPublish_OdView_1 swigDelegate1;
  private SwigDelegateOdPdfPublish_OdView_2 swigDelegate2;
  private SwigDelegateOdPdfPublish_OdView_3 swigDelegate3;
  private SwigDelegateOdPdfPublish_OdView_4 swigDelegate4;
  private SwigDelegateOdPdfPublish_OdView_5 swigDelegate5;

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod; the empty arrays match the parameterless
  /// overloads.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  /// <summary>
  /// Creates a new native view that this wrapper owns. The pending-exception check runs before the
  /// directors are connected, so a failed create throws before any callbacks are registered.
  /// </summary>
  protected OdPdfPublish_OdView() : this(PdfPublish_GlobalsPINVOKE.new_OdPdfPublish_OdView(), true) {
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    // Hands the director delegates to DelegateHolder after they have been created and connected.
    DelegateHolder.OnHoldSwigDirectorDelegates(this);
    MemoryTransaction odMemoryTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

}
}
