/*
 * Wraps a native property whose value is a ColorProfile object rather than an enum, so values
 * cross the interop boundary as handles instead of ints. The value constructor and SetDataInternal
 * pass the profile's handle and then rethrow any pending native exception. Reading Data wraps the
 * returned pointer in a new ColorProfile marked as owning. Each get therefore creates a separate
 * wrapper.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class PropertyColorProfile : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyColorProfile(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyColorProfile obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyColorProfile() {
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
          HarmonyPINVOKE.delete_PropertyColorProfile(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ColorProfile Data {
    set {
      SetDataInternal(value);
    } 
    get {
      ColorProfile ret = GetDataInternal();
      return ret;
    } 
  }

  public PropertyColorProfile() : this(HarmonyPINVOKE.new_PropertyColorProfile__SWIG_0(), true) {
  }

  public PropertyColorProfile(PropertyColorProfile value) : this(HarmonyPINVOKE.new_PropertyColorProfile__SWIG_1(PropertyColorProfile.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyColorProfile(ColorProfile value) : this(HarmonyPINVOKE.new_PropertyColorProfile__SWIG_2(ColorProfile.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyColorProfile_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyColorProfile_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal ColorProfile GetDataInternal() {
    // Marked as owning, so the caller should dispose the returned profile; Data's getter passes
    // this wrapper on unchanged.
    ColorProfile ret = new ColorProfile(HarmonyPINVOKE.PropertyColorProfile_GetDataInternal(swigCPtr), true);
    return ret;
  }

  internal void SetDataInternal(ColorProfile value) {
    // A null profile is sent as a zero handle. Any exception the native setter records is raised
    // here once the call returns.
    HarmonyPINVOKE.PropertyColorProfile_SetDataInternal(swigCPtr, ColorProfile.getCPtr(value));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
