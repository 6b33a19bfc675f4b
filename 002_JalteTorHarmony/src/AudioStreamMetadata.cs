/*
 * Wraps a native audio stream metadata object, held both as its own pointer and, through
 * AudioStreamMetadata_SWIGUpcast, as the StreamMetadata base pointer. It exposes one duration
 * field that is read and written directly through HarmonyPINVOKE.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {

public class AudioStreamMetadata : StreamMetadata {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and the ownership flag, and this class keeps the raw pointer.
  /// </summary>
  public AudioStreamMetadata(IntPtr cPtr, bool cMemoryOwn) : base(HarmonyPINVOKE.AudioStreamMetadata_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AudioStreamMetadata obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The inherited flag is cleared before the delete so the base Dispose finds it false.
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_AudioStreamMetadata(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr ret = IntPtr.Zero;
    lock(this) {
      ret = swigCPtr.Handle;
      swigCPtr = new HandleRef(this, cPtr);
      base.SwapHandle(HarmonyPINVOKE.AudioStreamMetadata_SWIGUpcast(cPtr));
    }
    return ret;
  }

  /// <summary>
  /// A plain value field: each get and set crosses to native code with no wrapper object and no
  /// ownership involved.
  /// </summary>
  public ulong duration {
    set {
      HarmonyPINVOKE.AudioStreamMetadata_duration_set(swigCPtr, value);
    } 
    get {
      return HarmonyPINVOKE.AudioStreamMetadata_duration_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Owning constructor, so Dispose deletes the native object it creates.
  /// </summary>
  public AudioStreamMetadata() : this(HarmonyPINVOKE.new_AudioStreamMetadata(), true) {
  }

}

}
