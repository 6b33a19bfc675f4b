/*
 * Wraps a native property holding a MediaStabilizationType, which is passed to and from
 * HarmonyPINVOKE as an int. Reads and writes of Data go straight to the native object, OnChanged
 * gives access to its change signal, and the native object is deleted once when an owning wrapper
 * is disposed or finalized.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class PropertyStabilization : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyStabilization(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyStabilization obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyStabilization() {
    Dispose(false);
  }

  public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle marks a wrapper that is already disposed or was built on a null pointer, so
      // nothing is done.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_PropertyStabilization(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public MediaStabilizationType Data {
    set {
      SetDataInternal(value);
    } 
    get {
      return GetDataInternal();
    } 
  }

  public PropertyStabilization() : this(HarmonyPINVOKE.new_PropertyStabilization__SWIG_0(), true) {
  }

  public PropertyStabilization(PropertyStabilization value) : this(HarmonyPINVOKE.new_PropertyStabilization__SWIG_1(PropertyStabilization.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the constructors that take an object, this one is not followed by a pending-exception
  /// check.
  /// </summary>
  public PropertyStabilization(MediaStabilizationType value) : this(HarmonyPINVOKE.new_PropertyStabilization__SWIG_2((int)value), true) {
  }

  public SignalVoid OnChanged {
    set {
      // Passing null sends a zero handle to the native setter.
      HarmonyPINVOKE.PropertyStabilization_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyStabilization_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal MediaStabilizationType GetDataInternal() {
    // An int with no matching member is cast through unchanged rather than rejected.
    MediaStabilizationType ret = (MediaStabilizationType)HarmonyPINVOKE.PropertyStabilization_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(MediaStabilizationType value) {
    HarmonyPINVOKE.PropertyStabilization_SetDataInternal(swigCPtr, (int)value);
  }

}

}
