/*
 * Wraps a native property whose value is a TimeRange object, reached through a HandleRef. Reading
 * Data yields a fresh TimeRange wrapper that owns its native pointer, writing passes the value's
 * handle and rethrows pending native errors, and OnChanged exposes the property's change signal
 * without owning it. Native deletion happens once, and only for an owning wrapper.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class PropertyTimeRange : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyTimeRange(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyTimeRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyTimeRange() {
    Dispose(false);
  }

  public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Zeroing the handle after the first pass turns any later Dispose, explicit or from the
      // finalizer, into a no-op.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_PropertyTimeRange(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public TimeRange Data {
    set {
      SetDataInternal(value);
    } 
    get {
      return GetDataInternal();
    } 
  }

  public PropertyTimeRange() : this(HarmonyPINVOKE.new_PropertyTimeRange__SWIG_0(), true) {
  }

  public PropertyTimeRange(PropertyTimeRange value) : this(HarmonyPINVOKE.new_PropertyTimeRange__SWIG_1(PropertyTimeRange.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new native property is built from value's handle, and a null value passes a zero handle.
  /// </summary>
  public PropertyTimeRange(TimeRange value) : this(HarmonyPINVOKE.new_PropertyTimeRange__SWIG_2(TimeRange.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyTimeRange_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyTimeRange_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal TimeRange GetDataInternal() {
    // Each read creates a TimeRange wrapper that owns the returned pointer and deletes it when
    // disposed or finalized.
    TimeRange ret = new TimeRange(HarmonyPINVOKE.PropertyTimeRange_GetDataInternal(swigCPtr), true);
    return ret;
  }

  internal void SetDataInternal(TimeRange value) {
    HarmonyPINVOKE.PropertyTimeRange_SetDataInternal(swigCPtr, TimeRange.getCPtr(value));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
