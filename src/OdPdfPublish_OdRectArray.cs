 /*
  * Wraps a native array of OdGsDCRect values behind a .NET IList, forwarding its reads and writes
  * to PdfPublish_GlobalsPINVOKE calls keyed by the native handle swigCPtr. After each native call
  * the wrapper checks SWIGPendingException and rethrows whatever was recorded, so native failures
  * surface as managed exceptions. The constructors decide whether this wrapper owns the native
  * array, either directly or by handing an owning twin to the current MemoryTransaction, and
  * Dispose or the finalizer deletes the array only when it is owned. Indexer reads return
  * non-owning element wrappers, CopyTo returns owning ones from getitemcopy, and the nested
  * enumerator walks the list through the indexer.
  */
 using System;
 using System.Runtime.InteropServices;
 using System.Collections;
 using System.Collections.Generic;
 using QUALENIX.Kernel.TD_RootIntegrated;


namespace QUALENIX.Publish.PdfPublish {
 

public class OdPdfPublish_OdRectArray : IDisposable, IEnumerable<OdGsDCRect>
    , System.Collections.Generic.IList<OdGsDCRect> 
 {

  private object locker = new object();
  public bool IsFixedSize {
    get {
      return false;
    }
    }
    public bool IsReadOnly {
      get {
        return false;
      }
    }
    /// <summary>
    /// Getting an element builds a wrapper with ownership false, so disposing that wrapper leaves
    /// the native rect alone; setting passes the value's handle to setitem.
    /// </summary>
    public OdGsDCRect this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }
    /// <summary>
    /// Setting a capacity below the current Count throws: with 4 elements, Capacity = 3 throws,
    /// while Capacity = 10 calls reserve(10).
    /// </summary>
    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        if (value < size())
          throw new ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }
    /// <summary>
    /// The native size is a uint, cast to int here and in Capacity.
    /// </summary>
    public int Count {
      get {
        return (int)size();
      }
    }    
    public bool IsSynchronized {
      get {
        return false;
      }
    }    
  /// <summary>
  /// Both short overloads copy the whole list, starting at element 0.
  /// </summary>
  public void CopyTo(OdGsDCRect[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }
  public void CopyTo(OdGsDCRect[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }
  /// <summary>
  /// All bounds are checked before any element is read. With 5 elements, index 3 and count 3 fails
  /// because 3+3 exceeds 5, so nothing is written to array.
  /// </summary>
  public void CopyTo(int index, OdGsDCRect[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0)
      throw new ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Elements come from getitemcopy, so the destination receives wrappers that own their native
    // rects rather than the indexer's non-owning ones.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }


  System.Collections.Generic.IEnumerator<OdGsDCRect> System.Collections.Generic.IEnumerable<OdGsDCRect>.GetEnumerator() {
    return new OdPdfPublish_OdRectArrayEnumerator(this);
  }
  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new OdPdfPublish_OdRectArrayEnumerator(this);
  }
  /// <summary>
  /// The public overload returns the concrete enumerator type, so foreach over this class uses it
  /// without boxing through the interface; both explicit interface versions build the same
  /// enumerator.
  /// </summary>
  public OdPdfPublish_OdRectArrayEnumerator GetEnumerator() {
    return new OdPdfPublish_OdRectArrayEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public class OdPdfPublish_OdRectArrayEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<OdGsDCRect> 
  {
    private OdPdfPublish_OdRectArray collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count captured at construction; MoveNext and Reset compare the live Count against it to
    /// detect adds and removes made during enumeration.
    /// </summary>
    private int currentSize;

    public OdPdfPublish_OdRectArrayEnumerator(OdPdfPublish_OdRectArray collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }
    // Type-safe iterator Current
    public OdGsDCRect Current {
      // A null currentObject after a successful start means the last MoveNext failed, either at
      // the end or after a size change.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (OdGsDCRect)currentObject;
      }
    }
    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }
    public bool MoveNext() {
      int size = collectionRef.Count;
      // Moving fails at the end or when the list size differs from the snapshot. In both cases
      // currentObject is cleared, so a later Current throws instead of returning a stale element.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // The element comes from the indexer, so it does not own its native rect.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The state is cleared before the size check, so even when this throws, the enumerator is
      // positioned before the first element.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }
    
    /// <summary>
    /// Disposing only clears the position; the collection is not touched.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }


  /// <summary>
  /// True when Dispose must delete the native array. It is cleared before the delete, so the array
  /// is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPdfPublish_OdRectArray(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPdfPublish_OdRectArray obj) {
    // A null wrapper maps to a zero handle, which is what the native calls receive for a null
    // argument such as other in the copying constructor.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdPdfPublish_OdRectArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs from both Dispose and the finalizer. Zeroing the handle afterwards makes repeated calls
  /// do nothing, and a wrapper that does not own the array just drops its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PdfPublish_GlobalsPINVOKE.delete_OdPdfPublish_OdRectArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

/// <summary>
/// Create a new OdPdfPublish_OdRectArray.
/// </summary>
/// <param name="c">A collection of OdGsDCRect.</param>
  public OdPdfPublish_OdRectArray(System.Collections.ICollection c) : this(false) {
    // this(false) has already created an empty native array. Each element is then appended through
    // Add, and an element that is not an OdGsDCRect makes the foreach cast throw, leaving the
    // earlier ones added.
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (OdGsDCRect element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// The wrapper owns the new native array when bGCMemory_Own is true or no MemoryTransaction is
  /// active. Otherwise a second wrapper over the same handle, created with ownership true, is
  /// registered with the transaction, and this wrapper never deletes the array itself.
  /// </summary>
  public OdPdfPublish_OdRectArray(bool bGCMemory_Own = false) : this(PdfPublish_GlobalsPINVOKE.new_OdPdfPublish_OdRectArray__SWIG_0(), bGCMemory_Own || (MemoryManager.GetMemoryManager().GetCurrentTransaction() == null)) {
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (!bGCMemory_Own && mt != null)
          mt.AddObject(new OdPdfPublish_OdRectArray(swigCPtr.Handle, true));

    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same ownership rule as the parameterless constructor; the native array is built from other's
  /// handle, and a null other passes a zero handle.
  /// </summary>
  public OdPdfPublish_OdRectArray(OdPdfPublish_OdRectArray other, bool bGCMemory_Own = false) : this(PdfPublish_GlobalsPINVOKE.new_OdPdfPublish_OdRectArray__SWIG_1(OdPdfPublish_OdRectArray.getCPtr(other)), bGCMemory_Own || (MemoryManager.GetMemoryManager().GetCurrentTransaction() == null)) {
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (!bGCMemory_Own && mt != null)
          mt.AddObject(new OdPdfPublish_OdRectArray(swigCPtr.Handle, true));

    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same ownership rule; capacity is passed to the native constructor unchecked.
  /// </summary>
  public OdPdfPublish_OdRectArray(int capacity, bool bGCMemory_Own = false) : this(PdfPublish_GlobalsPINVOKE.new_OdPdfPublish_OdRectArray__SWIG_2(capacity), bGCMemory_Own || (MemoryManager.GetMemoryManager().GetCurrentTransaction() == null)) {
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (!bGCMemory_Own && mt != null)
          mt.AddObject(new OdPdfPublish_OdRectArray(swigCPtr.Handle, true));

    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdRectArray_size(swigCPtr);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdRectArray_capacity(swigCPtr);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdRectArray_reserve(swigCPtr, n);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the Capacity setter, resize has no managed range check, so any limits are left to the
  /// native side.
  /// </summary>
  public void resize(uint logicalLength) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdRectArray_resize(swigCPtr, logicalLength);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdRectArray_Clear(swigCPtr);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Add, like Insert, the Remove methods, Clear and resize, can change Count, so an enumerator
  /// created earlier stops at its next MoveNext.
  /// </summary>
  public void Add(OdGsDCRect val) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdRectArray_Add(swigCPtr, OdGsDCRect.getCPtr(val));
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ownership true: the returned wrapper deletes its native rect when disposed, independent of
  /// this list.
  /// </summary>
  private OdGsDCRect getitemcopy(int index) {
    OdGsDCRect ret = new OdGsDCRect(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdRectArray_getitemcopy(swigCPtr, index), true);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ownership false: the returned wrapper does not delete its native rect, so it should not be
  /// used after this array is disposed or the element is removed.
  /// </summary>
  private OdGsDCRect getitem(int index) {
    OdGsDCRect ret = new OdGsDCRect(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdRectArray_getitem(swigCPtr, index), false);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, OdGsDCRect val) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdRectArray_setitem(swigCPtr, index, OdGsDCRect.getCPtr(val));
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the handle of values is passed, so a null values reaches the native side as a zero
  /// handle.
  /// </summary>
  public void AddRange(OdPdfPublish_OdRectArray values) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdRectArray_AddRange(swigCPtr, OdPdfPublish_OdRectArray.getCPtr(values));
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdPdfPublish_OdRectArray GetRange(int index, int count) {
    // The returned wrapper owns the new native array it wraps, so disposing it deletes that array.
    OdPdfPublish_OdRectArray ret = new OdPdfPublish_OdRectArray(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdRectArray_GetRange(swigCPtr, index, count), true);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, OdGsDCRect x) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdRectArray_Insert(swigCPtr, index, OdGsDCRect.getCPtr(x));
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, OdPdfPublish_OdRectArray values) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdRectArray_InsertRange(swigCPtr, index, OdPdfPublish_OdRectArray.getCPtr(values));
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdRectArray_RemoveAt(swigCPtr, index);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdRectArray_RemoveRange(swigCPtr, index, count);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like GetRange, the result owns its new native array regardless of any active
  /// MemoryTransaction, so it must be disposed or left to the finalizer.
  /// </summary>
  public static OdPdfPublish_OdRectArray Repeat(OdGsDCRect value, int count) {
    OdPdfPublish_OdRectArray ret = new OdPdfPublish_OdRectArray(PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdRectArray_Repeat(OdGsDCRect.getCPtr(value), count), true);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdRectArray_Reverse__SWIG_0(swigCPtr);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdRectArray_Reverse__SWIG_1(swigCPtr, index, count);
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, OdPdfPublish_OdRectArray values) {
    PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdRectArray_SetRange(swigCPtr, index, OdPdfPublish_OdRectArray.getCPtr(values));
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove pass the value's handle and let the native side
  /// compare elements, so the result does not depend on which managed wrapper instance is passed.
  /// </summary>
  public bool Contains(OdGsDCRect value) {
    bool ret = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdRectArray_Contains(swigCPtr, OdGsDCRect.getCPtr(value));
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(OdGsDCRect value) {
    int ret = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdRectArray_IndexOf(swigCPtr, OdGsDCRect.getCPtr(value));
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(OdGsDCRect value) {
    int ret = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdRectArray_LastIndexOf(swigCPtr, OdGsDCRect.getCPtr(value));
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(OdGsDCRect value) {
    bool ret = PdfPublish_GlobalsPINVOKE.OdPdfPublish_OdRectArray_Remove(swigCPtr, OdGsDCRect.getCPtr(value));
    if (PdfPublish_GlobalsPINVOKE.SWIGPendingException.Pending) throw PdfPublish_GlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
