/*
 * Wraps a native keyframe so its time, easing and motion blur can be read, each property fetching
 * one field through HarmonyPINVOKE. The wrapper frees the native keyframe only if it was built
 * owning it.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One reframe key. Signals and Reframe.GetKeyByTime hand it out without ownership.
/// </summary>
public class Keyframe : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Keyframe(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the raw handle. A null wrapper yields a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(Keyframe obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Keyframe() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both Dispose and the finalizer end here. The lock and the zeroed handle make a second call do
  /// nothing, and clearing the flag before the delete keeps the native keyframe from being freed
  /// twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_Keyframe(swigCPtr);
        }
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

  public ulong presentationTime {
    get {
      ulong ret = HarmonyPINVOKE.Keyframe_presentationTime_get(swigCPtr);
      return ret;
    } 
  }

  public KeyframeEasing easing {
    get {
      KeyframeEasing ret = (KeyframeEasing)HarmonyPINVOKE.Keyframe_easing_get(swigCPtr);
      return ret;
    } 
  }

  public bool motionBlurEnabled {
    get {
      bool ret = HarmonyPINVOKE.Keyframe_motionBlurEnabled_get(swigCPtr);
      return ret;
    } 
  }

  public float motionBlur {
    get {
      float ret = HarmonyPINVOKE.Keyframe_motionBlur_get(swigCPtr);
      return ret;
    } 
  }

}

}
