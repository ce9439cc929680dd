/*
 * Wraps the native base object of this module's published items and lets a managed subclass
 * override its virtual operations. The constructor, getCPtr and Dispose manage the native pointer
 * the same way the camera and document wrappers do. cast and desc wrap pointers that native code
 * returns. isA, queryX, isEmpty, isValid and clear each ask SwigDerivedClassHasMethod, by
 * reflection on the runtime type, whether a subclass declares that method, and pick their native
 * entry from the answer.
 */
namespace QUALENIX.Publish.PdfPublish {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

public class OdPdfPublish_OdObject : OdRxObject {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPdfPublish_OdObject(IntPtr cPtr, bool cMemoryOwn) : base(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdObject_SWIGUpcast(cPtr), cMemoryOwn) {
    // This field keeps the pointer as passed in; the base constructor gets the pointer from the
    // upcast entry.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPdfPublish_OdObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag first makes a repeated Dispose skip the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PdfPublish_GlobalsPINVOKE.delete_OdPdfPublish_OdObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// cast wraps the pointer returned by the native cast, splitting ownership on the current
  /// transaction as createObject does in the camera and document wrappers.
  /// </summary>
  public static OdPdfPublish_OdObject cast(OdRxObject pObj) {
    MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdObject_cast(OdRxObject.getCPtr(pObj));
    OdPdfPublish_OdObject ret = null;
    // The transaction owns, the caller borrows; without a transaction the caller owns.
    if (transaction != null) {
      transaction.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdObject), cPtr, true));
      ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdObject), cPtr, false) as OdPdfPublish_OdObject;
    }
    else {
      ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdObject), cPtr, true) as OdPdfPublish_OdObject;
    }
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // The class descriptor is wrapped without ownership and is not tied to any instance.
    OdRxClass ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdObject_desc(), false) as OdRxClass;
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // Each virtual below takes the explicit native entry when a derived class overrides it, so that a
  // base call from the override does not come back into the override.
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdObject_isASwigExplicitOdPdfPublish_OdObject(swigCPtr) : PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdObject_isA(swigCPtr)), false) as OdRxClass;
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The result is wrapped as the general OdRxObject type without ownership, whatever protocol
    // class was asked for.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdObject_queryXSwigExplicitOdPdfPublish_OdObject(swigCPtr, OdRxClass.getCPtr(protocolClass)) : PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdObject_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass))), false);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An override in a subclass that calls base.isEmpty() lands here; because that subclass declares
  /// isEmpty, the check sends the call to the explicit native entry.
  /// </summary>
  public virtual bool isEmpty() {
    bool ret = (SwigDerivedClassHasMethod("isEmpty", swigMethodTypes3) ? PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdObject_isEmptySwigExplicitOdPdfPublish_OdObject(swigCPtr) : PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdObject_isEmpty(swigCPtr));
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isValid() {
    bool ret = (SwigDerivedClassHasMethod("isValid", swigMethodTypes4) ? PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdObject_isValidSwigExplicitOdPdfPublish_OdObject(swigCPtr) : PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdObject_isValid(swigCPtr));
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void clear() {
    if (SwigDerivedClassHasMethod("clear", swigMethodTypes5)) PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdObject_clearSwigExplicitOdPdfPublish_OdObject(swigCPtr); else PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdObject_clear(swigCPtr);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// GetMethod searches the runtime type for an instance method with exactly the given parameter
  /// types; the lookup is repeated on every call and nothing is cached.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false when the declaring type is OdPdfPublish_OdObject itself, since a type
    // is not its own subclass. For a plain OdPdfPublish_OdObject, isEmpty is declared here, so the
    // answer is false. For a subclass that overrides isEmpty, the declaring type is that subclass,
    // so the answer is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPdfPublish_OdObject));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Numbered as in the subclasses' director code: 0 queryX, 1 isA, 3 isEmpty, 4 isValid, 5 clear.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(OdRxClass) };
  /// <summary>
  /// Empty type arrays restrict the lookup to the parameterless overload of each name.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[]{  };
  private static Type[] swigMethodTypes3 = new Type[]{  };
  private static Type[] swigMethodTypes4 = new Type[]{  };
  private static Type[] swigMethodTypes5 = new Type[]{  };
}

}
