/*
 * Wraps a native video file metadata object, which derives from FileMetadata. It keeps its own
 * pointer to the derived object and gives the base class the upcast pointer, so base members reach
 * the base part. Disposal and handle swapping update both pointers, the derived one first.
 */
namespace JalteTor.Harmony {

public class VideoFileMetadata : FileMetadata {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The upcast converts the derived pointer to the base pointer FileMetadata needs, since the two
  /// addresses may differ.
  /// </summary>
  public VideoFileMetadata(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HarmonyPINVOKE.VideoFileMetadata_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(VideoFileMetadata obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The derived delete runs first and clears the inherited swigCMemOwn, so base.Dispose sees false
  /// and only zeroes its own handle, giving a single delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_VideoFileMetadata(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the derived pointer without deleting it and takes cPtr in its place; the base class
  /// takes its upcast, so neither deletes the one returned.
  /// </summary>
  public new global::System.IntPtr SwapHandle(global::System.IntPtr cPtr) {
    global::System.IntPtr ret = global::System.IntPtr.Zero;
    lock(this) {
      ret = swigCPtr.Handle;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      // The base handle is swapped to the upcast of the same cPtr, keeping both handles on one
      // object.
      base.SwapHandle(HarmonyPINVOKE.VideoFileMetadata_SWIGUpcast(cPtr));
    }
    return ret;
  }

  /// <summary>
  /// Each get and set goes straight to the native field; nothing is cached on the managed side.
  /// </summary>
  public uint video_stream_count {
    set {
      HarmonyPINVOKE.VideoFileMetadata_video_stream_count_set(swigCPtr, value);
    } 
    get {
      uint ret = HarmonyPINVOKE.VideoFileMetadata_video_stream_count_get(swigCPtr);
      return ret;
    } 
  }

  public uint audio_stream_count {
    set {
      HarmonyPINVOKE.VideoFileMetadata_audio_stream_count_set(swigCPtr, value);
    } 
    get {
      uint ret = HarmonyPINVOKE.VideoFileMetadata_audio_stream_count_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The default constructor owns the new native object.
  /// </summary>
  public VideoFileMetadata() : this(HarmonyPINVOKE.new_VideoFileMetadata(), true) {
  }

}

}
