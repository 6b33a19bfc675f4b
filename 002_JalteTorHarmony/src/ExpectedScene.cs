namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// What Engine.CreateScene returns: the scene, or the error that kept it from being made.
/// </summary>
public class ExpectedScene : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ExpectedScene(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ExpectedScene obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExpectedScene() {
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
          HarmonyPINVOKE.delete_ExpectedScene(swigCPtr);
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

  /// <summary>
  /// An owned copy; null when the scene was made.
  /// </summary>
  public Error Error {
    get {
      IntPtr cPtr = HarmonyPINVOKE.ExpectedScene_Error_get(swigCPtr);
      Error ret = (cPtr == IntPtr.Zero) ? null : new Error(cPtr, true);
      return ret;
    } 
  }

  /// <summary>
  /// The engine keeps the scene until Engine.DestroyScene.
  /// </summary>
  public Scene Value {
    get {
      IntPtr cPtr = HarmonyPINVOKE.ExpectedScene_Value_get(swigCPtr);
      Scene ret = (cPtr == IntPtr.Zero) ? null : new Scene(cPtr, false);
      return ret;
    } 
  }

}

}
