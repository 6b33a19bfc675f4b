/*
 * Wraps a native property that holds a FormatLayout value, together with its change signal. The
 * enum crosses the native boundary as an int: the setter and the value constructor cast it with
 * (int), and the getter casts the returned int back. Dispose runs under a lock on the wrapper,
 * deletes the native object only when this wrapper owns it, then zeroes the handle.
 */
namespace JalteTor.Harmony
{

using System;
using System.Runtime.InteropServices;

public class PropertyFormatLayout : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyFormatLayout(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyFormatLayout obj) {
    // A null argument maps to a zero handle rather than raising a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyFormatLayout() {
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
          HarmonyPINVOKE.delete_PropertyFormatLayout(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public FormatLayout Data {
    set {
      SetDataInternal(value);
    } 
    get {
      return GetDataInternal();
    } 
  }

  public PropertyFormatLayout() : this(HarmonyPINVOKE.new_PropertyFormatLayout__SWIG_0(), true) {
  }

  public PropertyFormatLayout(PropertyFormatLayout value) : this(HarmonyPINVOKE.new_PropertyFormatLayout__SWIG_1(PropertyFormatLayout.getCPtr(value)), true) {
    // Copying can fail on the native side. The pending exception is rethrown after the handle is
    // already stored, so the finalizer still sees that handle.
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyFormatLayout(FormatLayout value) : this(HarmonyPINVOKE.new_PropertyFormatLayout__SWIG_2((int)value), true) {
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyFormatLayout_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyFormatLayout_OnChanged_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal FormatLayout GetDataInternal() {
    // C# enum casts do not check range, so an int outside the declared members comes back as an
    // unnamed FormatLayout value.
    FormatLayout ret = (FormatLayout)HarmonyPINVOKE.PropertyFormatLayout_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(FormatLayout value) {
    HarmonyPINVOKE.PropertyFormatLayout_SetDataInternal(swigCPtr, (int)value);
  }

}

}
