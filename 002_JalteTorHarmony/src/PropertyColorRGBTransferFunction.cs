/*
 * Keeps a native property holding a ColorRGBTransferFunction, along with its change signal, behind
 * a disposable managed wrapper. The value lives only on the native side; the wrapper stores just
 * the pointer and whether it owns it. Enum values are converted to int on the way in and cast back
 * on the way out. After Dispose the handle is zero, and the wrapper no longer refers to the native
 * object.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class PropertyColorRGBTransferFunction : IDisposable {
  /// <summary>
  /// A HandleRef, rather than a bare IntPtr, keeps this wrapper from being collected while a native
  /// call that uses the pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyColorRGBTransferFunction(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyColorRGBTransferFunction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyColorRGBTransferFunction() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // This check makes repeated Dispose calls harmless, because only the first one sees a nonzero
    // handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_PropertyColorRGBTransferFunction(swigCPtr);
        }
        // The handle is cleared even when the wrapper did not own the pointer, so a borrowing
        // wrapper also stops referring to the native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ColorRGBTransferFunction Data {
    set {
      SetDataInternal(value);
    } 
    get {
      ColorRGBTransferFunction ret = GetDataInternal();
      return ret;
    } 
  }

  public PropertyColorRGBTransferFunction() : this(HarmonyPINVOKE.new_PropertyColorRGBTransferFunction__SWIG_0(), true) {
  }

  public PropertyColorRGBTransferFunction(PropertyColorRGBTransferFunction value) : this(HarmonyPINVOKE.new_PropertyColorRGBTransferFunction__SWIG_1(PropertyColorRGBTransferFunction.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyColorRGBTransferFunction(ColorRGBTransferFunction value) : this(HarmonyPINVOKE.new_PropertyColorRGBTransferFunction__SWIG_2((int)value), true) {
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyColorRGBTransferFunction_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyColorRGBTransferFunction_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal ColorRGBTransferFunction GetDataInternal() {
    ColorRGBTransferFunction ret = (ColorRGBTransferFunction)HarmonyPINVOKE.PropertyColorRGBTransferFunction_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(ColorRGBTransferFunction value) {
    HarmonyPINVOKE.PropertyColorRGBTransferFunction_SetDataInternal(swigCPtr, (int)value);
  }

}

}
