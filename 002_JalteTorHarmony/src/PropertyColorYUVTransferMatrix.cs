/*
 * Represents a native property whose value is a ColorYUVTransferMatrix, exposed to managed code as
 * Data plus an OnChanged signal. Data and the internal accessors form a thin path. The public
 * property calls GetDataInternal or SetDataInternal, which call the interop function with this
 * wrapper's handle. The ownership set at construction decides whether disposal deletes the native
 * property.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class PropertyColorYUVTransferMatrix : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyColorYUVTransferMatrix(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyColorYUVTransferMatrix obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It then frees
  /// an owned native object.
  /// </summary>
  ~PropertyColorYUVTransferMatrix() {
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
          HarmonyPINVOKE.delete_PropertyColorYUVTransferMatrix(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ColorYUVTransferMatrix Data {
    set {
      SetDataInternal(value);
    } 
    get {
      ColorYUVTransferMatrix ret = GetDataInternal();
      return ret;
    } 
  }

  public PropertyColorYUVTransferMatrix() : this(HarmonyPINVOKE.new_PropertyColorYUVTransferMatrix__SWIG_0(), true) {
  }

  /// <summary>
  /// The source handle is read through getCPtr, so a null source is sent as a zero pointer. A
  /// failure in the native copy shows up as the rethrown pending exception.
  /// </summary>
  public PropertyColorYUVTransferMatrix(PropertyColorYUVTransferMatrix value) : this(HarmonyPINVOKE.new_PropertyColorYUVTransferMatrix__SWIG_1(PropertyColorYUVTransferMatrix.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyColorYUVTransferMatrix(ColorYUVTransferMatrix value) : this(HarmonyPINVOKE.new_PropertyColorYUVTransferMatrix__SWIG_2((int)value), true) {
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyColorYUVTransferMatrix_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyColorYUVTransferMatrix_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal ColorYUVTransferMatrix GetDataInternal() {
    // The cast is unchecked: a returned 9 becomes (ColorYUVTransferMatrix)9 whether or not any
    // member has that value.
    ColorYUVTransferMatrix ret = (ColorYUVTransferMatrix)HarmonyPINVOKE.PropertyColorYUVTransferMatrix_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(ColorYUVTransferMatrix value) {
    HarmonyPINVOKE.PropertyColorYUVTransferMatrix_SetDataInternal(swigCPtr, (int)value);
  }

}

}
