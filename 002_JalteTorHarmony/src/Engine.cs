/*
 * Wraps the native engine. The parameterless constructor makes a new engine and owns it, so
 * Dispose or the finalizer deletes it once. CreateScene returns an owned ExpectedScene whose scene
 * stays alive until it is passed to DestroyScene.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native engine; it owns the scenes it creates.
/// </summary>
public class Engine : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Engine(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Engine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Engine() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Zeroing the pointer under the lock makes a second Dispose, or the finalizer after Dispose, do
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_Engine(swigCPtr);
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

  public Engine() : this(HarmonyPINVOKE.new_Engine(), true) {
  }

  public ExpectedScene CreateScene() {
    ExpectedScene ret = new ExpectedScene(HarmonyPINVOKE.Engine_CreateScene(swigCPtr), true);
    return ret;
  }

  public void DestroyScene(Scene scene) {
    HarmonyPINVOKE.Engine_DestroyScene(swigCPtr, Scene.getCPtr(scene));
    // A native failure during destroy is stored as pending and rethrown here as a managed
    // exception once the call has returned.
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
