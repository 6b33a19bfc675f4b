/*
 * Wraps a native object that has no accessors here, so managed code can only create it, pass it by
 * handle, swap its handle or dispose it. Ownership follows the constructor flag, and Dispose
 * deletes an owned object once before zeroing the handle.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class UniquePtrError : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public UniquePtrError(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(UniquePtrError obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UniquePtrError() {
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
          HarmonyPINVOKE.delete_UniquePtrError(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr ret = IntPtr.Zero;
    lock(this) {
      ret = swigCPtr.Handle;
      // The ownership flag is kept, so an owning wrapper will delete cPtr on Dispose.
      swigCPtr = new HandleRef(this, cPtr);
    }
    return ret;
  }

  /// <summary>
  /// Creates a new native object and takes ownership, so Dispose will delete it.
  /// </summary>
  public UniquePtrError() : this(HarmonyPINVOKE.new_UniquePtrError(), true) {
  }

}

}
