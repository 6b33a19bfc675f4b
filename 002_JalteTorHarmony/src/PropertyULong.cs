/*
 * Wraps a native property holding a ulong, which is passed by value across HarmonyPINVOKE. Only
 * the copy constructor checks for a pending native exception; the ulong constructor, the getter
 * and the setter do not. OnChanged exposes a borrowed SignalVoid, and disposal deletes the native
 * object once when it is owned.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class PropertyULong : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyULong(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so native calls get a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(PropertyULong obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyULong() {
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
          // Ownership is dropped before the delete call, so disposing this instance again cannot
          // delete twice.
          HarmonyPINVOKE.delete_PropertyULong(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ulong Data {
    set {
      SetDataInternal(value);
    } 
    get {
      return GetDataInternal();
    } 
  }

  public PropertyULong() : this(HarmonyPINVOKE.new_PropertyULong__SWIG_0(), true) {
  }

  public PropertyULong(PropertyULong value) : this(HarmonyPINVOKE.new_PropertyULong__SWIG_1(PropertyULong.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyULong(ulong value) : this(HarmonyPINVOKE.new_PropertyULong__SWIG_2(value), true) {
  }

  public SignalVoid OnChanged {
    set {
      // Setting null passes a zero handle to the native side.
      HarmonyPINVOKE.PropertyULong_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyULong_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal ulong GetDataInternal() {
    // The value is returned directly, with no managed wrapper to dispose.
    ulong ret = HarmonyPINVOKE.PropertyULong_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(ulong value) {
    HarmonyPINVOKE.PropertyULong_SetDataInternal(swigCPtr, value);
  }

}

}
