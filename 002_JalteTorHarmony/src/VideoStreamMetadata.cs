/*
 * Wraps a native video stream metadata object, which derives from StreamMetadata, following the
 * same two-pointer scheme as the other derived wrappers. Properties read and write native fields
 * on every access. Framerate comes back as a non-owning Rational, and rotation crosses the
 * boundary as an int.
 */
namespace JalteTor.Harmony {

public class VideoStreamMetadata : StreamMetadata {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the derived one, and both share
  /// the one ownership flag.
  /// </summary>
  public VideoStreamMetadata(global::System.IntPtr cPtr, bool cMemoryOwn) : base(HarmonyPINVOKE.VideoStreamMetadata_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(VideoStreamMetadata obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The derived delete clears swigCMemOwn before base.Dispose, so the base skips its own delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_VideoStreamMetadata(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public new global::System.IntPtr SwapHandle(global::System.IntPtr cPtr) {
    global::System.IntPtr ret = global::System.IntPtr.Zero;
    lock(this) {
      ret = swigCPtr.Handle;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      // Swapping the base to the upcast of cPtr keeps both handles on the same object.
      base.SwapHandle(HarmonyPINVOKE.VideoStreamMetadata_SWIGUpcast(cPtr));
    }
    return ret;
  }

  public uint width {
    set {
      HarmonyPINVOKE.VideoStreamMetadata_width_set(swigCPtr, value);
    } 
    get {
      uint ret = HarmonyPINVOKE.VideoStreamMetadata_width_get(swigCPtr);
      return ret;
    } 
  }

  public uint height {
    set {
      HarmonyPINVOKE.VideoStreamMetadata_height_set(swigCPtr, value);
    } 
    get {
      uint ret = HarmonyPINVOKE.VideoStreamMetadata_height_get(swigCPtr);
      return ret;
    } 
  }

  public Rational framerate {
    set {
      // A null value passes a zero pointer through Rational.getCPtr.
      HarmonyPINVOKE.VideoStreamMetadata_framerate_set(swigCPtr, Rational.getCPtr(value));
    } 
    get {
      // A zero pointer yields null. Otherwise the Rational is made with ownership false, so
      // disposing it never deletes the native framerate.
      global::System.IntPtr cPtr = HarmonyPINVOKE.VideoStreamMetadata_framerate_get(swigCPtr);
      Rational ret = (cPtr == global::System.IntPtr.Zero) ? null : new Rational(cPtr, false);
      return ret;
    } 
  }

  public ImageRotation rotation {
    set {
      // The enum is sent as its int value and cast back on read, with no check that the value
      // names an ImageRotation member.
      HarmonyPINVOKE.VideoStreamMetadata_rotation_set(swigCPtr, (int)value);
    } 
    get {
      ImageRotation ret = (ImageRotation)HarmonyPINVOKE.VideoStreamMetadata_rotation_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// offset and duration are unsigned 64-bit fields passed through unchanged.
  /// </summary>
  public ulong offset {
    set {
      HarmonyPINVOKE.VideoStreamMetadata_offset_set(swigCPtr, value);
    } 
    get {
      ulong ret = HarmonyPINVOKE.VideoStreamMetadata_offset_get(swigCPtr);
      return ret;
    } 
  }

  public ulong duration {
    set {
      HarmonyPINVOKE.VideoStreamMetadata_duration_set(swigCPtr, value);
    } 
    get {
      ulong ret = HarmonyPINVOKE.VideoStreamMetadata_duration_get(swigCPtr);
      return ret;
    } 
  }

  public VideoStreamMetadata() : this(HarmonyPINVOKE.new_VideoStreamMetadata(), true) {
  }

}

}
