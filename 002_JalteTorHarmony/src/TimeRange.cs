/*
 * Wraps a native time range whose StartTime and EndTime are stored as ulong values on the native
 * side. Each property access is a separate native call, so the wrapper caches nothing. Ownership
 * and disposal follow the constructor flag: an owned native object is deleted once and the handle
 * is zeroed afterwards.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class TimeRange : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public TimeRange(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TimeRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TimeRange() {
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
          HarmonyPINVOKE.delete_TimeRange(swigCPtr);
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

  public ulong StartTime {
    set {
      // Start and end can be set independently, and nothing in this wrapper keeps them in order.
      HarmonyPINVOKE.TimeRange_StartTime_set(swigCPtr, value);
    } 
    get {
      ulong ret = HarmonyPINVOKE.TimeRange_StartTime_get(swigCPtr);
      return ret;
    } 
  }

  public ulong EndTime {
    set {
      HarmonyPINVOKE.TimeRange_EndTime_set(swigCPtr, value);
    } 
    get {
      ulong ret = HarmonyPINVOKE.TimeRange_EndTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native range from the two values and owns it; both values are passed through
  /// unchanged.
  /// </summary>
  public TimeRange(ulong start_time, ulong end_time) : this(HarmonyPINVOKE.new_TimeRange(start_time, end_time), true) {
  }

}

}
