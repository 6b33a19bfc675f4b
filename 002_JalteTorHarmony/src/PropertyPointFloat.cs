/*
 * Wraps a native property holding a PointFloat, together with its change signal. The point is a
 * native object. Setting Data passes the PointFloat's handle and rethrows any pending native
 * exception. Reading Data returns a new wrapper that owns the returned pointer. The property
 * object itself is deleted by Dispose or the finalizer only while swigCMemOwn is true.
 */
namespace JalteTor.Harmony
{

using System;
using System.Runtime.InteropServices;

public class PropertyPointFloat : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyPointFloat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyPointFloat obj) {
    // Null maps to a zero handle, so a missing property reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyPointFloat() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_PropertyPointFloat(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PointFloat Data {
    set {
      SetDataInternal(value);
    } 
    get {
      return GetDataInternal();
    } 
  }

  public PropertyPointFloat() : this(HarmonyPINVOKE.new_PropertyPointFloat__SWIG_0(), true) {
  }

  public PropertyPointFloat(PropertyPointFloat value) : this(HarmonyPINVOKE.new_PropertyPointFloat__SWIG_1(PropertyPointFloat.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyPointFloat(PointFloat value) : this(HarmonyPINVOKE.new_PropertyPointFloat__SWIG_2(PointFloat.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyPointFloat_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyPointFloat_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal PointFloat GetDataInternal() {
    // Ownership is true, so every read returns a distinct wrapper that deletes its native point
    // when disposed or finalized.
    PointFloat ret = new PointFloat(HarmonyPINVOKE.PropertyPointFloat_GetDataInternal(swigCPtr), true);
    return ret;
  }

  internal void SetDataInternal(PointFloat value) {
    HarmonyPINVOKE.PropertyPointFloat_SetDataInternal(swigCPtr, PointFloat.getCPtr(value));
    // This check runs after the native call returns, so a native error during assignment surfaces
    // here as a managed exception.
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
