using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Publish.PdfPublish;
using Xunit;

public class DirectorTests {
  /// <summary>
  /// Two wrappers over one native object are different managed instances, so identity is compared
  /// by pointer; a null wrapper gives IntPtr.Zero.
  /// </summary>
  static IntPtr Ptr(OdRxObject o) => OdRxObject.getCPtr(o).Handle;

  // Native objects alive on this thread, as the native stand-in counts them.
  [DllImport("PdfPublish_Globals")] internal static extern long PdfPublish_Globals_liveObjects();

  /// <summary>
  /// The flags switch each override between its own answer and the base's, and the counters record
  /// how often native code called isA and queryX.
  /// </summary>
  class Link : OdPdfPublish_OdLink {
    public bool asObject, hidden;
    public int isACalls, queryXCalls;
    public bool? emptyFromBase;
    public override OdRxClass isA() { isACalls++; return asObject ? OdPdfPublish_OdObject.desc() : base.isA(); }
    public override OdRxObject queryX(OdRxClass protocolClass) { queryXCalls++; return hidden ? null : base.queryX(protocolClass); }
    /// <summary>
    /// This inverts the base answer so the caller can tell the override ran: a fresh link is empty
    /// by the base, so false here means dispatch reached this method.
    /// </summary>
    public override bool isEmpty() { emptyFromBase = base.isEmpty(); return !emptyFromBase.Value; }
  }

  class View : OdPdfPublish_OdView {
    public Exception failure;
    public override void clear() { throw failure; }
  }

  [Fact]
  public void NativeCodeCallsTheOverridesAndBaseCallsGetTheStandInsAnswer() {
    var link = new Link();
    // This is a non-owning wrapper over the same native object, so isEmpty goes through native
    // code, which must call back into Link's override to return false.
    var plain = new OdPdfPublish_OdLink(OdPdfPublish_OdLink.getCPtr(link).Handle, false);
    Assert.False(plain.isEmpty());
    Assert.True(link.emptyFromBase);

    link.setBorderWidth(7);
    // The assertion after this block shows the cast and the calls around it reached queryX and isA
    // exactly once each.
    using (var cast = OdPdfPublish_OdLink.cast(link)) {
      cast.getBorderWidth(out ushort width);
      Assert.Equal(7, width);
    }
    Assert.Equal((1, 1), (link.queryXCalls, link.isACalls));
    Assert.Equal(Ptr(OdPdfPublish_OdLink.desc()), Ptr(link.isA()));

    // Once isA reports the OdObject descriptor, a cast to OdLink fails but a cast to OdObject
    // still succeeds; once queryX also returns null, that cast fails too.
    link.asObject = true;
    Assert.Null(OdPdfPublish_OdLink.cast(link));
    OdPdfPublish_OdObject.cast(link).Dispose();
    link.hidden = true;
    Assert.Null(OdPdfPublish_OdObject.cast(link));
    link.Dispose();
  }

  [Fact]
  public void AnOverrideThatThrowsReachesTheCallerAsOdError() {
    var source = OdPdfPublish_OdView.createObject();
    source.setInternalName("source");
    var view = new View { failure = new OdEdEmptyInput("nothing to clear") };
    // copyFrom calls the throwing clear override. An OdError subclass keeps its exact message,
    // while any other exception only has its message contained in the OdError text.
    Assert.Equal("nothing to clear", Assert.Throws<OdError>(() => view.copyFrom(source)).Message);
    view.failure = new InvalidOperationException("plain failure");
    Assert.Contains("plain failure", Assert.Throws<OdError>(() => view.copyFrom(source)).Message);
    string name = null;
    // The name is still empty afterwards, so the failed copy never set it on the target.
    view.getInternalName(ref name);
    Assert.Equal("", name);
  }

  [Fact]
  public void ATransactionReleasesWhatWasMadeInItWhenItEnds() {
    MemoryManager manager = MemoryManager.GetMemoryManager();
    long before = PdfPublish_Globals_liveObjects();
    // Objects created while this transaction is current are owned by it, so the Dispose calls
    // below leave two native objects counted and the cast wrapper still usable.
    MemoryTransaction transaction = manager.StartTransaction();
    var link = OdPdfPublish_OdLink.createObject();
    var obj = OdPdfPublish_OdObject.cast(link);
    var array = new OdPdfPublish_OdRectArray();
    link.setBorderWidth(4);
    array.Add(new OdGsDCRect(1, 2, 3, 4));
    Assert.Single(array);
    link.Dispose();
    array.Dispose();
    Assert.Equal(before + 2, PdfPublish_Globals_liveObjects());
    Assert.False(obj.isEmpty());

    // Stopping the transaction releases what it held and clears the current transaction.
    manager.StopTransaction(transaction);
    Assert.Equal(before, PdfPublish_Globals_liveObjects());
    Assert.Null(manager.GetCurrentTransaction());
  }
}
