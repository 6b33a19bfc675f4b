/*
 * Wraps a native projection description made of a ProjectionFormat and three integer sizes, each
 * read and written directly on the native object by handle. The parameterless constructor creates
 * and owns a new object. The (IntPtr, bool) constructor can borrow an existing one, in which case
 * Dispose only zeroes the handle.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class ProjectionDesc : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ProjectionDesc(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ProjectionDesc obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ProjectionDesc() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_ProjectionDesc(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns the old pointer without deleting it and keeps the ownership flag, so the caller
  /// becomes responsible for the returned object. Dispose will treat cPtr as owned whenever the old
  /// one was.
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
  /// The enum crosses as int in both directions. C# casts any int to ProjectionFormat, so a native
  /// value outside the declared members comes back as an unnamed enum value rather than an error.
  /// </summary>
  public ProjectionFormat Format {
    set {
      HarmonyPINVOKE.ProjectionDesc_Format_set(swigCPtr, (int)value);
    } 
    get {
      ProjectionFormat ret = (ProjectionFormat)HarmonyPINVOKE.ProjectionDesc_Format_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// These capitalised fields share names with ProjectionData's lower-case ones, but they are
  /// separate native calls on a different object type.
  /// </summary>
  public int OverlapSize {
    set {
      HarmonyPINVOKE.ProjectionDesc_OverlapSize_set(swigCPtr, value);
    } 
    get {
      int ret = HarmonyPINVOKE.ProjectionDesc_OverlapSize_get(swigCPtr);
      return ret;
    } 
  }

  public int FacePlusOverlapPreScale {
    set {
      HarmonyPINVOKE.ProjectionDesc_FacePlusOverlapPreScale_set(swigCPtr, value);
    } 
    get {
      int ret = HarmonyPINVOKE.ProjectionDesc_FacePlusOverlapPreScale_get(swigCPtr);
      return ret;
    } 
  }

  public int FacePlusOverlapPostScale {
    set {
      HarmonyPINVOKE.ProjectionDesc_FacePlusOverlapPostScale_set(swigCPtr, value);
    } 
    get {
      int ret = HarmonyPINVOKE.ProjectionDesc_FacePlusOverlapPostScale_get(swigCPtr);
      return ret;
    } 
  }

  public ProjectionDesc() : this(HarmonyPINVOKE.new_ProjectionDesc(), true) {
  }
}

}
