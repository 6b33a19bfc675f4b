/*
 * Wraps a native stream-format object behind a managed handle and exposes its fields as get/set
 * method pairs, each passing the handle to a HarmonyPINVOKE call. The wrapper holds a HandleRef
 * and a flag saying whether it owns the native object. Dispose, whether called directly or from
 * the finalizer, deletes the native object only when that flag is set, then zeroes the handle.
 * Enum-typed fields cross the boundary as int casts. Struct-like values such as resolutions,
 * ratios, regions and descriptions come back as new wrapper objects created with ownership set to
 * true, and setters taking such a wrapper rethrow any exception the native layer left pending.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class StreamFormat : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable until each
  /// P/Invoke call that receives it returns. It is zeroed once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. It is cleared before the delete, so a second
  /// Dispose never frees the object twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether this wrapper frees cPtr on Dispose; pass false when the native
  /// object's lifetime is managed elsewhere.
  /// </summary>
  public StreamFormat(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StreamFormat obj) {
    // A null wrapper maps to a zero handle so it can still be passed to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StreamFormat() {
    // Runs only when Dispose() was never called, because Dispose() suppresses finalization.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes Dispose with SwapHandle, so the handle cannot be replaced
    // while it is being deleted.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_StreamFormat(swigCPtr);
        }
        // Zeroing happens for non-owned handles too, so the wrapper stops referring to them and
        // any later Dispose call skips the whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// This swaps cPtr in for the native handle and returns the old one. Afterwards Dispose leaves
  /// that one alone, so the caller becomes responsible for it.
  /// </summary>
  public IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr ret = IntPtr.Zero;
    lock(this) {
      ret = swigCPtr.Handle;
      // The ownership flag is left unchanged, so if this wrapper owned the old object it will now
      // delete cPtr on Dispose instead.
      swigCPtr = new HandleRef(this, cPtr);
    }
    return ret;
  }

  public virtual uint GetId() {
    uint ret = HarmonyPINVOKE.StreamFormat_GetId(swigCPtr);
    return ret;
  }

  public virtual string GetName() {
    string ret = HarmonyPINVOKE.StreamFormat_GetName(swigCPtr);
    return ret;
  }

  public uint GetIndex() {
    uint ret = HarmonyPINVOKE.StreamFormat_GetIndex(swigCPtr);
    return ret;
  }

  public virtual BitstreamFormat GetType() {
    // The native int is cast to BitstreamFormat without a range check, so a value with no named
    // member comes back as is. This parameterless GetType is what calls on a StreamFormat-typed
    // reference bind to, rather than object.GetType.
    BitstreamFormat ret = (BitstreamFormat)HarmonyPINVOKE.StreamFormat_GetType(swigCPtr);
    return ret;
  }

  public virtual void SetType(BitstreamFormat value) {
    // The enum crosses as its int value; nothing is validated before the native call.
    HarmonyPINVOKE.StreamFormat_SetType(swigCPtr, (int)value);
  }

  public virtual bool IsIndependentSamples() {
    bool ret = HarmonyPINVOKE.StreamFormat_IsIndependentSamples(swigCPtr);
    return ret;
  }

  public virtual void SetIndependentSamples(bool value) {
    HarmonyPINVOKE.StreamFormat_SetIndependentSamples(swigCPtr, value);
  }

  public virtual uint GetAvgBitRate() {
    uint ret = HarmonyPINVOKE.StreamFormat_GetAvgBitRate(swigCPtr);
    return ret;
  }

  public virtual void SetAvgBitRate(uint value) {
    HarmonyPINVOKE.StreamFormat_SetAvgBitRate(swigCPtr, value);
  }

  public virtual uint GetMaxKeyframeSpacing() {
    uint ret = HarmonyPINVOKE.StreamFormat_GetMaxKeyframeSpacing(swigCPtr);
    return ret;
  }

  public virtual void SetMaxKeyframeSpacing(uint value) {
    HarmonyPINVOKE.StreamFormat_SetMaxKeyframeSpacing(swigCPtr, value);
  }

  public virtual ulong GetStartTimeCode() {
    ulong ret = HarmonyPINVOKE.StreamFormat_GetStartTimeCode(swigCPtr);
    return ret;
  }

  public virtual void SetStartTimeCode(ulong value) {
    HarmonyPINVOKE.StreamFormat_SetStartTimeCode(swigCPtr, value);
  }

  public virtual uint GetNaluLength() {
    uint ret = HarmonyPINVOKE.StreamFormat_GetNaluLength(swigCPtr);
    return ret;
  }

  public virtual void SetNaluLength(uint value) {
    HarmonyPINVOKE.StreamFormat_SetNaluLength(swigCPtr, value);
  }

  public byte GetImageColorDepth(bool deduce) {
    // deduce is forwarded unchanged. The parameterless overload below calls a separate native
    // entry point, so whatever default it uses is decided on the native side.
    byte ret = HarmonyPINVOKE.StreamFormat_GetImageColorDepth__SWIG_0(swigCPtr, deduce);
    return ret;
  }

  public byte GetImageColorDepth() {
    byte ret = HarmonyPINVOKE.StreamFormat_GetImageColorDepth__SWIG_1(swigCPtr);
    return ret;
  }

  public void SetImageColorDepth(byte bits) {
    HarmonyPINVOKE.StreamFormat_SetImageColorDepth(swigCPtr, bits);
  }

  public virtual uint GetImageEncodingLevel() {
    uint ret = HarmonyPINVOKE.StreamFormat_GetImageEncodingLevel(swigCPtr);
    return ret;
  }

  public virtual void SetImageEncodingLevel(uint value) {
    HarmonyPINVOKE.StreamFormat_SetImageEncodingLevel(swigCPtr, value);
  }

  public virtual uint GetImageEncodingProfile() {
    uint ret = HarmonyPINVOKE.StreamFormat_GetImageEncodingProfile(swigCPtr);
    return ret;
  }

  public virtual void SetImageEncodingProfile(uint value) {
    HarmonyPINVOKE.StreamFormat_SetImageEncodingProfile(swigCPtr, value);
  }

  public virtual uint GetBMFFSampleEntryIndex() {
    uint ret = HarmonyPINVOKE.StreamFormat_GetBMFFSampleEntryIndex(swigCPtr);
    return ret;
  }

  public virtual void SetBMFFSampleEntryIndex(uint value) {
    HarmonyPINVOKE.StreamFormat_SetBMFFSampleEntryIndex(swigCPtr, value);
  }

  public virtual BMFFDescription GetBMFFDescription() {
    // Each call wraps a fresh native pointer with ownership true, so the caller should Dispose the
    // returned BMFFDescription. A null value passed to the setter reaches native code as a zero
    // handle through getCPtr.
    BMFFDescription ret = new BMFFDescription(HarmonyPINVOKE.StreamFormat_GetBMFFDescription(swigCPtr), true);
    return ret;
  }

  public virtual void SetBMFFDescription(BMFFDescription value) {
    HarmonyPINVOKE.StreamFormat_SetBMFFDescription(swigCPtr, BMFFDescription.getCPtr(value));
    // A failure the native layer recorded during the call is thrown here as a managed exception,
    // after the native call has already returned.
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public SizeUInt GetImageDisplayResolution() {
    // The display resolution has a getter but no setter in this wrapper. Like the other
    // struct-valued getters, it returns a new owning SizeUInt on every call.
    SizeUInt ret = new SizeUInt(HarmonyPINVOKE.StreamFormat_GetImageDisplayResolution(swigCPtr), true);
    return ret;
  }

  public virtual SizeUInt GetImageResolution() {
    // A new owning SizeUInt per call; dispose it when done.
    SizeUInt ret = new SizeUInt(HarmonyPINVOKE.StreamFormat_GetImageResolution(swigCPtr), true);
    return ret;
  }

  public virtual void SetImageResolution(SizeUInt value) {
    HarmonyPINVOKE.StreamFormat_SetImageResolution(swigCPtr, SizeUInt.getCPtr(value));
    // Any pending native exception is rethrown here, the same as in the other setters that take a
    // wrapper.
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SWIGTYPE_p_JalteTor__RegionT_float_t GetImageDisplayRegion() {
    // Returned as an opaque owning wrapper; this class offers no accessors for the region's
    // contents.
    SWIGTYPE_p_JalteTor__RegionT_float_t ret = new SWIGTYPE_p_JalteTor__RegionT_float_t(HarmonyPINVOKE.StreamFormat_GetImageDisplayRegion(swigCPtr), true);
    return ret;
  }

  public virtual void SetImageDisplayRegion(SWIGTYPE_p_JalteTor__RegionT_float_t value) {
    HarmonyPINVOKE.StreamFormat_SetImageDisplayRegion(swigCPtr, SWIGTYPE_p_JalteTor__RegionT_float_t.getCPtr(value));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Rational GetImageAspectRatio() {
    // A new owning Rational per call. The setter below takes a Rational and rethrows any pending
    // native exception.
    Rational ret = new Rational(HarmonyPINVOKE.StreamFormat_GetImageAspectRatio(swigCPtr), true);
    return ret;
  }

  public virtual void SetImageAspectRatio(Rational value) {
    HarmonyPINVOKE.StreamFormat_SetImageAspectRatio(swigCPtr, Rational.getCPtr(value));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ImageRotation GetImageRotation() {
    // Rotation, interlace, colour and audio-field values all use the same int-to-enum cast with no
    // range check.
    ImageRotation ret = (ImageRotation)HarmonyPINVOKE.StreamFormat_GetImageRotation(swigCPtr);
    return ret;
  }

  public virtual void SetImageRotation(ImageRotation value) {
    HarmonyPINVOKE.StreamFormat_SetImageRotation(swigCPtr, (int)value);
  }

  public virtual ImageInterlace GetImageInterlaceMode() {
    ImageInterlace ret = (ImageInterlace)HarmonyPINVOKE.StreamFormat_GetImageInterlaceMode(swigCPtr);
    return ret;
  }

  public virtual void SetImageInterlaceMode(ImageInterlace value) {
    HarmonyPINVOKE.StreamFormat_SetImageInterlaceMode(swigCPtr, (int)value);
  }

  public virtual ColorRGBTransferFunction GetColorRGBTransferFunction() {
    ColorRGBTransferFunction ret = (ColorRGBTransferFunction)HarmonyPINVOKE.StreamFormat_GetColorRGBTransferFunction(swigCPtr);
    return ret;
  }

  public virtual void SetColorRGBTransferFunction(ColorRGBTransferFunction value) {
    HarmonyPINVOKE.StreamFormat_SetColorRGBTransferFunction(swigCPtr, (int)value);
  }

  public virtual ColorNominalRange GetColorNominalRange() {
    ColorNominalRange ret = (ColorNominalRange)HarmonyPINVOKE.StreamFormat_GetColorNominalRange(swigCPtr);
    return ret;
  }

  public virtual void SetColorNominalRange(ColorNominalRange value) {
    HarmonyPINVOKE.StreamFormat_SetColorNominalRange(swigCPtr, (int)value);
  }

  public virtual ColorPrimaries GetColorPrimaries() {
    ColorPrimaries ret = (ColorPrimaries)HarmonyPINVOKE.StreamFormat_GetColorPrimaries(swigCPtr);
    return ret;
  }

  public virtual void SetColorPrimaries(ColorPrimaries value) {
    HarmonyPINVOKE.StreamFormat_SetColorPrimaries(swigCPtr, (int)value);
  }

  public virtual ColorYUVTransferMatrix GetColorYUVTransferMatrix() {
    ColorYUVTransferMatrix ret = (ColorYUVTransferMatrix)HarmonyPINVOKE.StreamFormat_GetColorYUVTransferMatrix(swigCPtr);
    return ret;
  }

  public virtual void SetColorYUVTransferMatrix(ColorYUVTransferMatrix value) {
    HarmonyPINVOKE.StreamFormat_SetColorYUVTransferMatrix(swigCPtr, (int)value);
  }

  public virtual uint GetAudioSamplesPerSecond() {
    // The audio getters and setters pass uint values straight through. Nothing here checks that
    // they agree with one another, such as bytes per second against rate, channels and bits per
    // sample.
    uint ret = HarmonyPINVOKE.StreamFormat_GetAudioSamplesPerSecond(swigCPtr);
    return ret;
  }

  public virtual void SetAudioSamplesPerSecond(uint value) {
    HarmonyPINVOKE.StreamFormat_SetAudioSamplesPerSecond(swigCPtr, value);
  }

  public virtual uint GetAudioSamplesPerBlock() {
    uint ret = HarmonyPINVOKE.StreamFormat_GetAudioSamplesPerBlock(swigCPtr);
    return ret;
  }

  public virtual void SetAudioSamplesPerBlock(uint value) {
    HarmonyPINVOKE.StreamFormat_SetAudioSamplesPerBlock(swigCPtr, value);
  }

  public virtual uint GetAudioChannels() {
    uint ret = HarmonyPINVOKE.StreamFormat_GetAudioChannels(swigCPtr);
    return ret;
  }

  public virtual void SetAudioChannels(uint value) {
    HarmonyPINVOKE.StreamFormat_SetAudioChannels(swigCPtr, value);
  }

  public virtual AudioField GetAudioField() {
    AudioField ret = (AudioField)HarmonyPINVOKE.StreamFormat_GetAudioField(swigCPtr);
    return ret;
  }

  public virtual void SetAudioField(AudioField value) {
    HarmonyPINVOKE.StreamFormat_SetAudioField(swigCPtr, (int)value);
  }

  public virtual uint GetAudioAvgBytesPerSecond() {
    uint ret = HarmonyPINVOKE.StreamFormat_GetAudioAvgBytesPerSecond(swigCPtr);
    return ret;
  }

  public virtual void SetAudioAvgBytesPerSecond(uint value) {
    HarmonyPINVOKE.StreamFormat_SetAudioAvgBytesPerSecond(swigCPtr, value);
  }

  public virtual uint GetAudioBitsPerSample() {
    uint ret = HarmonyPINVOKE.StreamFormat_GetAudioBitsPerSample(swigCPtr);
    return ret;
  }

  public virtual void SetAudioBitsPerSample(uint value) {
    HarmonyPINVOKE.StreamFormat_SetAudioBitsPerSample(swigCPtr, value);
  }

  public virtual uint GetAudioBitsUsedPerSample() {
    uint ret = HarmonyPINVOKE.StreamFormat_GetAudioBitsUsedPerSample(swigCPtr);
    return ret;
  }

  public virtual void SetAudioBitsUsedPerSample(uint value) {
    HarmonyPINVOKE.StreamFormat_SetAudioBitsUsedPerSample(swigCPtr, value);
  }

  public virtual uint GetAudioBlockAlignement() {
    uint ret = HarmonyPINVOKE.StreamFormat_GetAudioBlockAlignement(swigCPtr);
    return ret;
  }

  public virtual void SetAudioBlockAlignement(uint value) {
    HarmonyPINVOKE.StreamFormat_SetAudioBlockAlignement(swigCPtr, value);
  }

  public virtual Rational GetVideoFramerate() {
    // The frame rate is returned as a new owning Rational on each call.
    Rational ret = new Rational(HarmonyPINVOKE.StreamFormat_GetVideoFramerate(swigCPtr), true);
    return ret;
  }

  public virtual void SetVideoFramerate(Rational value) {
    HarmonyPINVOKE.StreamFormat_SetVideoFramerate(swigCPtr, Rational.getCPtr(value));
    // Pending native exceptions from the frame-rate setter surface here.
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
