/*
 * Wraps a native property holding a PlayerSeekMode, with Data for the value and OnChanged for the
 * native change signal. The mode is exchanged as its underlying int in the constructor, setter and
 * getter. Public constructors produce owning wrappers. Dispose deletes the native object under a
 * lock and zeroes the handle, and the finalizer does the same if Dispose was never called.
 */
namespace JalteTor.Harmony
{

using System;
using System.Runtime.InteropServices;

public class PropertyPlayerSeekMode : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyPlayerSeekMode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // With cMemoryOwn false this wrapper never deletes the native object; Dispose only forgets the
    // pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyPlayerSeekMode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyPlayerSeekMode() {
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
          HarmonyPINVOKE.delete_PropertyPlayerSeekMode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PlayerSeekMode Data {
    set {
      SetDataInternal(value);
    } 
    get {
      return GetDataInternal();
    } 
  }

  public PropertyPlayerSeekMode() : this(HarmonyPINVOKE.new_PropertyPlayerSeekMode__SWIG_0(), true) {
  }

  public PropertyPlayerSeekMode(PropertyPlayerSeekMode value) : this(HarmonyPINVOKE.new_PropertyPlayerSeekMode__SWIG_1(PropertyPlayerSeekMode.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyPlayerSeekMode(PlayerSeekMode value) : this(HarmonyPINVOKE.new_PropertyPlayerSeekMode__SWIG_2((int)value), true) {
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyPlayerSeekMode_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyPlayerSeekMode_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal PlayerSeekMode GetDataInternal() {
    // The cast does not validate, so an unexpected native int becomes an unnamed PlayerSeekMode.
    PlayerSeekMode ret = (PlayerSeekMode)HarmonyPINVOKE.PropertyPlayerSeekMode_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(PlayerSeekMode value) {
    HarmonyPINVOKE.PropertyPlayerSeekMode_SetDataInternal(swigCPtr, (int)value);
  }

}

}
