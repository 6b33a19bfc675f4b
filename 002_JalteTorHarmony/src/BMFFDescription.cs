/*
 * Wraps a native record holding a data pointer and a size. There is no base class, so this class
 * carries the whole handle and ownership logic itself. Dispose runs from an explicit call or from
 * the finalizer and deletes the record only when the wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {

public class BMFFDescription : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native record. Dispose clears it so the delete
  /// happens once.
  /// </summary>
  protected bool swigCMemOwn;

  public BMFFDescription(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BMFFDescription obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BMFFDescription() {
    // Dispose(bool) does not read its argument, so finalization does the same work as an explicit
    // Dispose.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose, the finalizer is skipped.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_BMFFDescription(swigCPtr);
        }
        // A zero handle makes later Dispose calls do nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr ret = IntPtr.Zero;
    lock(this) {
      ret = swigCPtr.Handle;
      swigCPtr = new HandleRef(this, cPtr);
    }
    return ret;
  }

  /// <summary>
  /// The data pointer crosses as an opaque handle, and nothing in this class ties its length to
  /// Size.
  /// </summary>
  public SWIGTYPE_p_void Data {
    set {
      HarmonyPINVOKE.BMFFDescription_Data_set(swigCPtr, SWIGTYPE_p_void.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.BMFFDescription_Data_get(swigCPtr);
      SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
      return ret;
    } 
  }

  public uint Size {
    set {
      HarmonyPINVOKE.BMFFDescription_Size_set(swigCPtr, value);
    } 
    get {
      uint ret = HarmonyPINVOKE.BMFFDescription_Size_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Owning constructor, so Dispose deletes the record it creates.
  /// </summary>
  public BMFFDescription() : this(HarmonyPINVOKE.new_BMFFDescription(), true) {
  }

}

}
