/*
 * Wraps a native stream-metadata object that exposes one field, format. The field is read and
 * written through HarmonyPINVOKE on every access rather than cached in the wrapper. Ownership
 * follows the constructor flag, and Dispose deletes an owned object once before zeroing the
 * handle.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class StreamMetadata : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public StreamMetadata(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StreamMetadata obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StreamMetadata() {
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
          HarmonyPINVOKE.delete_StreamMetadata(swigCPtr);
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

  public BitstreamFormat format {
    set {
      // The enum crosses as an int with no range check, and the getter casts the native int back
      // the same way.
      HarmonyPINVOKE.StreamMetadata_format_set(swigCPtr, (int)value);
    } 
    get {
      BitstreamFormat ret = (BitstreamFormat)HarmonyPINVOKE.StreamMetadata_format_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native object and takes ownership of it, so Dispose will delete it.
  /// </summary>
  public StreamMetadata() : this(HarmonyPINVOKE.new_StreamMetadata(), true) {
  }

}

}
