/*
 * Wraps a native property holding a GraphicsSettings.QualityType. The nested enum is exchanged
 * with native code as an int. Data reads and writes go to the native object on every access, and
 * OnChanged returns a non-owning wrapper of the property's signal. Disposal deletes the native
 * object only when this wrapper owns it, then zeroes the handle.
 */
namespace JalteTor.Harmony
{

using System;
using System.Runtime.InteropServices;

public class PropertyQuality : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The HandleRef ties the pointer to this wrapper, so the wrapper stays reachable while native
  /// calls that take the handle are running.
  /// </summary>
  public PropertyQuality(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyQuality obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyQuality() {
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
          HarmonyPINVOKE.delete_PropertyQuality(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public GraphicsSettings.QualityType Data {
    set {
      SetDataInternal(value);
    } 
    get {
      return GetDataInternal();
    } 
  }

  public PropertyQuality() : this(HarmonyPINVOKE.new_PropertyQuality__SWIG_0(), true) {
  }

  public PropertyQuality(PropertyQuality value) : this(HarmonyPINVOKE.new_PropertyQuality__SWIG_1(PropertyQuality.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The quality value is cast to int for the native constructor, and the new wrapper owns the
  /// object it gets back.
  /// </summary>
  public PropertyQuality(GraphicsSettings.QualityType value) : this(HarmonyPINVOKE.new_PropertyQuality__SWIG_2((int)value), true) {
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyQuality_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyQuality_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal GraphicsSettings.QualityType GetDataInternal() {
    GraphicsSettings.QualityType ret = (GraphicsSettings.QualityType)HarmonyPINVOKE.PropertyQuality_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(GraphicsSettings.QualityType value) {
    // Casting to int sends whatever number the enum holds, including values outside its named
    // members.
    HarmonyPINVOKE.PropertyQuality_SetDataInternal(swigCPtr, (int)value);
  }

}

}
