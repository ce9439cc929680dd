/*
 * Uses OdRectArray as a List-like collection of OdGsDCRect: constructors, indexing, range
 * operations, search, copying, capacity and enumeration. Each element is tracked by its xMin. The
 * second test checks that bad arguments raise the same exception types as List<T> and leave the
 * contents unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Publish.PdfPublish;
using Xunit;

public class RectArrayTests {
  /// <summary>
  /// R(x) gives the rect (x, x+1, x+2, x+3), so xMin identifies an element. Because each call makes
  /// a new instance, Remove and search below match by value.
  /// </summary>
  static OdGsDCRect R(int x) => new OdGsDCRect(x, x + 1, x + 2, x + 3);

  // The xMin of each element, in order.
  static int[] Xs(IEnumerable<OdGsDCRect> rects) => rects.Select(r => r.xMin).ToArray();

  [Fact]
  public void WorksAsAList() {
    var array = new OdPdfPublish_OdRectArray(new List<OdGsDCRect> { R(1), R(2), R(3) });
    array.Add(R(4));
    array.Insert(0, R(0));
    Assert.Equal(new[] { 0, 1, 2, 3, 4 }, Xs(array));
    Assert.Equal((2, 3, 4, 5), (array[2].xMin, array[2].yMin, array[2].xMax, array[2].yMax));

    array[1] = R(9);
    Assert.True(array.Remove(R(3)));
    Assert.False(array.Remove(R(7)));
    array.RemoveAt(0);
    Assert.Equal(new[] { 9, 2, 4 }, Xs(array));

    // Trace: [9,2,4] reversed is [4,2,9]; two 5s make [4,2,9,5,5]; inserting the first two, [4,2],
    // at index 1 gives [4,4,2,2,9,5,5].
    array.Reverse();
    array.AddRange(OdPdfPublish_OdRectArray.Repeat(R(5), 2));
    array.InsertRange(1, array.GetRange(0, 2));
    Assert.Equal(new[] { 4, 4, 2, 2, 9, 5, 5 }, Xs(array));
    // Reversing indices 1 to 3 gives [4,2,2,4,9,5,5]; overwriting from index 5 with 6 and 7 gives
    // [4,2,2,4,9,6,7]; removing index 4 gives [4,2,2,4,6,7].
    array.Reverse(1, 3);
    array.SetRange(5, new OdPdfPublish_OdRectArray(new List<OdGsDCRect> { R(6), R(7) }));
    array.RemoveRange(4, 1);
    Assert.Equal(new[] { 4, 2, 2, 4, 6, 7 }, Xs(array));
    // The temporary arrays from GetRange and Repeat must free their native memory on Dispose, so
    // the live count stays unchanged.
    long live = DirectorTests.PdfPublish_Globals_liveObjects();
    array.GetRange(0, 2).Dispose();
    OdPdfPublish_OdRectArray.Repeat(array[0], 2).Dispose();
    Assert.Equal(live, DirectorTests.PdfPublish_Globals_liveObjects());

    // A rect with xMin 4 sits at index 0 and at index 3, so IndexOf and LastIndexOf differ.
    Assert.Equal((true, false, 0, 3, -1), (array.Contains(R(2)), array.Contains(R(8)), array.IndexOf(R(4)), array.LastIndexOf(R(4)), array.IndexOf(R(8))));
    Assert.Equal(4, array.LastIndexOf(R(6)));

    var copies = new OdGsDCRect[7];
    array.CopyTo(copies, 1);
    array.Clear();
    Assert.Equal(new[] { 4, 2, 2, 4, 6, 7 }, Xs(copies.Skip(1)));
    Assert.Empty(array);

    // Growing an empty array adds default rects with all coordinates zero.
    array.resize(2);
    array.Capacity = 10;
    Assert.Equal((2, 0), (array.Count, array[1].xMax));
    Assert.True(array.Capacity >= 10);
    array.Dispose();
  }

  [Fact]
  public void RejectsWhatAListRejects() {
    var array = new OdPdfPublish_OdRectArray(new List<OdGsDCRect> { R(1), R(2), R(3) });
    // With three elements, index 3 is past the end; GetRange(2, 2) and SetRange at 2 with three
    // items both run past the end; a capacity of 2 is below the count.
    Assert.Throws<ArgumentOutOfRangeException>(() => array[3]);
    Assert.Throws<ArgumentOutOfRangeException>(() => array.Insert(-1, R(0)));
    Assert.Throws<ArgumentOutOfRangeException>(() => array.RemoveRange(0, -1));
    Assert.Throws<ArgumentException>(() => array.GetRange(2, 2));
    Assert.Throws<ArgumentException>(() => array.SetRange(2, array));
    Assert.Throws<ArgumentNullException>(() => array.AddRange(null));
    Assert.Throws<ArgumentNullException>(() => array.Remove(null));
    Assert.Throws<ArgumentOutOfRangeException>(() => array.Capacity = 2);
    Assert.Equal(new[] { 1, 2, 3 }, Xs(array));

    // Adding an element during enumeration makes MoveNext return false, and Current then throws.
    var items = array.GetEnumerator();
    Assert.True(items.MoveNext());
    array.Add(R(4));
    Assert.False(items.MoveNext());
    Assert.Throws<InvalidOperationException>(() => items.Current);
  }
}
