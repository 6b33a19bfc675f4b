/*
 * Holds one BitrateType value in a native property object together with an OnChanged signal. Data
 * is the public way in and out, routed through GetDataInternal and SetDataInternal, which pass the
 * enum as int. Three constructors each create an owned native property: an empty one, a copy of
 * another property, or one set from a value.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class PropertyBitrateType : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyBitrateType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyBitrateType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyBitrateType() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_PropertyBitrateType(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public BitrateType Data {
    set {
      SetDataInternal(value);
    } 
    get {
      return GetDataInternal();
    } 
  }

  public PropertyBitrateType() : this(HarmonyPINVOKE.new_PropertyBitrateType__SWIG_0(), true) {
  }

  public PropertyBitrateType(PropertyBitrateType value) : this(HarmonyPINVOKE.new_PropertyBitrateType__SWIG_1(PropertyBitrateType.getCPtr(value)), true) {
    // The native copy reports failure through a pending exception rather than a return value. It
    // is rethrown here, after the wrapper has already been built around whatever pointer came
    // back.
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyBitrateType(BitrateType value) : this(HarmonyPINVOKE.new_PropertyBitrateType__SWIG_2((int)value), true) {
  }

  /// <summary>
  /// Returns a new non-owning wrapper on each read, or null for a zero pointer.
  /// </summary>
  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyBitrateType_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyBitrateType_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal BitrateType GetDataInternal() {
    BitrateType ret = (BitrateType)HarmonyPINVOKE.PropertyBitrateType_GetDataInternal(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The value crosses as int, and nothing here checks that it is a declared BitrateType member.
  /// </summary>
  internal void SetDataInternal(BitrateType value) {
    HarmonyPINVOKE.PropertyBitrateType_SetDataInternal(swigCPtr, (int)value);
  }
}

}
