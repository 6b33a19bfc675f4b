/*
 * Wraps a native property holding a KeyframeEasing value, along with its change signal. Data
 * forwards to internal get and set calls that exchange the enum with native code as an int.
 * Ownership of the native object is fixed at construction and given up during Dispose.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class PropertyEasing : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyEasing(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyEasing obj) {
    // Used by the copy constructor below to pass a wrapper's native pointer; a null wrapper maps
    // to a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyEasing() {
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
          HarmonyPINVOKE.delete_PropertyEasing(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public KeyframeEasing Data {
    set {
      SetDataInternal(value);
    } 
    get {
      KeyframeEasing ret = GetDataInternal();
      return ret;
    } 
  }

  public PropertyEasing() : this(HarmonyPINVOKE.new_PropertyEasing__SWIG_0(), true) {
  }

  public PropertyEasing(PropertyEasing value) : this(HarmonyPINVOKE.new_PropertyEasing__SWIG_1(PropertyEasing.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyEasing(KeyframeEasing value) : this(HarmonyPINVOKE.new_PropertyEasing__SWIG_2((int)value), true) {
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyEasing_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    // Returns null when the native signal pointer is zero, and otherwise a SignalVoid created with
    // false as its ownership flag.
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyEasing_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal KeyframeEasing GetDataInternal() {
    KeyframeEasing ret = (KeyframeEasing)HarmonyPINVOKE.PropertyEasing_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(KeyframeEasing value) {
    // An enum value outside the defined members, such as (KeyframeEasing)99, is still sent as 99,
    // because the wrapper does not validate it.
    HarmonyPINVOKE.PropertyEasing_SetDataInternal(swigCPtr, (int)value);
  }

}

}
