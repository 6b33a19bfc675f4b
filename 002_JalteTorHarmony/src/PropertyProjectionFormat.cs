/*
 * Wraps a native property holding a ProjectionFormat value and exposes its change signal. The enum
 * is passed to and from native code as an int. Each wrapper records whether it owns the native
 * object. The public constructors always create owning wrappers, and Dispose deletes the object
 * once, leaving a zero handle behind.
 */
namespace JalteTor.Harmony
{

using System;
using System.Runtime.InteropServices;

public class PropertyProjectionFormat : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyProjectionFormat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyProjectionFormat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyProjectionFormat() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking the wrapper keeps two threads calling Dispose from both reaching the delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_PropertyProjectionFormat(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ProjectionFormat Data {
    set {
      SetDataInternal(value);
    } 
    get {
      return GetDataInternal();
    } 
  }

  public PropertyProjectionFormat() : this(HarmonyPINVOKE.new_PropertyProjectionFormat__SWIG_0(), true) {
  }

  public PropertyProjectionFormat(PropertyProjectionFormat value) : this(HarmonyPINVOKE.new_PropertyProjectionFormat__SWIG_1(PropertyProjectionFormat.getCPtr(value)), true) {
    // The copy constructor is the only constructor here that checks for a pending native
    // exception.
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyProjectionFormat(ProjectionFormat value) : this(HarmonyPINVOKE.new_PropertyProjectionFormat__SWIG_2((int)value), true) {
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyProjectionFormat_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyProjectionFormat_OnChanged_get(swigCPtr);
      // A zero pointer from native code yields null rather than a wrapper around a zero pointer.
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal ProjectionFormat GetDataInternal() {
    ProjectionFormat ret = (ProjectionFormat)HarmonyPINVOKE.PropertyProjectionFormat_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(ProjectionFormat value) {
    HarmonyPINVOKE.PropertyProjectionFormat_SetDataInternal(swigCPtr, (int)value);
  }

}

}
