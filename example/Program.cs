/*
 * Sets properties on a link, a sticky note, a 3D view and a 2D layer, reads each one back and
 * prints it, and fills a rectangle array. It then exports a document to the path given as the only
 * argument; none of those objects were added to that document. The exit code reports the outcome:
 * 2 for wrong usage, 0 when the export returns 0, and 1 for any other export result.
 */
using System;
using System.Linq;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Publish.PdfPublish;

// Exactly one argument, the output path, is accepted; anything else exits with code 2 before any
// native object is created.
if (args.Length != 1) {
  Console.Error.WriteLine("usage: dotnet run --project example -- OUTPUT.pdf");
  return 2;
}

var file = OdPdfPublish_OdFile.createObject();
var doc = OdPdfPublish_OdDocument.createObject();

var link = OdPdfPublish_OdLink.createObject();
link.setJavaScript("app.alert('Hello');", OdPdfPublish_Source_Type.Text);
link.setBorderWidth(2);
// The color is a packed uint; with the X6 format below it prints as 0000FF.
link.setBorderColor(0x0000FF);
string script = null;
// script starts as null and is passed by ref because the getter fills it rather than returning it.
link.getJavaScript(ref script, out var scriptType);
link.getBorderWidth(out ushort width);
link.getBorderColor(out uint borderColor);
Console.WriteLine($"link: {scriptType} script \"{script}\", border {width} in #{borderColor:X6}");

var note = OdPdfPublish_OdStickyNote.createObject();
note.setContents("Check this dimension.");
note.setTitle("Review");
note.setCreationDate(new OdTimeStamp(new DateTime(2026, 12, 14, 9, 30, 0)));
string contents = null, title = null;
// created is built up front because getCreationDate fills an existing time stamp instead of
// returning a new one.
var created = new OdTimeStamp(default);
note.getContents(ref contents);
note.getTitle(ref title);
note.getCreationDate(created);
Console.WriteLine($"sticky note: \"{title}\": \"{contents}\", created {created.ToDateTime():yyyy-MM-dd HH:mm}");

var view = OdPdfPublish_OdView.createObject();
view.setExternalName("Front");
view.setCamera(OdPdfPublish_OdCamera.createObject());
view.setRendering(OdPdfPublish_Rendering_Mode.ShadedWireframe);
string viewName = null;
// camera stays null unless getCamera hands back an object, which the print below reports as with
// or without a camera.
OdPdfPublish_OdCamera camera = null;
view.getExternalName(ref viewName);
view.getCamera(ref camera);
view.getRendering(out var rendering);
Console.WriteLine($"view: \"{viewName}\", {(camera != null ? "with" : "without")} a camera, rendering {rendering}");

var layer = OdPdfPublish_Od2dGeometryLayer.createObject();
layer.setName("Annotations");
layer.setVisible(true);
string layerName = null;
layer.getName(ref layerName);
layer.getVisible(out bool visible);
Console.WriteLine($"2D layer: \"{layerName}\", visible {visible}");

// Two rectangles seed the array and a third is appended, so three are printed.
var rects = new OdPdfPublish_OdRectArray(new[] { new OdGsDCRect(0, 0, 100, 50), new OdGsDCRect(10, 10, 60, 40) });
rects.Add(new OdGsDCRect(20, 30, 80, 90));
Console.WriteLine($"rectangles: {string.Join(" ", rects.Select(r => $"[{r.xMin},{r.yMin} {r.xMax},{r.yMax}]"))}");

// Only a result of 0 counts as success in the exit code below.
uint result = file.exportPdf(doc, args[0]);
Console.WriteLine($"export to {args[0]}: result {result}");
return result == 0 ? 0 : 1;
