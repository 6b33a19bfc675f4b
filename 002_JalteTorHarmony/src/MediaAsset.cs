/*
 * Wraps a native media asset component that exposes its file path, its metadata and a way to close
 * a reader stream. Each instance keeps its own handle plus the base Component handle, which the
 * upcast entry point derives from the same pointer. Dispose deletes through the media-asset entry
 * point, and base.Dispose runs only afterwards, when the ownership flag is already cleared.
 */
namespace JalteTor.Harmony {
using System;
using System.Runtime.InteropServices;

public class MediaAsset : Component {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, because the Component view of the native object may sit
  /// at a different address.
  /// </summary>
  public MediaAsset(IntPtr cPtr, bool cMemoryOwn) : base(HarmonyPINVOKE.MediaAsset_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MediaAsset obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_MediaAsset(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base version so that the derived and base handles are replaced together under one
  /// lock. Only the old derived handle is returned.
  /// </summary>
  public new IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr result = IntPtr.Zero;
    lock(this) {
      result = swigCPtr.Handle;
      swigCPtr = new HandleRef(this, cPtr);
      base.SwapHandle(HarmonyPINVOKE.MediaAsset_SWIGUpcast(cPtr));
    }
    return result;
  }

  public static uint Id() {
    uint ret = HarmonyPINVOKE.MediaAsset_Id();
    return ret;
  }

  /// <summary>
  /// The getter wraps the native property without ownership, so disposing the returned
  /// PropertyString never deletes it. A zero pointer yields null.
  /// </summary>
  public PropertyString FilePath {
    set {
      HarmonyPINVOKE.MediaAsset_FilePath_set(swigCPtr, PropertyString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.MediaAsset_FilePath_get(swigCPtr);
      PropertyString ret = (cPtr == IntPtr.Zero) ? null : new PropertyString(cPtr, false);
      return ret;
    } 
  }

  public FileMetadata2 GetMetadata() {
    IntPtr cPtr = HarmonyPINVOKE.MediaAsset_GetMetadata(swigCPtr);
    FileMetadata2 ret = (cPtr == IntPtr.Zero) ? null : new FileMetadata2(cPtr, false);
    return ret;
  }

  public Error CloseStream(SWIGTYPE_p_JalteTor__Media__ReaderWorker stream) {
    IntPtr cPtr = HarmonyPINVOKE.MediaAsset_CloseStream(swigCPtr, SWIGTYPE_p_JalteTor__Media__ReaderWorker.getCPtr(stream));
    // The Error wrapper owns its native object, while a zero pointer yields null.
    Error ret = (cPtr == IntPtr.Zero) ? null : new Error(cPtr, true);
    return ret;
  }

  public MediaAsset() : this(HarmonyPINVOKE.new_MediaAsset(), true) {
  }
}
}
