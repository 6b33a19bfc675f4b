/*
 * Wraps a native file metadata record and reads or writes its container format, projection format,
 * projection data and file path fields through HarmonyPINVOKE on every access. A wrapper built
 * with the default constructor owns its record, and Dispose or the finalizer deletes it at most
 * once.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class FileMetadata : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposal should delete the native record. It is cleared before the delete so a
  /// repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  public FileMetadata(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FileMetadata obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FileMetadata() {
    // An owned record that was never disposed explicitly is still deleted when the wrapper is
    // collected.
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
          HarmonyPINVOKE.delete_FileMetadata(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr ret = IntPtr.Zero;
    lock(this) {
      ret = swigCPtr.Handle;
      // swigCMemOwn is untouched, so an existing ownership now applies to cPtr.
      swigCPtr = new HandleRef(this, cPtr);
    }
    return ret;
  }

  public ContainerFormat container {
    set {
      // Enum values cross as int. A native value with no matching enum member still casts without
      // error on get.
      HarmonyPINVOKE.FileMetadata_container_set(swigCPtr, (int)value);
    } 
    get {
      ContainerFormat ret = (ContainerFormat)HarmonyPINVOKE.FileMetadata_container_get(swigCPtr);
      return ret;
    } 
  }
  
  public ProjectionFormat projection {
    set {
      HarmonyPINVOKE.FileMetadata_projection_set(swigCPtr, (int)value);
    } 
    get {
      ProjectionFormat ret = (ProjectionFormat)HarmonyPINVOKE.FileMetadata_projection_get(swigCPtr);
      return ret;
    } 
  }
  
  public ProjectionData projection_data {
    set {
      HarmonyPINVOKE.FileMetadata_projection_data_set(swigCPtr, ProjectionData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.FileMetadata_projection_data_get(swigCPtr);
      // The getter returns a non-owning ProjectionData, or null for a zero pointer.
      ProjectionData ret = (cPtr == IntPtr.Zero) ? null : new ProjectionData(cPtr, false);
      return ret;
    } 
  }
  
  public SWIGTYPE_p_std__wstring filepath {
    set {
      HarmonyPINVOKE.FileMetadata_filepath_set(swigCPtr, SWIGTYPE_p_std__wstring.getCPtr(value));
      if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Unlike the other getters, the wstring wrapper is created with ownership true, so each read
      // yields an object the caller must dispose.
      SWIGTYPE_p_std__wstring ret = new SWIGTYPE_p_std__wstring(HarmonyPINVOKE.FileMetadata_filepath_get(swigCPtr), true);
      // Rethrows, as a managed exception, any error recorded during the native call.
      if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  public FileMetadata() : this(HarmonyPINVOKE.new_FileMetadata(), true) {
  }
}

}
