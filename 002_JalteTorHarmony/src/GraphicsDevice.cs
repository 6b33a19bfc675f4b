/*
 * Lists graphics devices through static queries that return a GraphicsDeviceInfoList, and also
 * provides a minimal owned wrapper for a native graphics device. The three List overloads call
 * separate native entry points. Each returned list is wrapped with ownership true, so the caller
 * is responsible for disposing it.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class GraphicsDevice : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GraphicsDevice(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GraphicsDevice obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GraphicsDevice() {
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
          HarmonyPINVOKE.delete_GraphicsDevice(swigCPtr);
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

  public static GraphicsDeviceInfoList List(SWIGTYPE_p_int versions, int version_count) {
    // versions is an opaque native int pointer; getCPtr turns a null wrapper into a zero pointer.
    // version_count is passed through unchanged.
    GraphicsDeviceInfoList ret = new GraphicsDeviceInfoList(HarmonyPINVOKE.GraphicsDevice_List__SWIG_0(SWIGTYPE_p_int.getCPtr(versions), version_count), true);
    return ret;
  }

  public static GraphicsDeviceInfoList List(SWIGTYPE_p_int versions) {
    // The one-argument and no-argument overloads call their own native entry points, so any
    // default count or version set is decided natively.
    GraphicsDeviceInfoList ret = new GraphicsDeviceInfoList(HarmonyPINVOKE.GraphicsDevice_List__SWIG_1(SWIGTYPE_p_int.getCPtr(versions)), true);
    return ret;
  }

  public static GraphicsDeviceInfoList List() {
    GraphicsDeviceInfoList ret = new GraphicsDeviceInfoList(HarmonyPINVOKE.GraphicsDevice_List__SWIG_2(), true);
    return ret;
  }

  /// <summary>
  /// Creates a native device and owns it, so Dispose deletes it.
  /// </summary>
  public GraphicsDevice() : this(HarmonyPINVOKE.new_GraphicsDevice(), true) {
  }

}

}
