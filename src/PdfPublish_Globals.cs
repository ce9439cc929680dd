namespace QUALENIX.Publish.PdfPublish {

using QUALENIX.Kernel.TD_RootIntegrated;

public class PdfPublish_Globals {
  /// <summary>
  /// Called from a director callback: hands the error to the native side, which raises it as a
  /// pending OdError when the native call that invoked the callback returns.
  /// </summary>
  public static void throw_native_OdError(OdError e) {
    PdfPublish_GlobalsPINVOKE.throw_native_OdError(e.Message);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void throw_native_exception_string(string message) {
    PdfPublish_GlobalsPINVOKE.throw_native_exception_string(message);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
