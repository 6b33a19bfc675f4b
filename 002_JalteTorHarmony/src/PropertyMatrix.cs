/*
 * Wraps a native property holding a Matrix44, together with its change signal. Matrix values
 * travel as native objects. The setter passes the matrix wrapper's handle and then checks for a
 * pending native exception. The getter wraps the returned pointer in a new owning Matrix44.
 * Construction from a matrix or from another property also checks for a pending exception.
 */
namespace JalteTor.Harmony
{

using System;
using System.Runtime.InteropServices;

public class PropertyMatrix : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyMatrix(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyMatrix obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyMatrix() {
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
          HarmonyPINVOKE.delete_PropertyMatrix(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Matrix44 Data {
    set {
      SetDataInternal(value);
    } 
    get {
      return GetDataInternal();
    } 
  }

  public PropertyMatrix() : this(HarmonyPINVOKE.new_PropertyMatrix__SWIG_0(), true) {
  }

  public PropertyMatrix(PropertyMatrix value) : this(HarmonyPINVOKE.new_PropertyMatrix__SWIG_1(PropertyMatrix.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyMatrix(Matrix44 value) : this(HarmonyPINVOKE.new_PropertyMatrix__SWIG_2(Matrix44.getCPtr(value)), true) {
    // The pending exception is raised only after the owning handle is stored, so the wrapper still
    // deletes its native object when finalized.
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyMatrix_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyMatrix_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal Matrix44 GetDataInternal() {
    // Each read creates a new Matrix44 that owns its pointer. Callers should dispose it so its
    // native object is freed promptly rather than at finalization.
    Matrix44 ret = new Matrix44(HarmonyPINVOKE.PropertyMatrix_GetDataInternal(swigCPtr), true);
    return ret;
  }

  internal void SetDataInternal(Matrix44 value) {
    HarmonyPINVOKE.PropertyMatrix_SetDataInternal(swigCPtr, Matrix44.getCPtr(value));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
