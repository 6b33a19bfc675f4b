/*
 * Wraps a native property holding a uint, with Data passed by value to and from HarmonyPINVOKE and
 * no pending-exception checks around those calls. OnChanged returns the native change signal as a
 * non-owning wrapper, and Dispose deletes the native object once if it is owned.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class PropertyUInt : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// A wrapper made with cMemoryOwn false does not delete the native object in Dispose.
  /// </summary>
  public PropertyUInt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyUInt obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyUInt() {
    Dispose(false);
  }

  public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes Dispose calls on this instance, including one from the finalizer thread.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_PropertyUInt(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public uint Data {
    set {
      SetDataInternal(value);
    } 
    get {
      return GetDataInternal();
    } 
  }

  public PropertyUInt() : this(HarmonyPINVOKE.new_PropertyUInt__SWIG_0(), true) {
  }

  public PropertyUInt(PropertyUInt value) : this(HarmonyPINVOKE.new_PropertyUInt__SWIG_1(PropertyUInt.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the uint directly, so no handle or pending-exception check is involved.
  /// </summary>
  public PropertyUInt(uint value) : this(HarmonyPINVOKE.new_PropertyUInt__SWIG_2(value), true) {
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyUInt_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyUInt_OnChanged_get(swigCPtr);
      // A zero pointer returns null; otherwise the signal is wrapped without ownership.
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal uint GetDataInternal() {
    uint ret = HarmonyPINVOKE.PropertyUInt_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(uint value) {
    HarmonyPINVOKE.PropertyUInt_SetDataInternal(swigCPtr, value);
  }

}

}
