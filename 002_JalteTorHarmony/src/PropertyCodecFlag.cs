/*
 * Exposes a native property holding a CodecFlag to managed code. A wrapper owns its native object
 * when built by the parameterless, copy or value constructor, or by the pointer constructor with
 * cMemoryOwn true. That object is freed once, by whichever of Dispose or the finalizer runs first.
 * Reads and writes of Data go through the internal get and set methods and reach the native side
 * as int.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class PropertyCodecFlag : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyCodecFlag(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyCodecFlag obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyCodecFlag() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already released the native object, so the finalizer would have nothing
    // left to do and is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_PropertyCodecFlag(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CodecFlag Data {
    set {
      SetDataInternal(value);
    } 
    get {
      CodecFlag ret = GetDataInternal();
      return ret;
    } 
  }

  public PropertyCodecFlag() : this(HarmonyPINVOKE.new_PropertyCodecFlag__SWIG_0(), true) {
  }

  public PropertyCodecFlag(PropertyCodecFlag value) : this(HarmonyPINVOKE.new_PropertyCodecFlag__SWIG_1(PropertyCodecFlag.getCPtr(value)), true) {
    // The native copy reports failure by recording a pending exception rather than by returning an
    // error. Rethrowing it here makes the failure surface to the caller of the constructor.
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyCodecFlag(CodecFlag value) : this(HarmonyPINVOKE.new_PropertyCodecFlag__SWIG_2((int)value), true) {
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyCodecFlag_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyCodecFlag_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal CodecFlag GetDataInternal() {
    CodecFlag ret = (CodecFlag)HarmonyPINVOKE.PropertyCodecFlag_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(CodecFlag value) {
    HarmonyPINVOKE.PropertyCodecFlag_SetDataInternal(swigCPtr, (int)value);
  }

}

}
