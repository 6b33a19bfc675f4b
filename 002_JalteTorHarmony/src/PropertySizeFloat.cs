/*
 * Wraps a native property holding a SizeFloat value, reached through a HandleRef and
 * HarmonyPINVOKE. Reading Data hands back newly owned SizeFloat wrappers, writing passes the
 * value's handle and rethrows any pending native error, and OnChanged returns a borrowed
 * SignalVoid. Native deletion happens once, through Dispose or the finalizer, and only for an
 * owning wrapper.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class PropertySizeFloat : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Passing true for cMemoryOwn makes this wrapper responsible for deleting the native object.
  /// </summary>
  public PropertySizeFloat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertySizeFloat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertySizeFloat() {
    Dispose(false);
  }

  public void Dispose() {
      Dispose(true);
      // After an explicit Dispose the finalizer is suppressed, since the native object has already
      // been handled.
      global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_PropertySizeFloat(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SizeFloat Data {
    set {
      SetDataInternal(value);
    } 
    get {
      return GetDataInternal();
    } 
  }

  public PropertySizeFloat() : this(HarmonyPINVOKE.new_PropertySizeFloat__SWIG_0(), true) {
  }

  public PropertySizeFloat(PropertySizeFloat value) : this(HarmonyPINVOKE.new_PropertySizeFloat__SWIG_1(PropertySizeFloat.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertySizeFloat(SizeFloat value) : this(HarmonyPINVOKE.new_PropertySizeFloat__SWIG_2(SizeFloat.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public SignalVoid OnChanged {
    set {
      // A null value passes a zero handle to the native setter.
      HarmonyPINVOKE.PropertySizeFloat_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertySizeFloat_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal SizeFloat GetDataInternal() {
    // The wrapper owns the returned pointer and frees it on Dispose or finalization.
    SizeFloat ret = new SizeFloat(HarmonyPINVOKE.PropertySizeFloat_GetDataInternal(swigCPtr), true);
    return ret;
  }

  internal void SetDataInternal(SizeFloat value) {
    HarmonyPINVOKE.PropertySizeFloat_SetDataInternal(swigCPtr, SizeFloat.getCPtr(value));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
