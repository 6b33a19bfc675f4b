/*
 * Wraps a native integer property. Data forwards each read and write to native code. OnChanged
 * returns a non-owning wrapper around the property's signal, or null when the native pointer is
 * zero. The finalizer and Dispose both go through Dispose(bool), which under a lock deletes the
 * native object once, and only if this wrapper owns it.
 */
namespace JalteTor.Harmony
{

using System;
using System.Runtime.InteropServices;

public class PropertyInt : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyInt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Other wrappers pass this handle into native calls; null gives a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(PropertyInt obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyInt() {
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
          HarmonyPINVOKE.delete_PropertyInt(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int Data {
    set {
      SetDataInternal(value);
    } 
    get {
      return GetDataInternal();
    } 
  }

  public PropertyInt() : this(HarmonyPINVOKE.new_PropertyInt__SWIG_0(), true) {
  }

  public PropertyInt(PropertyInt value) : this(HarmonyPINVOKE.new_PropertyInt__SWIG_1(PropertyInt.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int is passed by value into the native constructor, and the new wrapper owns the result.
  /// </summary>
  public PropertyInt(int value) : this(HarmonyPINVOKE.new_PropertyInt__SWIG_2(value), true) {
  }

  public SignalVoid OnChanged {
    set {
      // Passing null sends a zero signal pointer to native code.
      HarmonyPINVOKE.PropertyInt_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyInt_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal int GetDataInternal() {
    int ret = HarmonyPINVOKE.PropertyInt_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(int value) {
    HarmonyPINVOKE.PropertyInt_SetDataInternal(swigCPtr, value);
  }

}

}
