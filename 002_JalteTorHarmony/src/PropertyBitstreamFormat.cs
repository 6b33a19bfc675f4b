/*
 * Follows the same pattern as PropertyBitrateType for a BitstreamFormat value.
 * Player.OutputColorFormat hands out instances of this class created with cMemoryOwn false, so
 * disposing one leaves the native property in place. Data reads and writes the value by native
 * call, and OnChanged exposes the signal held by the same native object.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class PropertyBitstreamFormat : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyBitstreamFormat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyBitstreamFormat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyBitstreamFormat() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// With swigCMemOwn false, as for wrappers returned by Player getters, this only zeroes the
  /// handle. delete_PropertyBitstreamFormat runs only for owned instances, and at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_PropertyBitstreamFormat(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each read or write is a native call. Setting Data on a wrapper obtained from
  /// Player.OutputColorFormat acts on the pointer that getter returned, not on a managed copy.
  /// </summary>
  public BitstreamFormat Data {
    set {
      SetDataInternal(value);
    } 
    get {
      return GetDataInternal();
    } 
  }

  public PropertyBitstreamFormat() : this(HarmonyPINVOKE.new_PropertyBitstreamFormat__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies the native property behind value, with a null value sending a zero handle. Any error
  /// the native side records is thrown right after construction.
  /// </summary>
  public PropertyBitstreamFormat(PropertyBitstreamFormat value) : this(HarmonyPINVOKE.new_PropertyBitstreamFormat__SWIG_1(PropertyBitstreamFormat.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned property set to value, which is passed across as int.
  /// </summary>
  public PropertyBitstreamFormat(BitstreamFormat value) : this(HarmonyPINVOKE.new_PropertyBitstreamFormat__SWIG_2((int)value), true) {
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyBitstreamFormat_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyBitstreamFormat_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal BitstreamFormat GetDataInternal() {
    BitstreamFormat ret = (BitstreamFormat)HarmonyPINVOKE.PropertyBitstreamFormat_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(BitstreamFormat value) {
    HarmonyPINVOKE.PropertyBitstreamFormat_SetDataInternal(swigCPtr, (int)value);
  }
}

}
