/*
 * Wraps a native record with three integer fields, overlapSize, facePlusOverlapPreScale and
 * facePlusOverlapPostScale, and forwards each get and set to that record by handle. The ownership
 * flag set at construction decides whether Dispose deletes the record. SwapHandle replaces the
 * pointer without touching that flag.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class ProjectionData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ProjectionData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ProjectionData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer passes false, but Dispose does not branch on that argument, so both paths free
  /// the record the same way.
  /// </summary>
  ~ProjectionData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the flag before delete_ProjectionData and then zeroing the handle makes a second
  /// call, from Dispose or the finalizer, do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_ProjectionData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Swaps cPtr in without deleting, so ownership of the old native record moves to the caller.
  /// </summary>
  public IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr ptr;
    lock(this) {
      ptr = swigCPtr.Handle;
      swigCPtr = new HandleRef(this, cPtr);
    }
    return ptr;
  }

  /// <summary>
  /// Each access is a native call with nothing cached, so a read right after a set returns whatever
  /// the native record now holds.
  /// </summary>
  public int overlapSize {
    set {
      HarmonyPINVOKE.ProjectionData_overlapSize_set(swigCPtr, value);
    } 
    get {
      int ret = HarmonyPINVOKE.ProjectionData_overlapSize_get(swigCPtr);
      return ret;
    } 
  }

  public int facePlusOverlapPreScale {
    set {
      HarmonyPINVOKE.ProjectionData_facePlusOverlapPreScale_set(swigCPtr, value);
    } 
    get {
      int ret = HarmonyPINVOKE.ProjectionData_facePlusOverlapPreScale_get(swigCPtr);
      return ret;
    } 
  }

  public int facePlusOverlapPostScale {
    set {
      HarmonyPINVOKE.ProjectionData_facePlusOverlapPostScale_set(swigCPtr, value);
    } 
    get {
      int ret = HarmonyPINVOKE.ProjectionData_facePlusOverlapPostScale_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it.
  /// </summary>
  public ProjectionData() : this(HarmonyPINVOKE.new_ProjectionData(), true) {
  }
}

}
