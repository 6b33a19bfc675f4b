/*
 * Exposes a native rational property to managed code through a HandleRef, forwarding construction,
 * Data reads and writes, and OnChanged to HarmonyPINVOKE. Dispose or the finalizer deletes the
 * native object at most once, and only when this wrapper owns it.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class PropertyRational : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is false the pointer is borrowed, and Dispose leaves the native object alive.
  /// </summary>
  public PropertyRational(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyRational obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyRational() {
    Dispose(false);
  }

  public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared before deleting, under the lock, so a second call cannot delete again; the
  /// handle is zeroed even when the object was not owned.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_PropertyRational(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Rational Data {
    set {
      SetDataInternal(value);
    } 
    get {
      return GetDataInternal();
    } 
  }

  public PropertyRational() : this(HarmonyPINVOKE.new_PropertyRational__SWIG_0(), true) {
  }

  public PropertyRational(PropertyRational value) : this(HarmonyPINVOKE.new_PropertyRational__SWIG_1(PropertyRational.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyRational(Rational value) : this(HarmonyPINVOKE.new_PropertyRational__SWIG_2(Rational.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyRational_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyRational_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal Rational GetDataInternal() {
    // Each read returns a new Rational that owns its native pointer and deletes it on Dispose.
    Rational ret = new Rational(HarmonyPINVOKE.PropertyRational_GetDataInternal(swigCPtr), true);
    return ret;
  }

  internal void SetDataInternal(Rational value) {
    // A native error is parked as a pending exception and rethrown here once the call returns.
    HarmonyPINVOKE.PropertyRational_SetDataInternal(swigCPtr, Rational.getCPtr(value));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
