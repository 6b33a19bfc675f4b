/*
 * Lets managed code hold and observe a native property whose value is a ColorNominalRange. The
 * HandleRef ties the native pointer to this wrapper. The ownership flag decides whether Dispose
 * deletes the native object or only drops the pointer. The enum crosses to native code as its int
 * value: a member whose underlying value is 1 is sent and received as 1.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class PropertyColorNominalRange : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. Pass true only if this wrapper is to delete it, because two
  /// owning wrappers over one pointer would each call delete on it.
  /// </summary>
  public PropertyColorNominalRange(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyColorNominalRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyColorNominalRange() {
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
          HarmonyPINVOKE.delete_PropertyColorNominalRange(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ColorNominalRange Data {
    set {
      SetDataInternal(value);
    } 
    get {
      ColorNominalRange ret = GetDataInternal();
      return ret;
    } 
  }

  public PropertyColorNominalRange() : this(HarmonyPINVOKE.new_PropertyColorNominalRange__SWIG_0(), true) {
  }

  public PropertyColorNominalRange(PropertyColorNominalRange value) : this(HarmonyPINVOKE.new_PropertyColorNominalRange__SWIG_1(PropertyColorNominalRange.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyColorNominalRange(ColorNominalRange value) : this(HarmonyPINVOKE.new_PropertyColorNominalRange__SWIG_2((int)value), true) {
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyColorNominalRange_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      // A zero pointer yields null. Otherwise a new SignalVoid is built over the signal with false
      // as its ownership flag, so the property remains the owner.
      IntPtr cPtr = HarmonyPINVOKE.PropertyColorNominalRange_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal ColorNominalRange GetDataInternal() {
    ColorNominalRange ret = (ColorNominalRange)HarmonyPINVOKE.PropertyColorNominalRange_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(ColorNominalRange value) {
    HarmonyPINVOKE.PropertyColorNominalRange_SetDataInternal(swigCPtr, (int)value);
  }

}

}
