/*
 * Keeps a managed handle to a native camera object. createObject makes the native camera and
 * decides who owns it. The constructor stores the raw pointer and gives OdRxObject the upcast
 * pointer, and getCPtr exposes the handle to other wrappers. Dispose deletes the native camera
 * only when this wrapper owns it.
 */
namespace QUALENIX.Publish.PdfPublish {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdPdfPublish_OdCamera : OdRxObject {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPdfPublish_OdCamera(IntPtr cPtr, bool cMemoryOwn) : base(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdCamera_SWIGUpcast(cPtr), cMemoryOwn) {
    // The raw pointer is kept here; the base receives the pointer from the upcast entry instead.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPdfPublish_OdCamera obj) {
    // A null wrapper yields a zero handle, so passing null to a native entry sends a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the wrapper keeps two threads from disposing it at once and deleting the native
    // camera twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete so a repeated Dispose finds nothing to free.
          swigCMemOwn = false;
          PdfPublish_GlobalsPINVOKE.delete_OdPdfPublish_OdCamera(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdPdfPublish_OdCamera createObject() {
    MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdCamera_createObject();
    OdPdfPublish_OdCamera ret = null;
    // The transaction owns, the caller borrows; without a transaction the caller owns.
    if (transaction != null) {
      transaction.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdCamera), cPtr, true));
      ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdCamera), cPtr, false) as OdPdfPublish_OdCamera;
    }
    else {
      ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdCamera), cPtr, true) as OdPdfPublish_OdCamera;
    }
    // An error raised by native creation is thrown only after the wrappers are built and, with a
    // transaction, registered.
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
