// Stand-in for the kernel's managed assembly (QUALENIX.Kernel.TD_RootIntegrated), which belongs to the
// commercial SDK and can't be had here. It holds only what the PdfPublish wrappers in src/ and their
// callers use. Where a class wraps native memory, that memory lives in the native stand-in
// (stubs/native), the same library that src/ calls.
namespace QUALENIX.Kernel.TD_RootIntegrated {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal static class KernelPINVOKE {
  private const string Library = "PdfPublish_Globals";

  [DllImport(Library)] public static extern void delete_OdRxObject(HandleRef self);
  [DllImport(Library)] public static extern IntPtr OdRxObject_isA(HandleRef self);
  [DllImport(Library)] public static extern IntPtr OdRxObject_queryX(HandleRef self, HandleRef protocolClass);
  // Returns the text of the error that the copy raised, or null.
  [DllImport(Library)] [return: MarshalAs(UnmanagedType.LPWStr)] public static extern string OdRxObject_copyFrom(HandleRef self, HandleRef source);
  [DllImport(Library)] public static extern IntPtr new_OdGsDCRect(int xMin, int yMin, int xMax, int yMax);
  [DllImport(Library)] public static extern int OdGsDCRect_coordinate(HandleRef self, int index);
  [DllImport(Library)] public static extern void delete_OdGsDCRect(HandleRef self);
  [DllImport(Library)] public static extern IntPtr new_OdTimeStamp(long ticks);
  [DllImport(Library)] public static extern long OdTimeStamp_ticks(HandleRef self);
  [DllImport(Library)] public static extern void delete_OdTimeStamp(HandleRef self);
  [DllImport(Library)] public static extern IntPtr new_OdStreamBuf();
  [DllImport(Library)] public static extern IntPtr OdStreamBuf_data(HandleRef self, out int length);
}

/// <summary>
/// Base of every reference-counted native object; an owning wrapper releases one reference.
/// </summary>
public class OdRxObject : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public OdRxObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OdRxObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdRxObject() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          KernelPINVOKE.delete_OdRxObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual OdRxClass isA() {
    return (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), KernelPINVOKE.OdRxObject_isA(swigCPtr), false);
  }

  public virtual OdRxObject queryX(OdRxClass protocolClass) {
    return Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), KernelPINVOKE.OdRxObject_queryX(swigCPtr, getCPtr(protocolClass)), false);
  }

  public virtual void copyFrom(OdRxObject pSource) {
    string error = KernelPINVOKE.OdRxObject_copyFrom(swigCPtr, getCPtr(pSource));
    if (error != null) throw new OdError(error);
  }
}

public class OdRxClass : OdRxObject {
  public OdRxClass(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
}

public static class Helpers {
  /// <summary>
  /// Null for a zero pointer, else a wrapper of the requested type over it, owning it or not.
  /// </summary>
  public static OdRxObject odrxCreateObjectInternalUniversal(Type type, IntPtr cPtr, bool cMemoryOwn) {
    return (cPtr == IntPtr.Zero) ? null : (OdRxObject)Activator.CreateInstance(type, cPtr, cMemoryOwn);
  }

  public static T odCreateObjectInternal<T>(Type type, IntPtr cPtr, bool cMemoryOwn) where T : OdRxObject {
    return (T)odrxCreateObjectInternalUniversal(type, cPtr, cMemoryOwn);
  }
}

/// <summary>
/// Keeps a director object, and so the delegates that native code calls, reachable.
/// </summary>
public static class DelegateHolder {
  private static readonly List<object> held = new List<object>();

  public static void OnHoldSwigDirectorDelegates<T>(T obj) {
    lock (held) held.Add(obj);
  }
}

/// <summary>
/// One per thread. While a transaction is open, the wrappers that own new native objects go to it.
/// </summary>
public class MemoryManager {
  [ThreadStatic] private static MemoryManager manager;
  private MemoryTransaction current;

  public static MemoryManager GetMemoryManager() {
    return manager ?? (manager = new MemoryManager());
  }

  public MemoryTransaction GetCurrentTransaction() {
    return current;
  }

  public MemoryTransaction StartTransaction() {
    return current = new MemoryTransaction();
  }

  /// <summary>
  /// Ends the transaction: every object it holds is disposed, the last added first.
  /// </summary>
  public void StopTransaction(MemoryTransaction transaction) {
    if (current == transaction) current = null;
    transaction.DisposeObjects();
  }
}

public class MemoryTransaction {
  private readonly List<IDisposable> objects = new List<IDisposable>();

  public void AddObject(IDisposable obj) {
    objects.Add(obj);
  }

  internal void DisposeObjects() {
    for (int i = objects.Count - 1; i >= 0; i--) objects[i].Dispose();
    objects.Clear();
  }
}

public class OdError : Exception {
  public OdError(string message) : base(message) {
  }
}

public class OdEdEmptyInput : OdError {
  public OdEdEmptyInput(string message) : base(message) {
  }
}

public class OdEdOtherInput : OdError {
  public OdEdOtherInput(string message) : base(message) {
  }
}

/// <summary>
/// A device rectangle, four integers in native memory.
/// </summary>
public class OdGsDCRect : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public OdGsDCRect(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public OdGsDCRect(int xMin, int yMin, int xMax, int yMax) : this(KernelPINVOKE.new_OdGsDCRect(xMin, yMin, xMax, yMax), true) {
  }

  public static HandleRef getCPtr(OdGsDCRect obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public int xMin { get { return KernelPINVOKE.OdGsDCRect_coordinate(swigCPtr, 0); } }
  public int yMin { get { return KernelPINVOKE.OdGsDCRect_coordinate(swigCPtr, 1); } }
  public int xMax { get { return KernelPINVOKE.OdGsDCRect_coordinate(swigCPtr, 2); } }
  public int yMax { get { return KernelPINVOKE.OdGsDCRect_coordinate(swigCPtr, 3); } }

  ~OdGsDCRect() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          KernelPINVOKE.delete_OdGsDCRect(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}

/// <summary>
/// A date and time in native memory.
/// </summary>
public class OdTimeStamp : IDisposable {
  private HandleRef swigCPtr;

  public OdTimeStamp(DateTime time) {
    swigCPtr = new HandleRef(this, KernelPINVOKE.new_OdTimeStamp(time.Ticks));
  }

  public static HandleRef getCPtr(OdTimeStamp obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public DateTime ToDateTime() {
    return new DateTime(KernelPINVOKE.OdTimeStamp_ticks(swigCPtr));
  }

  ~OdTimeStamp() {
    Dispose();
  }

  public void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        KernelPINVOKE.delete_OdTimeStamp(swigCPtr);
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    GC.SuppressFinalize(this);
  }
}

/// <summary>
/// A stream in native memory; the bytes written into it can be read back.
/// </summary>
public class OdStreamBuf : OdRxObject {
  public OdStreamBuf() : base(KernelPINVOKE.new_OdStreamBuf(), true) {
  }

  public byte[] ToArray() {
    IntPtr data = KernelPINVOKE.OdStreamBuf_data(getCPtr(this), out int length);
    byte[] bytes = new byte[length];
    Marshal.Copy(data, bytes, 0, length);
    return bytes;
  }
}

}
