namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A scene of the engine; the engine owns it. Scripts change its entities on the engine thread.
/// </summary>
public class Scene : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Scene(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Scene obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Scene() {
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
          HarmonyPINVOKE.delete_Scene(swigCPtr);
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
  /// A script runs on the engine thread with the scene's root entity, borrowed for the call. It
  /// returns an owned Error, or null on success.
  /// </summary>
  public delegate Error Script(EntityHandle root);
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  internal delegate IntPtr ScriptInternal(IntPtr root);

  /// <summary>
  /// Queued scripts stay here until they have run, so the GC keeps what native code will call.
  /// </summary>
  private static System.Collections.Generic.List<ScriptInternal> mScripts = new System.Collections.Generic.List<ScriptInternal>();

  /// <summary>
  /// Queues the script after those already queued. Its error goes to OnError.
  /// </summary>
  public void InjectScriptAsync(Script script) {
    ScriptInternal internalScript = null;
    internalScript = root => {
      lock (mScripts) {
        mScripts.Remove(internalScript);
      }
      return RunScript(script, root);
    };
    lock (mScripts) {
      mScripts.Add(internalScript);
    }
    HarmonyPINVOKE.Scene_InjectScriptAsync(swigCPtr, internalScript);
  }

  /// <summary>
  /// Returns once the script has run, with the error it returned.
  /// </summary>
  public Error InjectScriptSync(Script script, bool wait) {
    ScriptInternal internalScript = root => RunScript(script, root);
    IntPtr cPtr = HarmonyPINVOKE.Scene_InjectScriptSync(swigCPtr, internalScript, wait);
    GC.KeepAlive(internalScript);
    Error ret = (cPtr == IntPtr.Zero) ? null : new Error(cPtr, true);
    return ret;
  }

  /// <summary>
  /// Blocks until the queued scripts have run.
  /// </summary>
  public void WaitScriptAsync() {
    HarmonyPINVOKE.Scene_WaitScriptAsync(swigCPtr);
  }

  public void Start() {
    HarmonyPINVOKE.Scene_Start(swigCPtr);
  }

  public void Pause() {
    HarmonyPINVOKE.Scene_Pause(swigCPtr);
  }

  public void SetGraphicsDeviceChange(bool enabled) {
    HarmonyPINVOKE.Scene_SetGraphicsDeviceChange(swigCPtr, enabled);
  }

  public SignalError OnError {
    get {
      IntPtr cPtr = HarmonyPINVOKE.Scene_OnError_get(swigCPtr);
      SignalError ret = (cPtr == IntPtr.Zero) ? null : new SignalError(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The returned error's ownership passes to native code.
  /// </summary>
  private static IntPtr RunScript(Script script, IntPtr root) {
    Error error = script(new EntityHandle(root, false));
    return (error == null) ? IntPtr.Zero : error.SwapHandle(IntPtr.Zero);
  }

}

}
