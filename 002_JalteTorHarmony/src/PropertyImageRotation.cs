/*
 * Exposes a native ImageRotation property to managed code. Data reads and writes the native value,
 * and OnChanged returns the native signal that belongs to the property. ImageRotation travels as
 * an int in both directions. Wrappers made by the public constructors own their native object,
 * while ones made from a raw pointer with cMemoryOwn false only drop their handle.
 */
namespace JalteTor.Harmony
{

using System;
using System.Runtime.InteropServices;

public class PropertyImageRotation : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyImageRotation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyImageRotation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyImageRotation() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit Dispose avoids a second cleanup pass. That pass
    // would do nothing anyway, because the handle is already zeroed.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_PropertyImageRotation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ImageRotation Data {
    // Each assignment is forwarded at once to the native object; no value is kept on the managed
    // side.
    set {
      SetDataInternal(value);
    } 
    get {
      return GetDataInternal();
    } 
  }

  public PropertyImageRotation() : this(HarmonyPINVOKE.new_PropertyImageRotation__SWIG_0(), true) {
  }

  public PropertyImageRotation(PropertyImageRotation value) : this(HarmonyPINVOKE.new_PropertyImageRotation__SWIG_1(PropertyImageRotation.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum goes to the native constructor as its underlying int.
  /// </summary>
  public PropertyImageRotation(ImageRotation value) : this(HarmonyPINVOKE.new_PropertyImageRotation__SWIG_2((int)value), true) {
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyImageRotation_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyImageRotation_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal ImageRotation GetDataInternal() {
    ImageRotation ret = (ImageRotation)HarmonyPINVOKE.PropertyImageRotation_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(ImageRotation value) {
    HarmonyPINVOKE.PropertyImageRotation_SetDataInternal(swigCPtr, (int)value);
  }

}

}
