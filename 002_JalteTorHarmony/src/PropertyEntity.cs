/*
 * Wraps a native property object that holds an EntityHandle. Data reads and writes that value, and
 * OnChanged exposes the property's change signal. The wrapper keeps a handle plus an ownership
 * flag, and Dispose or the finalizer deletes the native object only when the flag is set. Every
 * access goes straight to native code through HarmonyPINVOKE, so nothing is cached here.
 */
namespace JalteTor.Harmony
{

using System;
using System.Runtime.InteropServices;

public class PropertyEntity : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyEntity(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable during each native call that receives it, so the
    // finalizer cannot free the object mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyEntity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyEntity() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The ownership flag is cleared before deleting and the handle is zeroed afterwards, so a
    // second Dispose finds a zero handle and does nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_PropertyEntity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public EntityHandle Data {
    set {
      SetDataInternal(value);
    } 
    get {
      return GetDataInternal();
    } 
  }

  public PropertyEntity() : this(HarmonyPINVOKE.new_PropertyEntity__SWIG_0(), true) {
  }

  public PropertyEntity(PropertyEntity value) : this(HarmonyPINVOKE.new_PropertyEntity__SWIG_1(PropertyEntity.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyEntity(EntityHandle value) : this(HarmonyPINVOKE.new_PropertyEntity__SWIG_2(EntityHandle.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyEntity_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyEntity_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal EntityHandle GetDataInternal() {
    // The returned wrapper owns its pointer, so each read gives a separate EntityHandle that
    // deletes its native object when disposed.
    EntityHandle ret = new EntityHandle(HarmonyPINVOKE.PropertyEntity_GetDataInternal(swigCPtr), true);
    return ret;
  }

  internal void SetDataInternal(EntityHandle value) {
    HarmonyPINVOKE.PropertyEntity_SetDataInternal(swigCPtr, EntityHandle.getCPtr(value));
  }

}

}
