/*
 * Declares the native entries behind this module's wrappers, with how each argument and result
 * crosses the boundary, and bridges native errors back to managed exceptions. On first use of the
 * class, its static constructor registers four delegates with the native library. Native code
 * calls one of them to store an exception for the current thread, and the wrappers check
 * SWIGPendingException after their native calls and throw what is stored. Objects travel as
 * HandleRef, and enums go in as int but come back as the enum type. String arguments are passed as
 * UTF-16, and string getters hand back an IntPtr through ref.
 */
namespace QUALENIX.Publish.PdfPublish {

using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;

/// <summary>
/// The native entries of the module, all in one native library.
/// </summary>
class PdfPublish_GlobalsPINVOKE {
  /// <summary>
  /// DllImport resolves this bare name with the platform's usual prefix and extension, so changing
  /// it moves every entry of the class to another library.
  /// </summary>
  private const string Library = "PdfPublish_Globals";

  /// <summary>
  /// An exception that native code raised through one of the callbacks below, held for the thread
  /// until the wrapper that made the native call throws it.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, starting null, so an error raised during a
    /// native call on one thread is thrown only on that thread.
    /// </summary>
    [ThreadStatic] private static Exception pendingException;

    /// <summary>
    /// Wrappers read this right after their native call; it is true only while an exception is
    /// stored and not yet retrieved.
    /// </summary>
    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    /// <summary>
    /// A second Set before Retrieve replaces the first, so if native code reports two errors in one
    /// call only the last is thrown.
    /// </summary>
    public static void Set(Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Reading and clearing in one step keeps a thrown exception from being thrown again by the
    /// next wrapper on the same thread. With nothing stored it returns null, which is why callers
    /// test Pending first.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// The one shape native code calls for every kind of error: a message and a parameter name, both
  /// marshaled from UTF-16 strings.
  /// </summary>
  public delegate void SWIGExceptionDelegate([MarshalAs(UnmanagedType.LPWStr)] string message, [MarshalAs(UnmanagedType.LPWStr)] string paramName);

  // Held in static fields so that native code can call them for as long as the process runs.
  static SWIGExceptionDelegate argumentDelegate = (message, paramName) => SWIGPendingException.Set(new ArgumentException(message, paramName));
  /// <summary>
  /// ArgumentNullException takes the parameter name first and the message second, the reverse of
  /// ArgumentException, so the lambda swaps them. A call with message "x is null" and paramName "x"
  /// yields ParamName "x".
  /// </summary>
  static SWIGExceptionDelegate argumentNullDelegate = (message, paramName) => SWIGPendingException.Set(new ArgumentNullException(paramName, message));
  /// <summary>
  /// ArgumentOutOfRangeException uses the same order as ArgumentNullException, parameter name
  /// first.
  /// </summary>
  static SWIGExceptionDelegate argumentOutOfRangeDelegate = (message, paramName) => SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
  /// <summary>
  /// OdError gets only the message; the parameter name native code passes is dropped.
  /// </summary>
  static SWIGExceptionDelegate odErrorDelegate = (message, paramName) => SWIGPendingException.Set(new OdError(message));

  /// <summary>
  /// Private, so only the static constructor registers the callbacks, in the fixed order argument,
  /// null, out of range, OdError.
  /// </summary>
  [DllImport(Library)] static extern void SWIGRegisterExceptionCallbacks_PdfPublish_Globals(SWIGExceptionDelegate argument, SWIGExceptionDelegate argumentNull, SWIGExceptionDelegate argumentOutOfRange, SWIGExceptionDelegate odError);

  // Runs before the first native entry is called.
  static PdfPublish_GlobalsPINVOKE() {
    // If the library cannot be loaded, the failure here surfaces as a TypeInitializationException,
    // and every later use of this class in the process fails the same way.
    SWIGRegisterExceptionCallbacks_PdfPublish_Globals(argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate, odErrorDelegate);
  }

  /// <summary>
  /// Used by PdfPublish_Globals; the message is copied to native code as a null-terminated UTF-16
  /// string for the length of the call.
  /// </summary>
  [DllImport(Library)] public static extern void throw_native_OdError([MarshalAs(UnmanagedType.LPWStr)] string jarg1);
  [DllImport(Library)] public static extern void throw_native_exception_string([MarshalAs(UnmanagedType.LPWStr)] string jarg1);

  // OdPdfPublish_OdObject
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdObject_SWIGUpcast(IntPtr jarg1);
  /// <summary>
  /// HandleRef keeps the wrapper reachable until the native call returns, so the garbage collector
  /// cannot finalize it while its pointer is in use.
  /// </summary>
  [DllImport(Library)] public static extern void delete_OdPdfPublish_OdObject(HandleRef jarg1);
  /// <summary>
  /// Returns a raw pointer that OdPdfPublish_OdObject.cast wraps, with the current transaction
  /// deciding ownership.
  /// </summary>
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdObject_cast(HandleRef jarg1);
  /// <summary>
  /// desc takes no object because it describes the class rather than an instance.
  /// </summary>
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdObject_desc();
  /// <summary>
  /// SwigDerivedClassHasMethod in OdPdfPublish_OdObject picks between each plain entry and its
  /// Explicit twin, choosing the Explicit one when a managed subclass overrides the method.
  /// </summary>
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdObject_isA(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdObject_isASwigExplicitOdPdfPublish_OdObject(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdObject_queryX(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdObject_queryXSwigExplicitOdPdfPublish_OdObject(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// With no MarshalAs, bool results and arguments use the default P/Invoke conversion, a four-byte
  /// Win32 BOOL.
  /// </summary>
  [DllImport(Library)] public static extern bool OdPdfPublish_OdObject_isEmpty(HandleRef jarg1);
  [DllImport(Library)] public static extern bool OdPdfPublish_OdObject_isEmptySwigExplicitOdPdfPublish_OdObject(HandleRef jarg1);
  [DllImport(Library)] public static extern bool OdPdfPublish_OdObject_isValid(HandleRef jarg1);
  [DllImport(Library)] public static extern bool OdPdfPublish_OdObject_isValidSwigExplicitOdPdfPublish_OdObject(HandleRef jarg1);
  /// <summary>
  /// clear returns nothing, so a native failure reaches managed code only through the pending
  /// exception.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdObject_clear(HandleRef jarg1);
  [DllImport(Library)] public static extern void OdPdfPublish_OdObject_clearSwigExplicitOdPdfPublish_OdObject(HandleRef jarg1);

  // OdPdfPublish_OdLink
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdLink_SWIGUpcast(IntPtr jarg1);
  /// <summary>
  /// The upcast entry just above takes a raw IntPtr rather than a HandleRef because wrapper
  /// constructors call it before their own handle field is set, as the camera, document and object
  /// constructors do.
  /// </summary>
  [DllImport(Library)] public static extern void delete_OdPdfPublish_OdLink(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdLink_cast(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdLink_desc();
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdLink_isA(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdLink_isASwigExplicitOdPdfPublish_OdLink(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdLink_queryX(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdLink_queryXSwigExplicitOdPdfPublish_OdLink(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// createObject and new_ both return a fresh raw pointer; the wrappers here build objects through
  /// createObject.
  /// </summary>
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdLink_createObject();
  [DllImport(Library)] public static extern IntPtr new_OdPdfPublish_OdLink();
  /// <summary>
  /// Takes a raw IntPtr, not a HandleRef, and returns the name as a managed string.
  /// </summary>
  [DllImport(Library)] public static extern string OdPdfPublish_OdLink_getRealClassName(IntPtr jarg1);
  /// <summary>
  /// Hands native code six delegates of types nested in OdPdfPublish_OdLink; like the exception
  /// callbacks, they must stay referenced for as long as native code may call them.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdLink_director_connect(HandleRef jarg1, OdPdfPublish_OdLink.SwigDelegateOdPdfPublish_OdLink_0 delegate0, OdPdfPublish_OdLink.SwigDelegateOdPdfPublish_OdLink_1 delegate1, OdPdfPublish_OdLink.SwigDelegateOdPdfPublish_OdLink_2 delegate2, OdPdfPublish_OdLink.SwigDelegateOdPdfPublish_OdLink_3 delegate3, OdPdfPublish_OdLink.SwigDelegateOdPdfPublish_OdLink_4 delegate4, OdPdfPublish_OdLink.SwigDelegateOdPdfPublish_OdLink_5 delegate5);
  /// <summary>
  /// The enum goes in as int in declaration order: OdPdfPublish_Source_Type.Text is 0 and File is
  /// 1.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdLink_setJavaScript__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, int jarg3);
  /// <summary>
  /// The overload without a type passes only the text.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdLink_setJavaScript__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);
  /// <summary>
  /// A ushort width, so values run from 0 to 65535; Program sets 2.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdLink_setBorderWidth(HandleRef jarg1, ushort jarg2);
  /// <summary>
  /// Highlighting as int: None 0, Invert 1, Outline 2, Push 3.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdLink_setHighlighting(HandleRef jarg1, int jarg2);
  /// <summary>
  /// A packed color as uint; Program passes 0x0000FF.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdLink_setBorderColor(HandleRef jarg1, uint jarg2);
  /// <summary>
  /// The text comes back as a raw pointer through ref IntPtr, leaving the managed string to the
  /// calling wrapper. The source type comes back as the enum itself, whose values match the int the
  /// setter takes.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdLink_getJavaScript(HandleRef jarg1, ref IntPtr jarg2, out OdPdfPublish_Source_Type jarg3);
  /// <summary>
  /// Getters fill out parameters and return nothing, so a failure shows only as a pending
  /// exception.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdLink_getBorderWidth(HandleRef jarg1, out ushort jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdLink_getHighlighting(HandleRef jarg1, out OdPdfPublish_Highlighting_Mode jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdLink_getBorderColor(HandleRef jarg1, out uint jarg2);

  // OdPdfPublish_OdStickyNote
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdStickyNote_SWIGUpcast(IntPtr jarg1);
  /// <summary>
  /// The same base entries as the link, named for the sticky note.
  /// </summary>
  [DllImport(Library)] public static extern void delete_OdPdfPublish_OdStickyNote(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdStickyNote_cast(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdStickyNote_desc();
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdStickyNote_isA(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdStickyNote_isASwigExplicitOdPdfPublish_OdStickyNote(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdStickyNote_queryX(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdStickyNote_queryXSwigExplicitOdPdfPublish_OdStickyNote(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdStickyNote_createObject();
  [DllImport(Library)] public static extern IntPtr new_OdPdfPublish_OdStickyNote();
  [DllImport(Library)] public static extern string OdPdfPublish_OdStickyNote_getRealClassName(IntPtr jarg1);
  /// <summary>
  /// Six delegates again, of types nested in OdPdfPublish_OdStickyNote.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdStickyNote_director_connect(HandleRef jarg1, OdPdfPublish_OdStickyNote.SwigDelegateOdPdfPublish_OdStickyNote_0 delegate0, OdPdfPublish_OdStickyNote.SwigDelegateOdPdfPublish_OdStickyNote_1 delegate1, OdPdfPublish_OdStickyNote.SwigDelegateOdPdfPublish_OdStickyNote_2 delegate2, OdPdfPublish_OdStickyNote.SwigDelegateOdPdfPublish_OdStickyNote_3 delegate3, OdPdfPublish_OdStickyNote.SwigDelegateOdPdfPublish_OdStickyNote_4 delegate4, OdPdfPublish_OdStickyNote.SwigDelegateOdPdfPublish_OdStickyNote_5 delegate5);
  /// <summary>
  /// Note type as int: Comment 0, Key 1, Note 2, Help 3, NewParagraph 4, Paragraph 5, Insert 6.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdStickyNote_setStickyNoteType(HandleRef jarg1, int jarg2);
  /// <summary>
  /// The popup location is an object passed by handle, not a value.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdStickyNote_setPopupLocation(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdStickyNote_setOpen(HandleRef jarg1, bool jarg2);
  /// <summary>
  /// Contents, title and description each go in as UTF-16 text.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdStickyNote_setContents(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdStickyNote_setTitle(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdStickyNote_setDescription(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);
  /// <summary>
  /// The time stamp goes by handle; Program passes an OdTimeStamp built from a DateTime.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdStickyNote_setCreationDate(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// Opacity is a byte, so 0 to 255.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdStickyNote_setOpacity(HandleRef jarg1, byte jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdStickyNote_setColor(HandleRef jarg1, uint jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdStickyNote_setLock(HandleRef jarg1, bool jarg2);
  /// <summary>
  /// Marked state as int: Unmarked 0, Marked 1.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdStickyNote_setMarkedState(HandleRef jarg1, int jarg2);
  /// <summary>
  /// Review state as int: None 0, Accepted 1, Rejected 2, Cancelled 3, Completed 4.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdStickyNote_setReviewState(HandleRef jarg1, int jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdStickyNote_getStickyNoteType(HandleRef jarg1, out OdPdfPublish_StickyNotes_StickyNoteTypes jarg2);
  /// <summary>
  /// Unlike the out getters, this one writes into an object the caller supplies by handle.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdStickyNote_getPopupLocation(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdStickyNote_getOpen(HandleRef jarg1, out bool jarg2);
  /// <summary>
  /// Text getters return a raw pointer through ref IntPtr, like getJavaScript.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdStickyNote_getContents(HandleRef jarg1, ref IntPtr jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdStickyNote_getTitle(HandleRef jarg1, ref IntPtr jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdStickyNote_getDescription(HandleRef jarg1, ref IntPtr jarg2);
  /// <summary>
  /// Fills the OdTimeStamp passed by handle, which must exist before the call, and also returns a
  /// bool.
  /// </summary>
  [DllImport(Library)] public static extern bool OdPdfPublish_OdStickyNote_getCreationDate(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// Value getters return through typed out parameters, and enums come back as their enum types.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdStickyNote_getOpacity(HandleRef jarg1, out byte jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdStickyNote_getColor(HandleRef jarg1, out uint jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdStickyNote_getLock(HandleRef jarg1, out bool jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdStickyNote_getMarkedState(HandleRef jarg1, out OdPdfPublish_StickyNotes_StickyNoteMarkedStates jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdStickyNote_getReviewState(HandleRef jarg1, out OdPdfPublish_StickyNotes_StickyNoteReviewStates jarg2);

  // OdPdfPublish_OdView
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdView_SWIGUpcast(IntPtr jarg1);
  /// <summary>
  /// The same base entries, for the 3D view.
  /// </summary>
  [DllImport(Library)] public static extern void delete_OdPdfPublish_OdView(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdView_cast(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdView_desc();
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdView_isA(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdView_isASwigExplicitOdPdfPublish_OdView(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdView_queryX(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdView_queryXSwigExplicitOdPdfPublish_OdView(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdView_createObject();
  [DllImport(Library)] public static extern IntPtr new_OdPdfPublish_OdView();
  [DllImport(Library)] public static extern string OdPdfPublish_OdView_getRealClassName(IntPtr jarg1);
  /// <summary>
  /// Six delegates, of types nested in OdPdfPublish_OdView.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdView_director_connect(HandleRef jarg1, OdPdfPublish_OdView.SwigDelegateOdPdfPublish_OdView_0 delegate0, OdPdfPublish_OdView.SwigDelegateOdPdfPublish_OdView_1 delegate1, OdPdfPublish_OdView.SwigDelegateOdPdfPublish_OdView_2 delegate2, OdPdfPublish_OdView.SwigDelegateOdPdfPublish_OdView_3 delegate3, OdPdfPublish_OdView.SwigDelegateOdPdfPublish_OdView_4 delegate4, OdPdfPublish_OdView.SwigDelegateOdPdfPublish_OdView_5 delegate5);
  /// <summary>
  /// Internal and external names are separate strings; Program sets only the external one.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdView_setInternalName(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdView_setExternalName(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);
  /// <summary>
  /// The camera goes by handle; Program passes one from OdPdfPublish_OdCamera.createObject.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdView_setCamera(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// Background color as a packed uint.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdView_setBackgroundColor(HandleRef jarg1, uint jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdView_setDefault(HandleRef jarg1, bool jarg2);
  /// <summary>
  /// Lighting as int in declaration order: Artwork 0, None 1, White 2, and so on up to Headlamp 11.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdView_setLighting(HandleRef jarg1, int jarg2);
  /// <summary>
  /// Rendering as int in declaration order; ShadedWireframe, which Program uses, is the ninth
  /// member, so its value is 8.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdView_setRendering(HandleRef jarg1, int jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdView_getInternalName(HandleRef jarg1, ref IntPtr jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdView_getExternalName(HandleRef jarg1, ref IntPtr jarg2);
  /// <summary>
  /// The camera comes back as a raw object pointer through ref IntPtr for the view wrapper to wrap;
  /// Program starts its camera variable at null.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdView_getCamera(HandleRef jarg1, ref IntPtr jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdView_getDefault(HandleRef jarg1, out bool jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdView_getBackgroundColor(HandleRef jarg1, out uint jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdView_getLighting(HandleRef jarg1, out OdPdfPublish_Lighting_Mode jarg2);
  /// <summary>
  /// Rendering returns as the enum, with the same numbering as the int the setter takes.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdView_getRendering(HandleRef jarg1, out OdPdfPublish_Rendering_Mode jarg2);

  // OdPdfPublish_Od2dGeometryLayer
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_Od2dGeometryLayer_SWIGUpcast(IntPtr jarg1);
  /// <summary>
  /// The same base entries, for the 2D geometry layer.
  /// </summary>
  [DllImport(Library)] public static extern void delete_OdPdfPublish_Od2dGeometryLayer(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_Od2dGeometryLayer_cast(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_Od2dGeometryLayer_desc();
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_Od2dGeometryLayer_isA(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_Od2dGeometryLayer_isASwigExplicitOdPdfPublish_Od2dGeometryLayer(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_Od2dGeometryLayer_queryX(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_Od2dGeometryLayer_queryXSwigExplicitOdPdfPublish_Od2dGeometryLayer(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_Od2dGeometryLayer_createObject();
  [DllImport(Library)] public static extern IntPtr new_OdPdfPublish_Od2dGeometryLayer();
  [DllImport(Library)] public static extern string OdPdfPublish_Od2dGeometryLayer_getRealClassName(IntPtr jarg1);
  /// <summary>
  /// Six delegates, of types nested in OdPdfPublish_Od2dGeometryLayer.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_Od2dGeometryLayer_director_connect(HandleRef jarg1, OdPdfPublish_Od2dGeometryLayer.SwigDelegateOdPdfPublish_Od2dGeometryLayer_0 delegate0, OdPdfPublish_Od2dGeometryLayer.SwigDelegateOdPdfPublish_Od2dGeometryLayer_1 delegate1, OdPdfPublish_Od2dGeometryLayer.SwigDelegateOdPdfPublish_Od2dGeometryLayer_2 delegate2, OdPdfPublish_Od2dGeometryLayer.SwigDelegateOdPdfPublish_Od2dGeometryLayer_3 delegate3, OdPdfPublish_Od2dGeometryLayer.SwigDelegateOdPdfPublish_Od2dGeometryLayer_4 delegate4, OdPdfPublish_Od2dGeometryLayer.SwigDelegateOdPdfPublish_Od2dGeometryLayer_5 delegate5);
  /// <summary>
  /// The name goes in as UTF-16 text; visibility and lock go as bools with the default conversion.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_Od2dGeometryLayer_setName(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_Od2dGeometryLayer_setVisible(HandleRef jarg1, bool jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_Od2dGeometryLayer_setLocked(HandleRef jarg1, bool jarg2);
  /// <summary>
  /// The name returns as a raw pointer through ref IntPtr.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_Od2dGeometryLayer_getName(HandleRef jarg1, ref IntPtr jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_Od2dGeometryLayer_getVisible(HandleRef jarg1, out bool jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_Od2dGeometryLayer_getLocked(HandleRef jarg1, out bool jarg2);

  // OdPdfPublish_OdFile
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdFile_SWIGUpcast(IntPtr jarg1);
  /// <summary>
  /// The same base entries, for the file object that exports.
  /// </summary>
  [DllImport(Library)] public static extern void delete_OdPdfPublish_OdFile(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdFile_cast(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdFile_desc();
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdFile_isA(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdFile_isASwigExplicitOdPdfPublish_OdFile(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdFile_queryX(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdFile_queryXSwigExplicitOdPdfPublish_OdFile(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdFile_createObject();
  [DllImport(Library)] public static extern IntPtr new_OdPdfPublish_OdFile();
  [DllImport(Library)] public static extern string OdPdfPublish_OdFile_getRealClassName(IntPtr jarg1);
  /// <summary>
  /// Only three delegates here, unlike the six of the link, sticky note, view and layer.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdFile_director_connect(HandleRef jarg1, OdPdfPublish_OdFile.SwigDelegateOdPdfPublish_OdFile_0 delegate0, OdPdfPublish_OdFile.SwigDelegateOdPdfPublish_OdFile_1 delegate1, OdPdfPublish_OdFile.SwigDelegateOdPdfPublish_OdFile_2 delegate2);
  /// <summary>
  /// Exports to a path given as UTF-16 text, with the document passed by handle; returns a uint
  /// that Program treats as success only when it is 0.
  /// </summary>
  [DllImport(Library)] public static extern uint OdPdfPublish_OdFile_exportPdf__SWIG_0(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);
  /// <summary>
  /// The other export overload takes a third object by handle in place of the path.
  /// </summary>
  [DllImport(Library)] public static extern uint OdPdfPublish_OdFile_exportPdf__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  // OdPdfPublish_OdDocument
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdDocument_SWIGUpcast(IntPtr jarg1);
  /// <summary>
  /// The document block has only upcast, delete and createObject entries: no cast, desc or virtual
  /// entries.
  /// </summary>
  [DllImport(Library)] public static extern void delete_OdPdfPublish_OdDocument(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdDocument_createObject();

  // OdPdfPublish_OdCamera
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdCamera_SWIGUpcast(IntPtr jarg1);
  /// <summary>
  /// Likewise the camera has only upcast, delete and createObject.
  /// </summary>
  [DllImport(Library)] public static extern void delete_OdPdfPublish_OdCamera(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdCamera_createObject();

  // OdPdfPublish_OdRectArray
  [DllImport(Library)] public static extern IntPtr new_OdPdfPublish_OdRectArray__SWIG_0();
  /// <summary>
  /// The array has no upcast entry; its three constructors take nothing, another array by handle,
  /// or an int.
  /// </summary>
  [DllImport(Library)] public static extern IntPtr new_OdPdfPublish_OdRectArray__SWIG_1(HandleRef jarg1);
  [DllImport(Library)] public static extern IntPtr new_OdPdfPublish_OdRectArray__SWIG_2(int jarg1);
  [DllImport(Library)] public static extern void delete_OdPdfPublish_OdRectArray(HandleRef jarg1);
  /// <summary>
  /// Size and capacity come back as uint, while element positions in the entries below are passed
  /// as int.
  /// </summary>
  [DllImport(Library)] public static extern uint OdPdfPublish_OdRectArray_size(HandleRef jarg1);
  [DllImport(Library)] public static extern uint OdPdfPublish_OdRectArray_capacity(HandleRef jarg1);
  /// <summary>
  /// reserve and resize take a uint count.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdRectArray_reserve(HandleRef jarg1, uint jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdRectArray_resize(HandleRef jarg1, uint jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdRectArray_Clear(HandleRef jarg1);
  /// <summary>
  /// Add takes the rectangle by handle, as do the search entries below.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdRectArray_Add(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// getitemcopy and getitem both take an int index and return a raw pointer.
  /// </summary>
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdRectArray_getitemcopy(HandleRef jarg1, int jarg2);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdRectArray_getitem(HandleRef jarg1, int jarg2);
  /// <summary>
  /// setitem takes the index and the new rectangle by handle.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdRectArray_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);
  /// <summary>
  /// AddRange takes another array by handle; GetRange takes two ints and returns a raw pointer.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdRectArray_AddRange(HandleRef jarg1, HandleRef jarg2);
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdRectArray_GetRange(HandleRef jarg1, int jarg2, int jarg3);
  /// <summary>
  /// Insert and InsertRange take the int position first, then a rectangle or an array by handle.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdRectArray_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);
  [DllImport(Library)] public static extern void OdPdfPublish_OdRectArray_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);
  /// <summary>
  /// RemoveAt takes one int; RemoveRange takes two.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdRectArray_RemoveAt(HandleRef jarg1, int jarg2);
  [DllImport(Library)] public static extern void OdPdfPublish_OdRectArray_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);
  /// <summary>
  /// Repeat takes the array by handle and an int, and returns a raw pointer.
  /// </summary>
  [DllImport(Library)] public static extern IntPtr OdPdfPublish_OdRectArray_Repeat(HandleRef jarg1, int jarg2);
  /// <summary>
  /// Reverse has two overloads: one with no arguments and one with two ints.
  /// </summary>
  [DllImport(Library)] public static extern void OdPdfPublish_OdRectArray_Reverse__SWIG_0(HandleRef jarg1);
  [DllImport(Library)] public static extern void OdPdfPublish_OdRectArray_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);
  [DllImport(Library)] public static extern void OdPdfPublish_OdRectArray_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);
  /// <summary>
  /// Contains returns a bool with the default conversion.
  /// </summary>
  [DllImport(Library)] public static extern bool OdPdfPublish_OdRectArray_Contains(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// IndexOf takes the rectangle by handle and returns an int position.
  /// </summary>
  [DllImport(Library)] public static extern int OdPdfPublish_OdRectArray_IndexOf(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// LastIndexOf, like IndexOf, takes the rectangle by handle and returns an int position.
  /// </summary>
  [DllImport(Library)] public static extern int OdPdfPublish_OdRectArray_LastIndexOf(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// Remove takes the rectangle by handle and returns a bool with the default conversion.
  /// </summary>
  [DllImport(Library)] public static extern bool OdPdfPublish_OdRectArray_Remove(HandleRef jarg1, HandleRef jarg2);
}

}
