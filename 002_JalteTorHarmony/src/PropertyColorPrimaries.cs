/*
 * Wraps a native property that stores a ColorPrimaries value and exposes its change signal. Every
 * constructor ends in the (IntPtr, bool) constructor, which records the pointer and the ownership.
 * Everything after that goes through swigCPtr until Dispose resets it to zero.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class PropertyColorPrimaries : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Visible to subclasses. Dispose sets it to false before the delete call, so a second pass
  /// cannot delete the object again.
  /// </summary>
  protected bool swigCMemOwn;

  public PropertyColorPrimaries(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyColorPrimaries obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyColorPrimaries() {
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
          HarmonyPINVOKE.delete_PropertyColorPrimaries(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ColorPrimaries Data {
    // Each set goes straight to the native object as an int. Nothing is cached in the wrapper, so
    // every get re-reads the native state.
    set {
      SetDataInternal(value);
    } 
    get {
      ColorPrimaries ret = GetDataInternal();
      return ret;
    } 
  }

  public PropertyColorPrimaries() : this(HarmonyPINVOKE.new_PropertyColorPrimaries__SWIG_0(), true) {
  }

  public PropertyColorPrimaries(PropertyColorPrimaries value) : this(HarmonyPINVOKE.new_PropertyColorPrimaries__SWIG_1(PropertyColorPrimaries.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyColorPrimaries(ColorPrimaries value) : this(HarmonyPINVOKE.new_PropertyColorPrimaries__SWIG_2((int)value), true) {
  }

  public SignalVoid OnChanged {
    set {
      // A null value is sent as a zero handle.
      HarmonyPINVOKE.PropertyColorPrimaries_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyColorPrimaries_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal ColorPrimaries GetDataInternal() {
    ColorPrimaries ret = (ColorPrimaries)HarmonyPINVOKE.PropertyColorPrimaries_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(ColorPrimaries value) {
    HarmonyPINVOKE.PropertyColorPrimaries_SetDataInternal(swigCPtr, (int)value);
  }

}

}
