/*
 * Holds a float inside a native property object and exposes it as Data, with the property's change
 * signal as OnChanged. Construction uses one of three native constructors: default, a copy of
 * another property, or from a float. Every wrapper made this way owns its native object, so
 * Dispose deletes it once.
 */
namespace JalteTor.Harmony
{

using System;
using System.Runtime.InteropServices;

public class PropertyFloat : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyFloat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyFloat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyFloat() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A wrapper built from a raw pointer with cMemoryOwn false skips the delete but still zeroes
      // its handle.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_PropertyFloat(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public float Data {
    set {
      SetDataInternal(value);
    } 
    get {
      return GetDataInternal();
    } 
  }

  public PropertyFloat() : this(HarmonyPINVOKE.new_PropertyFloat__SWIG_0(), true) {
  }

  public PropertyFloat(PropertyFloat value) : this(HarmonyPINVOKE.new_PropertyFloat__SWIG_1(PropertyFloat.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyFloat(float value) : this(HarmonyPINVOKE.new_PropertyFloat__SWIG_2(value), true) {
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyFloat_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyFloat_OnChanged_get(swigCPtr);
      // The signal wrapper does not own its pointer, so disposing it leaves the native signal in
      // place. A zero pointer yields null.
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal float GetDataInternal() {
    float ret = HarmonyPINVOKE.PropertyFloat_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(float value) {
    HarmonyPINVOKE.PropertyFloat_SetDataInternal(swigCPtr, value);
  }

}

}
