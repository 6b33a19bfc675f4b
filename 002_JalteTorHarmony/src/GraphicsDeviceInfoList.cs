/*
 * Wraps a native list of graphics device descriptions and exposes a read-only indexer and Count.
 * Each index read calls the native getitem and wraps the result without ownership, so disposing a
 * GraphicsDeviceInfo taken from it never frees list memory. Owned lists are deleted once, on
 * Dispose or in the finalizer.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The list GraphicsDevice.List returns.
/// </summary>
public class GraphicsDeviceInfoList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GraphicsDeviceInfoList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GraphicsDeviceInfoList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GraphicsDeviceInfoList() {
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
          HarmonyPINVOKE.delete_GraphicsDeviceInfoList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr ret = IntPtr.Zero;
    lock(this) {
      ret = swigCPtr.Handle;
      swigCPtr = new HandleRef(this, cPtr);
    }
    return ret;
  }

  /// <summary>
  /// The items point into the list, so they last as long as it does.
  /// </summary>
  public GraphicsDeviceInfo this[int index] {
    get {
      return getitem(index);
    }
  }

  /// <summary>
  /// Narrows the native unsigned size to int so it matches the indexer's int index.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  private GraphicsDeviceInfo getitem(int index) {
    // Builds a new wrapper on each read, so two reads of one index give two distinct objects over
    // the same item.
    GraphicsDeviceInfo ret = new GraphicsDeviceInfo(HarmonyPINVOKE.GraphicsDeviceInfoList_getitem(swigCPtr, index), false);
    // Any exception the native side recorded during getitem is rethrown here, before a wrapper is
    // returned.
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint size() {
    uint ret = HarmonyPINVOKE.GraphicsDeviceInfoList_size(swigCPtr);
    return ret;
  }

}

}
