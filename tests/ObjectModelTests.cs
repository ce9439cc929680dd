/*
 * For each of five classes, creates an object and checks isA, queryX and cast against its own
 * descriptor, against the next class's descriptor, and against OdObject's. Of the five, only
 * OdFile is not an OdObject.
 */
using System;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Publish.PdfPublish;
using Xunit;

public class ObjectModelTests {
  static IntPtr Ptr(OdRxObject o) => OdRxObject.getCPtr(o).Handle;

  [Fact]
  public void EachClassKnowsItsDescriptorAndCasts() {
    var kinds = new (Func<OdRxObject> create, OdRxClass desc, Func<OdRxObject, OdRxObject> cast, bool isOdObject)[] {
      (OdPdfPublish_OdFile.createObject, OdPdfPublish_OdFile.desc(), OdPdfPublish_OdFile.cast, false),
      (OdPdfPublish_OdLink.createObject, OdPdfPublish_OdLink.desc(), OdPdfPublish_OdLink.cast, true),
      (OdPdfPublish_OdStickyNote.createObject, OdPdfPublish_OdStickyNote.desc(), OdPdfPublish_OdStickyNote.cast, true),
      (OdPdfPublish_OdView.createObject, OdPdfPublish_OdView.desc(), OdPdfPublish_OdView.cast, true),
      (OdPdfPublish_Od2dGeometryLayer.createObject, OdPdfPublish_Od2dGeometryLayer.desc(), OdPdfPublish_Od2dGeometryLayer.cast, true),
    };
    for (int i = 0; i < kinds.Length; i++) {
      var kind = kinds[i];
      // The next entry, wrapping round to the first, serves as a class the object is not.
      var other = kinds[(i + 1) % kinds.Length];
      OdRxObject obj = kind.create();
      Assert.Equal(Ptr(kind.desc), Ptr(obj.isA()));
      // queryX with the object's own descriptor answers with a wrapper over the same native
      // pointer.
      Assert.Equal(Ptr(obj), Ptr(obj.queryX(kind.desc)));
      Assert.Null(obj.queryX(other.desc));
      Assert.Equal(kind.isOdObject ? Ptr(obj) : IntPtr.Zero, Ptr(obj.queryX(OdPdfPublish_OdObject.desc())));

      OdRxObject same = kind.cast(obj);
      Assert.Equal(Ptr(kind.desc), Ptr(same.isA()));
      Assert.Null(other.cast(obj));
      Assert.Null(kind.cast(null));
      same.Dispose();
      // The second Dispose finds the handle already zeroed and does nothing, so a double dispose
      // is harmless.
      obj.Dispose();
      obj.Dispose();
    }
  }
}
