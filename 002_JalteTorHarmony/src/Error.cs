/*
 * Wraps a native error record. Its code, source file, line and message are read through native
 * getters on every access rather than copied into the wrapper. A wrapper built with ownership
 * deletes the record once, on Dispose or in the finalizer.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A native error. Calls that return one give an owned copy; null means success.
/// </summary>
public class Error : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Error(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Error obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Error() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete, and the handle after it, ensures a repeated call
  /// neither deletes twice nor touches the freed record.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_Error(swigCPtr);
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
  /// Casts the native integer to ErrorCode without checking it against the enum's named members.
  /// </summary>
  public ErrorCode Code {
    get {
      ErrorCode ret = (ErrorCode)HarmonyPINVOKE.Error_Code_get(swigCPtr);
      return ret;
    } 
  }

  public string Filename {
    get {
      string ret = HarmonyPINVOKE.Error_Filename_get(swigCPtr);
      return ret;
    } 
  }

  public uint Line {
    get {
      uint ret = HarmonyPINVOKE.Error_Line_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Fetched anew on each get, so each read costs a native call and builds a new string.
  /// </summary>
  public string Message {
    get {
      string ret = HarmonyPINVOKE.Error_Message_get(swigCPtr);
      return ret;
    } 
  }

}

}
