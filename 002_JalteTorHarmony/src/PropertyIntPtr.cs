/*
 * Wraps a native property whose value is a raw pointer, read and written as IntPtr through Data,
 * with its change signal on OnChanged. The value constructor takes the opaque SWIGTYPE_p_void
 * wrapper and passes its handle, while the Data accessors move plain IntPtr values. Ownership of
 * the property object follows swigCMemOwn, and Dispose deletes it at most once.
 */
namespace JalteTor.Harmony
{

using System;
using System.Runtime.InteropServices;

public class PropertyIntPtr : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyIntPtr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyIntPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyIntPtr() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Only a nonzero handle goes through cleanup. Afterwards it is zeroed, so later calls skip
      // this block.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_PropertyIntPtr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reading returns the pointer value itself rather than a wrapper, so there is nothing to
  /// dispose.
  /// </summary>
  public IntPtr Data {
    set {
      SetDataInternal(value);
    } 
    get {
      return GetDataInternal();
    } 
  }

  public PropertyIntPtr() : this(HarmonyPINVOKE.new_PropertyIntPtr__SWIG_0(), true) {
  }

  public PropertyIntPtr(PropertyIntPtr value) : this(HarmonyPINVOKE.new_PropertyIntPtr__SWIG_1(PropertyIntPtr.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyIntPtr(SWIGTYPE_p_void value) : this(HarmonyPINVOKE.new_PropertyIntPtr__SWIG_2(SWIGTYPE_p_void.getCPtr(value)), true) {
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyIntPtr_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyIntPtr_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal IntPtr GetDataInternal() {
    IntPtr ret = HarmonyPINVOKE.PropertyIntPtr_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(IntPtr value) {
    HarmonyPINVOKE.PropertyIntPtr_SetDataInternal(swigCPtr, value);
  }

}

}
