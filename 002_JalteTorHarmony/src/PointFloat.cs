/*
 * Wraps a native point of two floats, whose x and y are read and written on the native object at
 * each access and never cached in the wrapper.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class PointFloat : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native point. The (IntPtr, bool) constructor lets a caller wrap
  /// a pointer it does not own.
  /// </summary>
  protected bool swigCMemOwn;

  public PointFloat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PointFloat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PointFloat() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs from both Dispose and the finalizer. Clearing swigCMemOwn before delete_PointFloat, then
  /// zeroing the handle, turns any later call into a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_PointFloat(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr ptr;
    lock(this) {
      ptr = swigCPtr.Handle;
      swigCPtr = new HandleRef(this, cPtr);
    }
    return ptr;
  }

  public float x {
    set {
      HarmonyPINVOKE.PointFloat_x_set(swigCPtr, value);
    } 
    get {
      float ret = HarmonyPINVOKE.PointFloat_x_get(swigCPtr);
      return ret;
    } 
  }

  public float y {
    set {
      HarmonyPINVOKE.PointFloat_y_set(swigCPtr, value);
    } 
    get {
      float ret = HarmonyPINVOKE.PointFloat_y_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native point with the given coordinates and takes ownership of it.
  /// </summary>
  public PointFloat(float x, float y) : this(HarmonyPINVOKE.new_PointFloat(x, y), true) {
  }
}

}
