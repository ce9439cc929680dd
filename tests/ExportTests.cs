/*
 * Exports an empty document both to a file path and to an OdStreamBuf, and requires the two
 * outputs to be byte-identical. It then follows startxref to the cross-reference table and checks
 * that each entry points at its numbered object. A second test checks that failing exports return
 * nonzero and leave no file behind.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Publish.PdfPublish;
using Xunit;

public class ExportTests {
  [Fact]
  public void WritesTheSameWellFormedPdfToAFileAndAStream() {
    string folder = Directory.CreateTempSubdirectory().FullName;
    // The space and the non-ASCII letter in the file name check that the path passes through
    // marshalling intact.
    string path = Path.Combine(folder, "dokument ü.pdf");
    var doc = OdPdfPublish_OdDocument.createObject();
    Assert.Equal(0u, OdPdfPublish_OdFile.createObject().exportPdf(doc, path));
    var stream = new OdStreamBuf();
    Assert.Equal(0u, new OdPdfPublish_OdFile().exportPdf(doc, stream));
    byte[] bytes = File.ReadAllBytes(path);
    Assert.Equal(bytes, stream.ToArray());
    Directory.Delete(folder, true);

    // Latin1 maps each byte to one char, so string offsets equal the byte offsets that the xref
    // entries hold.
    string pdf = Encoding.Latin1.GetString(bytes);
    Assert.StartsWith("%PDF-1.", pdf);
    Assert.EndsWith("%%EOF\n", pdf);
    int xref = int.Parse(Regex.Match(pdf, @"startxref\n(\d+)").Groups[1].Value);
    // "0 4" means four entries from object 0: the free entry plus the three in-use objects counted
    // below.
    Assert.StartsWith("xref\n0 4\n", pdf.Substring(xref));
    var entries = Regex.Matches(pdf.Substring(xref), @"(\d{10}) 00000 n");
    Assert.Equal(3, entries.Count);
    for (int i = 0; i < entries.Count; i++)
      Assert.StartsWith($"{i + 1} 0 obj", pdf.Substring(int.Parse(entries[i].Groups[1].Value)));
    Assert.Contains("/Root 1 0 R", pdf);
  }

  [Fact]
  public void FailsWithoutWritingWhenTheFileCannotBeMade() {
    // The GUID folder does not exist, so the file cannot be created.
    string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "out.pdf");
    var file = OdPdfPublish_OdFile.createObject();
    Assert.NotEqual(0u, file.exportPdf(OdPdfPublish_OdDocument.createObject(), path));
    Assert.NotEqual(0u, file.exportPdf(null, new OdStreamBuf()));
    Assert.False(File.Exists(path));
  }
}
