/*
 * Wraps a native property holding a double, with an OnChanged signal for observers. Values pass as
 * double in both directions, with no conversion in this wrapper. The wrapper owns the native
 * object unless it was built from an IntPtr with cMemoryOwn false.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class PropertyDouble : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyDouble(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyDouble obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyDouble() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Only a nonzero handle is released. An owned object is deleted once, and a borrowed one is
    // simply forgotten.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_PropertyDouble(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double Data {
    set {
      SetDataInternal(value);
    } 
    get {
      double ret = GetDataInternal();
      return ret;
    } 
  }

  public PropertyDouble() : this(HarmonyPINVOKE.new_PropertyDouble__SWIG_0(), true) {
  }

  public PropertyDouble(PropertyDouble value) : this(HarmonyPINVOKE.new_PropertyDouble__SWIG_1(PropertyDouble.getCPtr(value)), true) {
    // Any exception recorded by the native copy is raised here, after the wrapper has already
    // taken the returned pointer as owned.
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyDouble(double value) : this(HarmonyPINVOKE.new_PropertyDouble__SWIG_2(value), true) {
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyDouble_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyDouble_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal double GetDataInternal() {
    double ret = HarmonyPINVOKE.PropertyDouble_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(double value) {
    HarmonyPINVOKE.PropertyDouble_SetDataInternal(swigCPtr, value);
  }

}

}
