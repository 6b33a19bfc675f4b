/*
 * Wraps a native record describing one graphics device: two ids, a supported version, three memory
 * sizes and a text label. Each property get or set reads or writes the native field directly, so a
 * value set through one wrapper is seen by every wrapper of the same pointer. The default
 * constructor creates and owns a fresh record, and Dispose deletes an owned record only once by
 * clearing the flag before the delete.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class GraphicsDeviceInfo : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native record on disposal.
  /// </summary>
  protected bool swigCMemOwn;

  public GraphicsDeviceInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GraphicsDeviceInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GraphicsDeviceInfo() {
    // Finalizer path: deletes an owned record that was never disposed explicitly.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_GraphicsDeviceInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr ret = IntPtr.Zero;
    lock(this) {
      ret = swigCPtr.Handle;
      // The ownership flag is left as is, so a later Dispose acts on cPtr.
      swigCPtr = new HandleRef(this, cPtr);
    }
    return ret;
  }

  /// <summary>
  /// Id and AdapterId are 64-bit unsigned values passed straight through with no managed range
  /// check.
  /// </summary>
  public ulong Id {
    set {
      HarmonyPINVOKE.GraphicsDeviceInfo_Id_set(swigCPtr, value);
    } 
    get {
      ulong ret = HarmonyPINVOKE.GraphicsDeviceInfo_Id_get(swigCPtr);
      return ret;
    } 
  }
  
  public ulong AdapterId {
    set {
      HarmonyPINVOKE.GraphicsDeviceInfo_AdapterId_set(swigCPtr, value);
    } 
    get {
      ulong ret = HarmonyPINVOKE.GraphicsDeviceInfo_AdapterId_get(swigCPtr);
      return ret;
    } 
  }
  
  /// <summary>
  /// A signed int, unlike the unsigned id and memory fields.
  /// </summary>
  public int SupportedVersion {
    set {
      HarmonyPINVOKE.GraphicsDeviceInfo_SupportedVersion_set(swigCPtr, value);
    } 
    get {
      int ret = HarmonyPINVOKE.GraphicsDeviceInfo_SupportedVersion_get(swigCPtr);
      return ret;
    } 
  }
  
  /// <summary>
  /// The three memory fields are ulong, so a size above 4 GiB, for example 8589934592, fits without
  /// overflow.
  /// </summary>
  public ulong DedicatedVideoMemory {
    set {
      HarmonyPINVOKE.GraphicsDeviceInfo_DedicatedVideoMemory_set(swigCPtr, value);
    } 
    get {
      ulong ret = HarmonyPINVOKE.GraphicsDeviceInfo_DedicatedVideoMemory_get(swigCPtr);
      return ret;
    } 
  }
  
  public ulong DedicatedSystemMemory {
    set {
      HarmonyPINVOKE.GraphicsDeviceInfo_DedicatedSystemMemory_set(swigCPtr, value);
    } 
    get {
      ulong ret = HarmonyPINVOKE.GraphicsDeviceInfo_DedicatedSystemMemory_get(swigCPtr);
      return ret;
    } 
  }
  
  public ulong SharedSystemMemory {
    set {
      HarmonyPINVOKE.GraphicsDeviceInfo_SharedSystemMemory_set(swigCPtr, value);
    } 
    get {
      ulong ret = HarmonyPINVOKE.GraphicsDeviceInfo_SharedSystemMemory_get(swigCPtr);
      return ret;
    } 
  }
  
  public string Label {
    set {
      HarmonyPINVOKE.GraphicsDeviceInfo_Label_set(swigCPtr, value);
      // Rethrows any error recorded while the native side stored the string.
      if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = HarmonyPINVOKE.GraphicsDeviceInfo_Label_get(swigCPtr);
      // Same pending-error check after the string is read back.
      if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  /// <summary>
  /// Creates a fresh native record that this wrapper owns.
  /// </summary>
  public GraphicsDeviceInfo() : this(HarmonyPINVOKE.new_GraphicsDeviceInfo(), true) {
  }

}

}
