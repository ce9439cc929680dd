/*
 * Wraps a native PDF-publishing file object so that managed code can export a document to a file
 * path or an output stream. Each wrapper holds the native pointer, and its ownership flag decides
 * whether Dispose deletes the native object. The cast and createObject factories check for a
 * current memory transaction: if one is active, an owning wrapper is handed to the transaction and
 * a non-owning one is returned, so the transaction governs native lifetime. After every native
 * call, a pending native-side exception is rethrown in managed code. The public constructor wires
 * director delegates so that native calls to queryX, isA and copyFrom reach overrides declared in
 * managed subclasses.
 */
namespace QUALENIX.Publish.PdfPublish {

using System;
using System.Runtime.InteropServices;

public class OdPdfPublish_OdFile : QUALENIX.Kernel.TD_RootIntegrated.OdRxObject {
  /// <summary>
  /// Pointer to the native object as this exact type, not the upcast base pointer; Dispose resets
  /// it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPdfPublish_OdFile(global::System.IntPtr cPtr, bool cMemoryOwn) : base(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdFile_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPdfPublish_OdFile obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The ownership flag is cleared before the delete, and the handle is zeroed in both cases, so
    // a repeated Dispose skips the native delete and goes straight to the base.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PdfPublish_GlobalsPINVOKE.delete_OdPdfPublish_OdFile(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With an active transaction, two wrappers share the same cPtr: the owning one is registered
  /// with the transaction, and the returned one owns nothing. Disposing the returned wrapper
  /// therefore leaves the native object alive until the transaction handles it.
  /// </summary>
  public static OdPdfPublish_OdFile cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction transaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdFile_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    OdPdfPublish_OdFile ret = null;
    if (transaction != null) {
      transaction.AddObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdFile), cPtr, true));
      ret = (OdPdfPublish_OdFile)QUALENIX.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdFile), cPtr, false);
    } else {
       ret = (OdPdfPublish_OdFile)QUALENIX.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdFile), cPtr, true);
    }
    // The check runs only after the wrappers are built, so a wrapper may already be registered
    // with the transaction when the exception is thrown.
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing the result never deletes it.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass), PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdFile_desc(), false);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    // When a managed subclass overrides isA, the explicitly qualified native entry point is called
    // instead of the virtual one, keeping the native call from routing back through the director
    // into the same override.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass), SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdFile_isASwigExplicitOdPdfPublish_OdFile(swigCPtr) : PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdFile_isA(swigCPtr), false);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    // Dispatches the same way as isA, choosing the explicit entry point when a subclass overrides
    // queryX; the result is wrapped without ownership.
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdFile_queryXSwigExplicitOdPdfPublish_OdFile(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdFile_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)), false);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native object, then connects the director delegates; the delegates must
  /// exist before DelegateHolder is handed this instance.
  /// </summary>
  public OdPdfPublish_OdFile() : this(PdfPublish_GlobalsPINVOKE.new_OdPdfPublish_OdFile(), true) {
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction transaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdFile_getRealClassName(ptr);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same transaction split as cast, applied to a freshly created native object.
  /// </summary>
  public static OdPdfPublish_OdFile createObject() {
    QUALENIX.Kernel.TD_RootIntegrated.MemoryTransaction transaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdFile_createObject();
    OdPdfPublish_OdFile ret = null;
    if (transaction != null) {
      transaction.AddObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdFile), cPtr, true));
      ret = (OdPdfPublish_OdFile)QUALENIX.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdFile), cPtr, false);
    } else {
       ret = (OdPdfPublish_OdFile)QUALENIX.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdFile), cPtr, true);
    }
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native status code is returned unchanged as a uint; this overload writes to the given file
  /// path.
  /// </summary>
  public uint exportPdf(OdPdfPublish_OdDocument doc, string file) {
    uint ret = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdFile_exportPdf__SWIG_0(swigCPtr, OdPdfPublish_OdDocument.getCPtr(doc), file);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the path overload, except that the output is written to the supplied stream buffer.
  /// </summary>
  public uint exportPdf(OdPdfPublish_OdDocument doc, QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf output) {
    uint ret = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdFile_exportPdf__SWIG_1(swigCPtr, OdPdfPublish_OdDocument.getCPtr(doc), QUALENIX.Kernel.TD_RootIntegrated.OdStreamBuf.getCPtr(output));
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // A delegate is created only for a method a subclass overrides; the others stay null when all
    // three are passed to director_connect.
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPdfPublish_OdFile_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPdfPublish_OdFile_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPdfPublish_OdFile_2(SwigDirectorMethodcopyFrom);
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdFile_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // The lookup uses the exact parameter types. For a plain OdPdfPublish_OdFile, isA is declared
    // by OdPdfPublish_OdFile itself, which is not a subclass of itself, so the result is false.
    // For a subclass that overrides isA, the result is true.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPdfPublish_OdFile));
    return hasDerivedMethod;
  }

  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    // Wraps the incoming native pointer without ownership, calls the virtual queryX, and returns
    // the raw handle of its result.
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX((QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass), protocolClass, false))).Handle;
  }

  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    // The catch clauses are tried in order, the specific ones first; any other exception reaches
    // native code only as its ToString text.
    try {
      copyFrom(QUALENIX.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), pSource, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput e) {
      PdfPublish_Globals.throw_native_OdError(e);
    }
    catch (QUALENIX.Kernel.TD_RootIntegrated.OdError e) {
      PdfPublish_Globals.throw_native_OdError(e);
    }
    catch (System.Exception e) {
      PdfPublish_Globals.throw_native_exception_string(e.ToString());
    }
  }

  /// <summary>
  /// These parameter-type arrays follow the delegate numbering: 0 is queryX, 1 is isA (no
  /// parameters), and 2 is copyFrom.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] {  };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  public delegate IntPtr SwigDelegateOdPdfPublish_OdFile_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPdfPublish_OdFile_1();
  public delegate void SwigDelegateOdPdfPublish_OdFile_2(IntPtr pSource);
  /// <summary>
  /// Holding the delegates in instance fields keeps them reachable for as long as the wrapper is
  /// reachable.
  /// </summary>
  private SwigDelegateOdPdfPublish_OdFile_0 swigDelegate0;
  private SwigDelegateOdPdfPublish_OdFile_1 swigDelegate1;
  private SwigDelegateOdPdfPublish_OdFile_2 swigDelegate2;
}

}
