/*
 * Gives managed code a disposable handle on a native property whose value is a SizeUInt, with each
 * member forwarding to a HarmonyPINVOKE entry point. The constructors that take an object argument
 * check for a pending native exception afterwards, and OnChanged exposes the change signal as a
 * non-owning wrapper.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class PropertySizeUInt : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertySizeUInt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The method is static so it can accept null, which yields a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(PropertySizeUInt obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertySizeUInt() {
    Dispose(false);
  }

  public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// disposing is not consulted, so both paths release the native object the same way, under a lock
  /// on this instance.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_PropertySizeUInt(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SizeUInt Data {
    set {
      SetDataInternal(value);
    } 
    get {
      return GetDataInternal();
    } 
  }

  public PropertySizeUInt() : this(HarmonyPINVOKE.new_PropertySizeUInt__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a separate native object from value's handle and owns it; native errors are rethrown
  /// after the call.
  /// </summary>
  public PropertySizeUInt(PropertySizeUInt value) : this(HarmonyPINVOKE.new_PropertySizeUInt__SWIG_1(PropertySizeUInt.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertySizeUInt(SizeUInt value) : this(HarmonyPINVOKE.new_PropertySizeUInt__SWIG_2(SizeUInt.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertySizeUInt_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertySizeUInt_OnChanged_get(swigCPtr);
      // Because the wrapper is non-owning, disposing the returned SignalVoid leaves the property's
      // signal in place.
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal SizeUInt GetDataInternal() {
    SizeUInt ret = new SizeUInt(HarmonyPINVOKE.PropertySizeUInt_GetDataInternal(swigCPtr), true);
    return ret;
  }

  internal void SetDataInternal(SizeUInt value) {
    HarmonyPINVOKE.PropertySizeUInt_SetDataInternal(swigCPtr, SizeUInt.getCPtr(value));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
