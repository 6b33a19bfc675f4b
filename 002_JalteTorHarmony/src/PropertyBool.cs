/*
 * Wraps a native bool property object behind a pointer handle, so managed code can read and write
 * its value and reach its change signal. Each public constructor obtains a native object and hands
 * it to the (IntPtr, bool) constructor with ownership set to true. Dispose or the finalizer then
 * deletes an owned object once through the interop layer. Data reads and writes go straight to the
 * native object, and nothing is cached in the wrapper.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class PropertyBool : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; a wrapper built with false only borrows
  /// it.
  /// </summary>
  protected bool swigCMemOwn;

  public PropertyBool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyBool obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of the
    // call throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyBool() {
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
          HarmonyPINVOKE.delete_PropertyBool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool Data {
    set {
      SetDataInternal(value);
    } 
    get {
      bool ret = GetDataInternal();
      return ret;
    } 
  }

  public PropertyBool() : this(HarmonyPINVOKE.new_PropertyBool__SWIG_0(), true) {
  }

  public PropertyBool(PropertyBool value) : this(HarmonyPINVOKE.new_PropertyBool__SWIG_1(PropertyBool.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyBool(bool value) : this(HarmonyPINVOKE.new_PropertyBool__SWIG_2(value), true) {
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyBool_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyBool_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal bool GetDataInternal() {
    bool ret = HarmonyPINVOKE.PropertyBool_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(bool value) {
    HarmonyPINVOKE.PropertyBool_SetDataInternal(swigCPtr, value);
  }

}

}
