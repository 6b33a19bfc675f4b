/*
 * Wraps a native property whose Data is exchanged with HarmonyPINVOKE as a ulong, while one
 * constructor takes a SWIGTYPE_p_std__chrono__microseconds wrapper instead. OnChanged yields a
 * non-owning SignalVoid, and disposal deletes the native object once when this wrapper owns it.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class PropertyTime : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyTime(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(PropertyTime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyTime() {
    Dispose(false);
  }

  public void Dispose() {
      Dispose(true);
      // Suppressing finalization stops the finalizer from running Dispose a second time after
      // explicit disposal.
      global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_PropertyTime(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ulong Data {
    set {
      SetDataInternal(value);
    } 
    get {
      return GetDataInternal();
    } 
  }

  public PropertyTime() : this(HarmonyPINVOKE.new_PropertyTime__SWIG_0(), true) {
  }

  public PropertyTime(PropertyTime value) : this(HarmonyPINVOKE.new_PropertyTime__SWIG_1(PropertyTime.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes value's handle, or a zero one if value is null, and rethrows any pending native error.
  /// </summary>
  public PropertyTime(SWIGTYPE_p_std__chrono__microseconds value) : this(HarmonyPINVOKE.new_PropertyTime__SWIG_2(SWIGTYPE_p_std__chrono__microseconds.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyTime_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyTime_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal ulong GetDataInternal() {
    // A plain ulong comes back by value, so no wrapper or ownership is involved.
    ulong ret = HarmonyPINVOKE.PropertyTime_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(ulong value) {
    // No pending-exception check follows this call, unlike the constructors that take an object.
    HarmonyPINVOKE.PropertyTime_SetDataInternal(swigCPtr, value);
  }

}

}
