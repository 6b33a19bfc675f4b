/*
 * Holds a native property whose value is a CameraMode, keeping the pointer in a HandleRef together
 * with an ownership flag. Values cross the interop boundary as int: the setter and the value
 * constructor cast to int, and the getter casts the returned int back. OnChanged hands out the
 * native signal without taking ownership of it.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class PropertyCameraMode : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyCameraMode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyCameraMode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyCameraMode() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking gives concurrent Dispose calls and the finalizer one consistent view of the handle.
    // Clearing the owner flag before deleting, and zeroing the handle afterwards, turns any later
    // call into a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_PropertyCameraMode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CameraMode Data {
    set {
      SetDataInternal(value);
    } 
    get {
      CameraMode ret = GetDataInternal();
      return ret;
    } 
  }

  public PropertyCameraMode() : this(HarmonyPINVOKE.new_PropertyCameraMode__SWIG_0(), true) {
  }

  public PropertyCameraMode(PropertyCameraMode value) : this(HarmonyPINVOKE.new_PropertyCameraMode__SWIG_1(PropertyCameraMode.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyCameraMode(CameraMode value) : this(HarmonyPINVOKE.new_PropertyCameraMode__SWIG_2((int)value), true) {
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyCameraMode_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyCameraMode_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal CameraMode GetDataInternal() {
    // The cast does not check membership, so an int with no matching CameraMode member still comes
    // back as that numeric enum value.
    CameraMode ret = (CameraMode)HarmonyPINVOKE.PropertyCameraMode_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(CameraMode value) {
    HarmonyPINVOKE.PropertyCameraMode_SetDataInternal(swigCPtr, (int)value);
  }

}

}
