/*
 * Adapts a native property storing a ContainerFormat for managed callers, with the native object
 * reached through swigCPtr. Creating one through the parameterless, copy or value constructor
 * allocates a native property that the wrapper owns. The IntPtr constructor adopts an existing
 * pointer with whatever ownership the caller states. Disposal, whether explicit or by the
 * finalizer, deletes only owned objects and leaves the handle zero.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class PropertyContainerFormat : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PropertyContainerFormat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyContainerFormat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyContainerFormat() {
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
          HarmonyPINVOKE.delete_PropertyContainerFormat(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ContainerFormat Data {
    set {
      SetDataInternal(value);
    } 
    get {
      ContainerFormat ret = GetDataInternal();
      return ret;
    } 
  }

  public PropertyContainerFormat() : this(HarmonyPINVOKE.new_PropertyContainerFormat__SWIG_0(), true) {
  }

  public PropertyContainerFormat(PropertyContainerFormat value) : this(HarmonyPINVOKE.new_PropertyContainerFormat__SWIG_1(PropertyContainerFormat.getCPtr(value)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is sent as its underlying int, so a member defined as 2 reaches native code as 2.
  /// </summary>
  public PropertyContainerFormat(ContainerFormat value) : this(HarmonyPINVOKE.new_PropertyContainerFormat__SWIG_2((int)value), true) {
  }

  public SignalVoid OnChanged {
    set {
      HarmonyPINVOKE.PropertyContainerFormat_OnChanged_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.PropertyContainerFormat_OnChanged_get(swigCPtr);
      // Each get builds a new SignalVoid wrapper, passing false as the ownership flag. Two reads
      // therefore never return the same wrapper instance by reference.
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  internal ContainerFormat GetDataInternal() {
    ContainerFormat ret = (ContainerFormat)HarmonyPINVOKE.PropertyContainerFormat_GetDataInternal(swigCPtr);
    return ret;
  }

  internal void SetDataInternal(ContainerFormat value) {
    HarmonyPINVOKE.PropertyContainerFormat_SetDataInternal(swigCPtr, (int)value);
  }

}

}
