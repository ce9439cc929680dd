/*
 * Wraps a native sticky-note annotation for PDF publishing in a managed class. Each setter and
 * getter passes the held native pointer and converted arguments to a P/Invoke entry point, then
 * rethrows any exception the native side left pending. Instances come from createObject or cast,
 * which give an owning wrapper to the current memory-manager transaction when one exists, or from
 * the protected constructor used by subclasses. That constructor wires director callbacks so
 * native calls to queryX, isA, copyFrom, isEmpty, isValid and clear can reach overrides in a
 * derived managed class. Dispose deletes the native object only while this wrapper still owns it.
 */
namespace QUALENIX.Publish.PdfPublish {
using System;
using System.Runtime.InteropServices;

public class OdPdfPublish_OdStickyNote : OdPdfPublish_OdObject {
  /// <summary>
  /// Pointer to the native object as this class's own type; the base class receives an upcast copy.
  /// Dispose sets it to zero, and a zero handle marks the wrapper as released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// These delegates stay null unless a derived class overrides the matching method. Holding them
  /// in instance fields keeps them reachable for as long as this wrapper lives, which matters
  /// because native code keeps only function pointers to them.
  /// </summary>
  private SwigDelegateOdPdfPublish_OdStickyNote_0 swigDelegate0;
  private SwigDelegateOdPdfPublish_OdStickyNote_1 swigDelegate1;
  private SwigDelegateOdPdfPublish_OdStickyNote_2 swigDelegate2;
  private SwigDelegateOdPdfPublish_OdStickyNote_3 swigDelegate3;
  private SwigDelegateOdPdfPublish_OdStickyNote_4 swigDelegate4;
  private SwigDelegateOdPdfPublish_OdStickyNote_5 swigDelegate5;
  private object locker = new object();

  /// <summary>
  /// The pointer is upcast before it reaches the base constructor, so the base wrapper holds the
  /// address for its own type while this class keeps the original. cMemoryOwn decides whether
  /// Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPdfPublish_OdStickyNote(IntPtr cPtr, bool cMemoryOwn) : base(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null straight into native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPdfPublish_OdStickyNote obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before the native delete, so a second Dispose cannot delete again; the
  /// second call finds a zero handle and goes straight to base.Dispose. The handle is zeroed even
  /// for non-owning wrappers, and base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PdfPublish_GlobalsPINVOKE.delete_OdPdfPublish_OdStickyNote(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Subclass constructor: creates a new native object that this wrapper owns. The
  /// pending-exception check runs before director wiring, so a failed native construction surfaces
  /// before any callbacks are connected.
  /// </summary>
  protected OdPdfPublish_OdStickyNote() : this(PdfPublish_GlobalsPINVOKE.new_OdPdfPublish_OdStickyNote(), true) {
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Runs after the chained constructor has set swigCPtr, because director_connect needs the
    // native pointer.
    SwigDirectorConnect();
    QUALENIX.Kernel.TD_RootIntegrated.DelegateHolder.OnHoldSwigDirectorDelegates(this);
    var transaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  }

  /// <summary>
  /// With a transaction, two wrappers are made over the same pointer: an owning one is handed to
  /// the transaction, and a non-owning one is returned. Disposing the returned wrapper therefore
  /// never deletes the native object. Without a transaction, the returned wrapper owns it.
  /// </summary>
  public static OdPdfPublish_OdStickyNote cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject pObj) {
    var transaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_cast(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(pObj));
    OdPdfPublish_OdStickyNote ret = null;
    if(transaction != null) 
    {
      transaction.AddObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdStickyNote), cPtr, true));
      ret = (OdPdfPublish_OdStickyNote)QUALENIX.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdStickyNote), cPtr, false);
    }
    else
    {
      ret = (OdPdfPublish_OdStickyNote)QUALENIX.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdStickyNote), cPtr, true);
    }
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The class descriptor is wrapped as non-owning, so disposing the result never deletes the
  /// native descriptor.
  /// </summary>
  public static QUALENIX.Kernel.TD_RootIntegrated.OdRxClass desc() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass), PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_desc(), false);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When a derived class overrides isA, the explicit native variant is called. A derived override
  /// that calls base.isA() then reaches the native implementation instead of being dispatched back
  /// into itself through the director.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxClass isA() {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxClass ret = (QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass), (SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_isASwigExplicitOdPdfPublish_OdStickyNote(swigCPtr) : PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_isA(swigCPtr)), false);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same explicit-call choice as isA. A null protocolClass is passed as a zero handle,
  /// and the result is wrapped as non-owning.
  /// </summary>
  public override QUALENIX.Kernel.TD_RootIntegrated.OdRxObject queryX(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass protocolClass) {
    QUALENIX.Kernel.TD_RootIntegrated.OdRxObject ret = QUALENIX.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), (SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ? PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_queryXSwigExplicitOdPdfPublish_OdStickyNote(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass)) : PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_queryX(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(protocolClass))), false);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same ownership split as cast: with a transaction, the transaction holds the owning
  /// wrapper and the caller gets a non-owning one.
  /// </summary>
  public static OdPdfPublish_OdStickyNote createObject() {
    var transaction = QUALENIX.Kernel.TD_RootIntegrated.MemoryManager.GetMemoryManager().GetCurrentTransaction();

    IntPtr cPtr = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_createObject();
    OdPdfPublish_OdStickyNote ret = null;
    if(transaction != null) 
    {
      transaction.AddObject(QUALENIX.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdStickyNote), cPtr, true));
      ret = (OdPdfPublish_OdStickyNote)QUALENIX.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdStickyNote), cPtr, false);
    }
    else
    {
      ret = (OdPdfPublish_OdStickyNote)QUALENIX.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(OdPdfPublish_OdStickyNote), cPtr, true);
    }
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses as its underlying int value, so the managed and native enumerations must keep
  /// the same numbering.
  /// </summary>
  public void setStickyNoteType(OdPdfPublish_StickyNotes_StickyNoteTypes type) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_setStickyNoteType(swigCPtr, (int)type);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the native pointer of the rectangle wrapper, not a copy of its fields.
  /// </summary>
  public void setPopupLocation(QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect popup_location) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_setPopupLocation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect.getCPtr(popup_location));
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOpen(bool state) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_setOpen(swigCPtr, state);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setContents(string value) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_setContents(swigCPtr, value);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTitle(string value) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_setTitle(swigCPtr, value);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDescription(string value) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_setDescription(swigCPtr, value);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCreationDate(QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp value) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_setCreationDate(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp.getCPtr(value));
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Opacity is a single byte, so values run from 0 to 255.
  /// </summary>
  public void setOpacity(byte value) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_setOpacity(swigCPtr, value);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The colour is passed as a raw 32-bit value without any conversion here.
  /// </summary>
  public void setColor(uint color) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_setColor(swigCPtr, color);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLock(bool state) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_setLock(swigCPtr, state);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMarkedState(OdPdfPublish_StickyNotes_StickyNoteMarkedStates marked_state) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_setMarkedState(swigCPtr, (int)marked_state);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setReviewState(OdPdfPublish_StickyNotes_StickyNoteReviewStates review_state) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_setReviewState(swigCPtr, (int)review_state);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call writes the enum value straight into the out parameter.
  /// </summary>
  public void getStickyNoteType(out OdPdfPublish_StickyNotes_StickyNoteTypes type) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_getStickyNoteType(swigCPtr, out type);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is written into the caller-supplied rectangle rather than returned, so the caller
  /// must pass an existing wrapper.
  /// </summary>
  public void getPopupLocation(QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect popup_location) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_getPopupLocation(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdGsDCRect.getCPtr(popup_location));
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getOpen(out bool state) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_getOpen(swigCPtr, out state);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getContents(ref string value) {
    // The incoming string is copied to unmanaged memory so the native getter receives a pointer it
    // can overwrite; a null string yields a zero pointer. The copy is freed once the call returns.
    IntPtr intPtrvalue = Marshal.StringToCoTaskMemUni(value);
    IntPtr tempPtrvalue = intPtrvalue;
    try {
      PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_getContents(swigCPtr, ref intPtrvalue);
      if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // The string is re-read only when the native call replaced the pointer. For example, if the
      // caller passes "x" and the pointer comes back unchanged, value stays "x". Only the buffer
      // allocated here is freed.
      if (intPtrvalue != tempPtrvalue) {
        value = Marshal.PtrToStringUni(intPtrvalue);
      }
      Marshal.FreeCoTaskMem(tempPtrvalue);
    }
  }

  /// <summary>
  /// Uses the same pointer round-trip as getContents: a copy of the incoming string is sent, and
  /// value changes only if the native call returns a different pointer.
  /// </summary>
  public void getTitle(ref string value) {
    IntPtr intPtrvalue = Marshal.StringToCoTaskMemUni(value);
    IntPtr tempPtrvalue = intPtrvalue;
    try {
      PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_getTitle(swigCPtr, ref intPtrvalue);
      if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      if (intPtrvalue != tempPtrvalue) {
        value = Marshal.PtrToStringUni(intPtrvalue);
      }
      Marshal.FreeCoTaskMem(tempPtrvalue);
    }
  }

  /// <summary>
  /// Uses the same pointer round-trip as getContents and getTitle, and frees the allocated buffer
  /// even when a pending exception is thrown.
  /// </summary>
  public void getDescription(ref string value) {
    IntPtr intPtrvalue = Marshal.StringToCoTaskMemUni(value);
    IntPtr tempPtrvalue = intPtrvalue;
    try {
      PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_getDescription(swigCPtr, ref intPtrvalue);
      if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      if (intPtrvalue != tempPtrvalue) {
        value = Marshal.PtrToStringUni(intPtrvalue);
      }
      Marshal.FreeCoTaskMem(tempPtrvalue);
    }
  }

  /// <summary>
  /// Unlike the other getters, this one also returns the native call's bool alongside whatever is
  /// written into the supplied timestamp.
  /// </summary>
  public bool getCreationDate(QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp value) {
    bool ret = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_getCreationDate(swigCPtr, QUALENIX.Kernel.TD_RootIntegrated.OdTimeStamp.getCPtr(value));
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getOpacity(out byte value) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_getOpacity(swigCPtr, out value);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getColor(out uint color) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_getColor(swigCPtr, out color);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getLock(out bool state) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_getLock(swigCPtr, out state);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getMarkedState(out OdPdfPublish_StickyNotes_StickyNoteMarkedStates marked_state) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_getMarkedState(swigCPtr, out marked_state);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getReviewState(out OdPdfPublish_StickyNotes_StickyNoteReviewStates review_state) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_getReviewState(swigCPtr, out review_state);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw native pointer instead of a wrapper, so it can be asked about an object that has
  /// no managed wrapper yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr)
  {
    string ret = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_getRealClassName(ptr);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each slot gets a delegate only when the runtime type overrides that method, and the remaining
  /// slots are passed as null. The argument order 0 to 5 must match the delegate numbering and the
  /// matching swigMethodTypes arrays.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOdPdfPublish_OdStickyNote_0(SwigDirectorMethodqueryX);
    if (SwigDerivedClassHasMethod("isA", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateOdPdfPublish_OdStickyNote_1(SwigDirectorMethodisA);
    if (SwigDerivedClassHasMethod("copyFrom", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateOdPdfPublish_OdStickyNote_2(SwigDirectorMethodcopyFrom);
    if (SwigDerivedClassHasMethod("isEmpty", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateOdPdfPublish_OdStickyNote_3(SwigDirectorMethodisEmpty);
    if (SwigDerivedClassHasMethod("isValid", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateOdPdfPublish_OdStickyNote_4(SwigDirectorMethodisValid);
    if (SwigDerivedClassHasMethod("clear", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateOdPdfPublish_OdStickyNote_5(SwigDirectorMethodclear);
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdStickyNote_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// Finds the method by name and exact parameter types on the runtime type, including non-public
  /// members, and reports whether it is declared strictly below this class. For a plain instance,
  /// isA is declared here, so the result is false. A subclass that overrides isA gives true, while
  /// a subclass that does not override it still gives false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(OdPdfPublish_OdStickyNote));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code passes a raw class pointer, which is wrapped as non-owning so the managed side
  /// never deletes it. The result goes back as a raw handle, which is zero when queryX returns
  /// null.
  /// </summary>
  private IntPtr SwigDirectorMethodqueryX(IntPtr protocolClass) {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxObject.getCPtr(queryX((QUALENIX.Kernel.TD_RootIntegrated.OdRxClass)QUALENIX.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass), protocolClass, false))).Handle;
  }

  /// <summary>
  /// Converts the managed isA result back to a raw handle for the native caller.
  /// </summary>
  private IntPtr SwigDirectorMethodisA() {
    return QUALENIX.Kernel.TD_RootIntegrated.OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Exceptions are caught and forwarded to native code here rather than left to cross the managed
  /// boundary. The three OdError-family catches forward the exception object itself, and any other
  /// exception is passed as its ToString text.
  /// </summary>
  private void SwigDirectorMethodcopyFrom(IntPtr pSource) {
    try {
        copyFrom((QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) QUALENIX.Kernel.TD_RootIntegrated.Helpers.odrxCreateObjectInternalUniversal(typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject), pSource, false));
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      PdfPublish_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      PdfPublish_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      PdfPublish_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      PdfPublish_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Returns the managed isEmpty result directly to the native caller.
  /// </summary>
  private bool SwigDirectorMethodisEmpty() {
    return isEmpty();
  }

  /// <summary>
  /// Returns the managed isValid result directly to the native caller.
  /// </summary>
  private bool SwigDirectorMethodisValid() {
    return isValid();
  }

  /// <summary>
  /// Forwards exceptions from clear to native code in the same way as the copyFrom callback.
  /// </summary>
  private void SwigDirectorMethodclear() {
    try {
        clear();
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdEmptyInput ex) {
      PdfPublish_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdEdOtherInput ex) {
      PdfPublish_Globals.throw_native_OdError(ex);
    } catch (QUALENIX.Kernel.TD_RootIntegrated.OdError ex) {
      PdfPublish_Globals.throw_native_OdError(ex);
    } catch (Exception ex) {
      PdfPublish_Globals.throw_native_exception_string(ex.ToString());
    }
  }

  /// <summary>
  /// Parameter-type lists used by SwigDerivedClassHasMethod to pick the exact overload. Each index
  /// matches the delegate number, and an empty array selects the parameterless overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxClass) };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(QUALENIX.Kernel.TD_RootIntegrated.OdRxObject) };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] {  };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  /// <summary>
  /// Callback signatures seen by native code: wrapped objects cross as raw IntPtr values, and
  /// results go back as handles or plain bools.
  /// </summary>
  public delegate IntPtr SwigDelegateOdPdfPublish_OdStickyNote_0(IntPtr protocolClass);
  public delegate IntPtr SwigDelegateOdPdfPublish_OdStickyNote_1();
  public delegate void SwigDelegateOdPdfPublish_OdStickyNote_2(IntPtr pSource);
  public delegate bool SwigDelegateOdPdfPublish_OdStickyNote_3();
  public delegate bool SwigDelegateOdPdfPublish_OdStickyNote_4();
  public delegate void SwigDelegateOdPdfPublish_OdStickyNote_5();
}

}
