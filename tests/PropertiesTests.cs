/*
 * Sets every property of a link, a sticky note, a view and a layer, then reads each back through
 * ref and out getters, using text far outside ASCII. Further tests cover emptiness and validity
 * before and after clear, the rule that copyFrom accepts only the same class, and the view's reuse
 * of camera wrappers. The sticky note test also measures the C heap, to show that string getters
 * do not keep the unmanaged copies of their arguments.
 */
using System;
using System.Runtime.InteropServices;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Publish.PdfPublish;
using Xunit;

public class PropertiesTests {
  /// <summary>
  /// Latin accents, CJK and a symbol outside Latin1 make any narrow or lossy string marshalling
  /// fail the comparisons.
  /// </summary>
  const string Text = "Grüße, 東京 ✓";

  // Bytes of the C heap in use, from glibc's mallinfo2, which fills the fields.
#pragma warning disable CS0649
  struct MallInfo2 { public nuint arena, ordblks, smblks, hblks, hblkhd, usmblks, fsmblks, uordblks, fordblks, keepcost; }
#pragma warning restore CS0649
  /// <summary>
  /// This binds to glibc by file name, so the test runs only where libc.so.6 exists.
  /// </summary>
  [DllImport("libc.so.6")] static extern MallInfo2 mallinfo2();
  /// <summary>
  /// uordblks counts allocated ordinary chunks and hblkhd counts mmapped blocks, where large
  /// allocations can land, so their sum covers both.
  /// </summary>
  static long HeapInUse() { var m = mallinfo2(); return (long)(m.hblkhd + m.uordblks); }

  [Fact]
  public void LinkKeepsWhatIsSet() {
    var link = OdPdfPublish_OdLink.createObject();
    link.setJavaScript(Text, OdPdfPublish_Source_Type.File);
    link.setBorderWidth(3);
    link.setHighlighting(OdPdfPublish_Highlighting_Mode.Push);
    link.setBorderColor(0xFF8000);
    string script = null;
    link.getJavaScript(ref script, out var type);
    link.getBorderWidth(out ushort width);
    link.getHighlighting(out var mode);
    link.getBorderColor(out uint color);
    Assert.Equal((Text, OdPdfPublish_Source_Type.File, (ushort)3, OdPdfPublish_Highlighting_Mode.Push, 0xFF8000u), (script, type, width, mode, color));

    // The one-argument overload reports Text afterwards, even though File was set before.
    link.setJavaScript("app.alert(1);");
    link.getJavaScript(ref script, out type);
    Assert.Equal(("app.alert(1);", OdPdfPublish_Source_Type.Text), (script, type));
  }

  [Fact]
  public void StickyNoteKeepsWhatIsSet() {
    var note = OdPdfPublish_OdStickyNote.createObject();
    var date = new DateTime(2026, 3, 4, 5, 6, 7, 8);
    // Before any date is set the getter returns false.
    using (var read = new OdTimeStamp(default)) Assert.False(note.getCreationDate(read));

    note.setStickyNoteType(OdPdfPublish_StickyNotes_StickyNoteTypes.Help);
    using (var rect = new OdGsDCRect(1, 2, 30, 40)) note.setPopupLocation(rect);
    note.setOpen(true);
    note.setContents(Text);
    note.setTitle("Título");
    note.setDescription("Описание");
    using (var stamp = new OdTimeStamp(date)) note.setCreationDate(stamp);
    note.setOpacity(200);
    note.setColor(0x00FF00);
    note.setLock(true);
    note.setMarkedState(OdPdfPublish_StickyNotes_StickyNoteMarkedStates.Marked);
    note.setReviewState(OdPdfPublish_StickyNotes_StickyNoteReviewStates.Rejected);

    string contents = null, title = null, description = null;
    // The getters fill native objects that the caller supplies, so these targets must exist
    // beforehand.
    var popup = new OdGsDCRect(0, 0, 0, 0);
    var created = new OdTimeStamp(default);
    note.getStickyNoteType(out var type);
    note.getPopupLocation(popup);
    note.getOpen(out bool open);
    note.getContents(ref contents);
    note.getTitle(ref title);
    note.getDescription(ref description);
    Assert.True(note.getCreationDate(created));
    note.getOpacity(out byte opacity);
    note.getColor(out uint color);
    note.getLock(out bool locked);
    note.getMarkedState(out var marked);
    note.getReviewState(out var review);
    Assert.Equal(OdPdfPublish_StickyNotes_StickyNoteTypes.Help, type);
    Assert.Equal((1, 2, 30, 40), (popup.xMin, popup.yMin, popup.xMax, popup.yMax));
    Assert.Equal((true, Text, "Título", "Описание", date), (open, contents, title, description, created.ToDateTime()));
    Assert.Equal(((byte)200, 0x00FF00u, true), (opacity, color, locked));
    Assert.Equal((OdPdfPublish_StickyNotes_StickyNoteMarkedStates.Marked, OdPdfPublish_StickyNotes_StickyNoteReviewStates.Rejected), (marked, review));

    // Each getter copies the string passed in to unmanaged memory: 60 MB below if it kept the copies.
    string large = new string('x', 1 << 19);
    // That gives 60 getter calls, each passing a string of 524,288 chars.
    long before = HeapInUse();
    for (int i = 0; i < 20; i++) {
      // The getters replace the referenced strings with the stored values, so each round resets
      // them to the large string.
      contents = title = description = large;
      note.getContents(ref contents);
      note.getTitle(ref title);
      note.getDescription(ref description);
    }
    // The upper bound is 16 MiB (16 << 20 = 16,777,216 bytes), well below sixty kept copies. The
    // lower bound is long.MinValue, so a shrinking heap passes.
    Assert.InRange(HeapInUse() - before, long.MinValue, 16 << 20);
  }

  [Fact]
  public void ViewKeepsWhatIsSetAndHandsBackItsCamera() {
    var view = OdPdfPublish_OdView.createObject();
    OdPdfPublish_OdCamera camera = null;
    // The getter leaves the ref null while no camera is set.
    view.getCamera(ref camera);
    Assert.Null(camera);

    var given = OdPdfPublish_OdCamera.createObject();
    view.setInternalName("intern");
    view.setExternalName(Text);
    view.setCamera(given);
    view.setBackgroundColor(0x112233);
    view.setDefault(true);
    view.setLighting(OdPdfPublish_Lighting_Mode.Night);
    view.setRendering(OdPdfPublish_Rendering_Mode.HiddenWireframe);
    // The pointer is read before Dispose, and the view later hands back that same pointer, so the
    // view keeps its own reference to the camera.
    IntPtr givenPtr = OdPdfPublish_OdCamera.getCPtr(given).Handle;
    given.Dispose();

    string internalName = null, externalName = null;
    view.getInternalName(ref internalName);
    view.getExternalName(ref externalName);
    view.getCamera(ref camera);
    view.getBackgroundColor(out uint color);
    view.getDefault(out bool isDefault);
    view.getLighting(out var lighting);
    view.getRendering(out var rendering);
    Assert.Equal(("intern", Text, 0x112233u, true), (internalName, externalName, color, isDefault));
    Assert.Equal((OdPdfPublish_Lighting_Mode.Night, OdPdfPublish_Rendering_Mode.HiddenWireframe), (lighting, rendering));
    var again = camera;
    view.getCamera(ref again);
    // Passing in a wrapper already over the stored pointer gets back the same managed instance,
    // not a new one.
    Assert.Same(camera, again);
    Assert.Equal(givenPtr, OdPdfPublish_OdCamera.getCPtr(camera).Handle);
    camera.Dispose();
  }

  [Fact]
  public void LayerKeepsWhatIsSet() {
    var layer = OdPdfPublish_Od2dGeometryLayer.createObject();
    layer.setName(Text);
    layer.setVisible(true);
    layer.setLocked(true);
    string name = null;
    layer.getName(ref name);
    layer.getVisible(out bool visible);
    layer.getLocked(out bool locked);
    Assert.Equal((Text, true, true), (name, visible, locked));
  }

  [Fact]
  public void ObjectsAreEmptyUntilSetAndAgainAfterClear() {
    var view = OdPdfPublish_OdView.createObject();
    Assert.True(view.isEmpty());
    // A fresh view is empty and not valid; after a camera and lighting are set it is neither.
    Assert.False(view.isValid());
    view.setCamera(OdPdfPublish_OdCamera.createObject());
    view.setLighting(OdPdfPublish_Lighting_Mode.Cube);
    Assert.False(view.isEmpty());
    Assert.True(view.isValid());

    view.clear();
    OdPdfPublish_OdCamera camera = null;
    view.getCamera(ref camera);
    view.getLighting(out var lighting);
    // clear drops the camera and puts lighting back to Artwork.
    Assert.Equal((true, false, null, OdPdfPublish_Lighting_Mode.Artwork), (view.isEmpty(), view.isValid(), camera, lighting));
  }

  [Fact]
  public void CopyFromCopiesEveryPropertyOfTheSameClassOnly() {
    var source = OdPdfPublish_Od2dGeometryLayer.createObject();
    source.setName(Text);
    source.setLocked(true);
    var target = OdPdfPublish_Od2dGeometryLayer.createObject();
    target.setVisible(true);
    target.copyFrom(source);
    string name = null;
    target.getName(ref name);
    target.getVisible(out bool visible);
    target.getLocked(out bool locked);
    // visible becomes false because the source's unset default overwrites the target's true, so
    // every property is copied, not just those set.
    Assert.Equal((Text, false, true), (name, visible, locked));

    // A copy from another class or from null throws and leaves the target's name as it was.
    Assert.Throws<OdError>(() => target.copyFrom(OdPdfPublish_OdLink.createObject()));
    Assert.Throws<OdError>(() => target.copyFrom(null));
    target.getName(ref name);
    Assert.Equal(Text, name);
  }
}
