/*
 * Exposes a native string property, with the string marshalled by the HarmonyPINVOKE declarations
 * on the way in and out. The Data getter and setter delegate to the internal helpers, the setter
 * and the value-taking constructors rethrow any pending native exception, and OnChanged returns
 * the native change signal without owning it. Dispose deletes the native object only when it is
 * owned.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class PropertyString : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Storing this in the HandleRef keeps the wrapper reachable while a native call that uses the
  /// handle is in progress.
  /// </summary>
  public PropertyString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyString() {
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
          HarmonyPINVOKE.delete_PropertyString(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string Data {
    set {
      SetDataInternal(value);
    } 
    get {
      return GetDataInternal();
    } 
  }

  public PropertyString() : this(HarmonyPINVOKE.new_PropertyString__SWIG_0(), true) {
  }

  public PropertyString(PropertyString value) : this(HarmonyPINVOKE.new_PropertyString__SWIG_1(PropertyString.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyString(string value) : this(HarmonyPINVOKE.new_PropertyString__SWIG_2(value), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyString_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyString_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal string GetDataInternal() {
    // The result is a managed string, so unlike the object-valued properties nothing here needs
    // disposing.
    string ret = HarmonyPINVOKE.PropertyString_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(string value) {
    HarmonyPINVOKE.PropertyString_SetDataInternal(swigCPtr, value);
    // The check runs after the call, so a native failure while storing value surfaces as a managed
    // exception.
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
