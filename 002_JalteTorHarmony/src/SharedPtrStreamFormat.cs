/*
 * Holds a handle to a native shared pointer along with an ownership flag. Disposal, whether
 * explicit or from the finalizer, calls the native delete only when the flag is set, and only
 * once, and then zeroes the handle.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A shared pointer to a StreamFormat, as StreamDesc holds it.
/// </summary>
public class SharedPtrStreamFormat : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SharedPtrStreamFormat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SharedPtrStreamFormat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SharedPtrStreamFormat() {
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
          HarmonyPINVOKE.delete_SharedPtrStreamFormat(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Puts in the new pointer and returns the old one without deleting it. The ownership flag is
  /// left as it was, so it now decides whether the new pointer gets deleted.
  /// </summary>
  public IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr ret = IntPtr.Zero;
    lock(this) {
      ret = swigCPtr.Handle;
      swigCPtr = new HandleRef(this, cPtr);
    }
    return ret;
  }

}

}
