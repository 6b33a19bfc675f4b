/*
 * Holds a native property whose value is a Reframe.ModeType, which crosses the native boundary as
 * an int. OnChanged hands out the native change signal without taking ownership of it. Disposal
 * deletes the native object only when this wrapper was constructed as its owner.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class PropertyReframeMode : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyReframeMode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
  /// managed exception.
  /// </summary>
  internal static HandleRef getCPtr(PropertyReframeMode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyReframeMode() {
    Dispose(false);
  }

  public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_PropertyReframeMode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Reframe.ModeType Data {
    set {
      SetDataInternal(value);
    } 
    get {
      return GetDataInternal();
    } 
  }

  public PropertyReframeMode() : this(HarmonyPINVOKE.new_PropertyReframeMode__SWIG_0(), true) {
  }

  /// <summary>
  /// The new native object is built from value's handle, and any native error surfaces as the
  /// pending exception thrown here.
  /// </summary>
  public PropertyReframeMode(PropertyReframeMode value) : this(HarmonyPINVOKE.new_PropertyReframeMode__SWIG_1(PropertyReframeMode.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyReframeMode(Reframe.ModeType value) : this(HarmonyPINVOKE.new_PropertyReframeMode__SWIG_2((int)value), true) {
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyReframeMode_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyReframeMode_OnChanged_get(swigCPtr);
      // The wrapper is created non-owning because the signal belongs to the native property; a
      // zero pointer yields null.
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal Reframe.ModeType GetDataInternal() {
    // The int is cast without a range check, so a ModeType value with no named member can come
    // back.
    Reframe.ModeType ret = (Reframe.ModeType)HarmonyPINVOKE.PropertyReframeMode_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(Reframe.ModeType value) {
    HarmonyPINVOKE.PropertyReframeMode_SetDataInternal(swigCPtr, (int)value);
  }

}

}
