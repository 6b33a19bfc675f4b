/*
 * Wraps a native media file description with getter and setter pairs for bitstream type, URL,
 * size, a GPMF availability flag, start offset and duration, plus a list of stream descriptions.
 * Streams are read by index or by bitstream type and offset, appended with AddStream and removed
 * with ClearAllStreams. Each call goes straight to the native object through HarmonyPINVOKE, so
 * nothing is cached on the managed side. Disposal deletes an owned record once, by clearing the
 * ownership flag before the delete and zeroing the handle.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class FileMetadata2 : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public FileMetadata2(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FileMetadata2 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FileMetadata2() {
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
          // Runs only for an owning wrapper; swigCMemOwn is already false here, so a second call
          // cannot reach this delete.
          HarmonyPINVOKE.delete_FileMetadata2(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr ret = IntPtr.Zero;
    lock(this) {
      ret = swigCPtr.Handle;
      // swigCMemOwn is not changed, so an existing ownership carries over to cPtr.
      swigCPtr = new HandleRef(this, cPtr);
    }
    return ret;
  }

  /// <summary>
  /// Has the same signature as object.GetType and hides it. A call on a FileMetadata2-typed
  /// reference returns the BitstreamFormat, while a call through an object reference still returns
  /// the runtime System.Type.
  /// </summary>
  public BitstreamFormat GetType() {
    BitstreamFormat ret = (BitstreamFormat)HarmonyPINVOKE.FileMetadata2_GetType(swigCPtr);
    return ret;
  }

  public void SetType(BitstreamFormat type) {
    HarmonyPINVOKE.FileMetadata2_SetType(swigCPtr, (int)type);
  }

  public string GetUrl() {
    // Converted to and from a managed string by the marshalling declared in HarmonyPINVOKE.
    string ret = HarmonyPINVOKE.FileMetadata2_GetUrl(swigCPtr);
    return ret;
  }

  public void SetUrl(string filepath) {
    HarmonyPINVOKE.FileMetadata2_SetUrl(swigCPtr, filepath);
  }

  public ulong GetSize() {
    ulong ret = HarmonyPINVOKE.FileMetadata2_GetSize(swigCPtr);
    return ret;
  }

  public void SetSize(ulong size) {
    HarmonyPINVOKE.FileMetadata2_SetSize(swigCPtr, size);
  }

  public bool IsGpmfAvailable() {
    bool ret = HarmonyPINVOKE.FileMetadata2_IsGpmfAvailable(swigCPtr);
    return ret;
  }

  public void SetGpmfAvailable(bool enabled) {
    HarmonyPINVOKE.FileMetadata2_SetGpmfAvailable(swigCPtr, enabled);
  }

  public ProjectionDesc GetProjection() {
    // Always returns a wrapper, never null, and the wrapper does not own the projection
    // descriptor.
    ProjectionDesc ret = new ProjectionDesc(HarmonyPINVOKE.FileMetadata2_GetProjection__SWIG_0(swigCPtr), false);
    return ret;
  }

  public ulong GetStartOffset() {
    ulong ret = HarmonyPINVOKE.FileMetadata2_GetStartOffset(swigCPtr);
    return ret;
  }

  public void SetStartOffset(ulong duration) {
    HarmonyPINVOKE.FileMetadata2_SetStartOffset(swigCPtr, duration);
  }

  public ulong GetDuration() {
    ulong ret = HarmonyPINVOKE.FileMetadata2_GetDuration(swigCPtr);
    return ret;
  }

  public void SetDuration(ulong duration) {
    HarmonyPINVOKE.FileMetadata2_SetDuration(swigCPtr, duration);
  }

  public uint GetStreamCount() {
    uint ret = HarmonyPINVOKE.FileMetadata2_GetStreamCount(swigCPtr);
    return ret;
  }

  public StreamFormat GetStreamFormat(uint index) {
    // Returns null when the native call gives a zero pointer. A non-null StreamFormat is wrapped
    // without ownership.
    IntPtr cPtr = HarmonyPINVOKE.FileMetadata2_GetStreamFormat__SWIG_0(swigCPtr, index);
    StreamFormat ret = (cPtr == IntPtr.Zero) ? null : new StreamFormat(cPtr, false);
    return ret;
  }

  public StreamFormat GetStreamFormat(BitstreamFormat type, uint offset) {
    // Selects through a separate native entry point, using the BitstreamFormat passed as int
    // together with the offset. The same null and ownership rules apply as for the index overload.
    IntPtr cPtr = HarmonyPINVOKE.FileMetadata2_GetStreamFormat__SWIG_1(swigCPtr, (int)type, offset);
    StreamFormat ret = (cPtr == IntPtr.Zero) ? null : new StreamFormat(cPtr, false);
    return ret;
  }

  public ulong GetStreamDuration(uint index) {
    ulong ret = HarmonyPINVOKE.FileMetadata2_GetStreamDuration(swigCPtr, index);
    return ret;
  }

  public void AddStream(StreamDesc streamDesc) {
    HarmonyPINVOKE.FileMetadata2_AddStream(swigCPtr, StreamDesc.getCPtr(streamDesc));
    // Rethrows, as a managed exception, any error recorded while the stream was added.
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearAllStreams() {
    HarmonyPINVOKE.FileMetadata2_ClearAllStreams(swigCPtr);
  }

  /// <summary>
  /// Creates an empty native record and owns it.
  /// </summary>
  public FileMetadata2() : this(HarmonyPINVOKE.new_FileMetadata2(), true) {
  }

}

}
