/*
 * Holds a managed handle to a native document, the object Program passes to exportPdf. Instances
 * come from createObject, which has the current memory transaction own the native object when one
 * exists. The constructor keeps the raw pointer and hands OdRxObject the upcast one. getCPtr lets
 * other wrappers pass the handle to native entries, and Dispose deletes the native document only
 * if this wrapper owns it.
 */
namespace QUALENIX.Publish.PdfPublish {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdPdfPublish_OdDocument : OdRxObject {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPdfPublish_OdDocument(IntPtr cPtr, bool cMemoryOwn) : base(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdDocument_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPdfPublish_OdDocument obj) {
    // Returns a zero handle for null, which native entries receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A wrapper already disposed has a zero handle and goes straight to the base.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PdfPublish_GlobalsPINVOKE.delete_OdPdfPublish_OdDocument(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdPdfPublish_OdDocument createObject() {
    MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdDocument_createObject();
    OdPdfPublish_OdDocument ret = null;
    // The transaction owns, the caller borrows; without a transaction the caller owns.
    if (transaction != null) {
      // The owning wrapper registered here and the borrowed one returned below point at the same
      // native document.
      transaction.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdDocument), cPtr, true));
      ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdDocument), cPtr, false) as OdPdfPublish_OdDocument;
    }
    else {
      ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdDocument), cPtr, true) as OdPdfPublish_OdDocument;
    }
    // Any error raised by native creation is thrown after both wrappers exist.
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
