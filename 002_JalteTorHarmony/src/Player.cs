/*
 * Wraps a native player object so managed code can configure playback and drive it. Each property
 * reads or writes one native field by handle. A getter wraps the returned pointer in a new wrapper
 * that does not own it, or returns null for a zero pointer. A setter passes the value's handle, or
 * a zero handle for null. The control methods forward straight to native calls, while Dispose and
 * SwapHandle change the shared handle and ownership state under a lock on the instance.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Player derives from Component, so the base holds an upcast pointer to the same native object
/// while swigCPtr holds the Player-typed one. The constructor and SwapHandle keep the two in step,
/// and any new code that replaces the pointer must do the same.
/// </summary>
public class Player : Component {
  /// <summary>
  /// Player-typed native pointer wrapped in a HandleRef, which keeps this wrapper reachable for the
  /// garbage collector during each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// With cMemoryOwn true, Dispose deletes the native object; with false, it leaves the object
  /// alone. The base gets the pointer already converted by Player_SWIGUpcast, because it expects
  /// its own type's address, while this class keeps the unconverted one.
  /// </summary>
  public Player(IntPtr cPtr, bool cMemoryOwn) : base(HarmonyPINVOKE.Player_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass an absent Player to native code without a
  /// null check. Otherwise it returns the instance's current handle, which is also zero after
  /// Dispose.
  /// </summary>
  internal static HandleRef getCPtr(Player obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native Player at most once. The handle check makes repeated calls do nothing
  /// more, and clearing the ownership flag before delete_Player stops a second pass from deleting
  /// again. swigCMemOwn is inherited from Component, so base.Dispose, which runs last and still
  /// under the lock, finds it already false.
  /// </summary>
  protected  override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_Player(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later native calls
        // through it receive a zero handle rather than a freed or borrowed address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Puts cPtr in place of the current native pointer and returns the old one without deleting it,
  /// so the caller takes charge of that object. The ownership flag is left unchanged, so Dispose
  /// treats cPtr as owned whenever the old pointer was. The base receives the upcast form of cPtr
  /// inside the same lock, so other locked callers never see the two views pointing at different
  /// objects.
  /// </summary>
  public IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr ptr;
    lock(this) {
      ptr = swigCPtr.Handle;
      swigCPtr = new HandleRef(this, cPtr);
      base.SwapHandle(HarmonyPINVOKE.Player_SWIGUpcast(cPtr));
    }
    return ptr;
  }

  /// <summary>
  /// Static: asks the native side for a uint without needing an instance, so it can be read before
  /// any Player exists.
  /// </summary>
  public static uint Id() {
    uint ret = HarmonyPINVOKE.Player_Id();
    return ret;
  }

  /// <summary>
  /// Every property below has this shape. The getter builds a new non-owning wrapper on each read,
  /// so two reads give two distinct objects over one native pointer. The setter passes the value's
  /// handle, with null becoming a zero handle, and what happens then is decided by native code.
  /// </summary>
  public PropertyEntity CameraEntity {
    set {
      HarmonyPINVOKE.Player_CameraEntity_set(swigCPtr, PropertyEntity.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_CameraEntity_get(swigCPtr);
      // Created with cMemoryOwn false, so disposing the returned wrapper does not delete the
      // native field it points at.
      PropertyEntity ret = (cPtr == IntPtr.Zero) ? null : new PropertyEntity(cPtr, false);
      return ret;
    } 
  }

  public PropertyEntity MediaEntity {
    set {
      HarmonyPINVOKE.Player_MediaEntity_set(swigCPtr, PropertyEntity.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_MediaEntity_get(swigCPtr);
      PropertyEntity ret = (cPtr == IntPtr.Zero) ? null : new PropertyEntity(cPtr, false);
      return ret;
    } 
  }

  public PropertyEntity ReframeEntity {
    set {
      HarmonyPINVOKE.Player_ReframeEntity_set(swigCPtr, PropertyEntity.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_ReframeEntity_get(swigCPtr);
      PropertyEntity ret = (cPtr == IntPtr.Zero) ? null : new PropertyEntity(cPtr, false);
      return ret;
    } 
  }

  public PropertyEntity ReelSteadyEntity {
    set {
      HarmonyPINVOKE.Player_ReelSteadyEntity_set(swigCPtr, PropertyEntity.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_ReelSteadyEntity_get(swigCPtr);
      PropertyEntity ret = (cPtr == IntPtr.Zero) ? null : new PropertyEntity(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The format, projection, size and flag properties return wrapped property objects rather than
  /// plain values. For PropertyBitstreamFormat, shown below, the value is read and written through
  /// Data, and OnChanged exposes a signal.
  /// </summary>
  public PropertyBitstreamFormat OutputColorFormat {
    set {
      HarmonyPINVOKE.Player_OutputColorFormat_set(swigCPtr, PropertyBitstreamFormat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_OutputColorFormat_get(swigCPtr);
      PropertyBitstreamFormat ret = (cPtr == IntPtr.Zero) ? null : new PropertyBitstreamFormat(cPtr, false);
      return ret;
    } 
  }

  public PropertyProjectionFormat OutputProjection {
    set {
      HarmonyPINVOKE.Player_OutputProjection_set(swigCPtr, PropertyProjectionFormat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_OutputProjection_get(swigCPtr);
      PropertyProjectionFormat ret = (cPtr == IntPtr.Zero) ? null : new PropertyProjectionFormat(cPtr, false);
      return ret;
    } 
  }

  public PropertyQuality Quality {
    set {
      HarmonyPINVOKE.Player_Quality_set(swigCPtr, PropertyQuality.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_Quality_get(swigCPtr);
      PropertyQuality ret = (cPtr == IntPtr.Zero) ? null : new PropertyQuality(cPtr, false);
      return ret;
    } 
  }

  public PropertySizeUInt SphericalResolution {
    set {
      HarmonyPINVOKE.Player_SphericalResolution_set(swigCPtr, PropertySizeUInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_SphericalResolution_get(swigCPtr);
      PropertySizeUInt ret = (cPtr == IntPtr.Zero) ? null : new PropertySizeUInt(cPtr, false);
      return ret;
    } 
  }

  public PropertySizeUInt MaximumSphericalResolution {
    set {
      HarmonyPINVOKE.Player_MaximumSphericalResolution_set(swigCPtr, PropertySizeUInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_MaximumSphericalResolution_get(swigCPtr);
      PropertySizeUInt ret = (cPtr == IntPtr.Zero) ? null : new PropertySizeUInt(cPtr, false);
      return ret;
    } 
  }

  public PropertyDouble PreferredFps {
    set {
      HarmonyPINVOKE.Player_PreferredFps_set(swigCPtr, PropertyDouble.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_PreferredFps_get(swigCPtr);
      PropertyDouble ret = (cPtr == IntPtr.Zero) ? null : new PropertyDouble(cPtr, false);
      return ret;
    } 
  }

  public PropertyBool VSync {
    set {
      HarmonyPINVOKE.Player_VSync_set(swigCPtr, PropertyBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_VSync_get(swigCPtr);
      PropertyBool ret = (cPtr == IntPtr.Zero) ? null : new PropertyBool(cPtr, false);
      return ret;
    } 
  }

  public PropertyIntPtr OutputWindow {
    set {
      HarmonyPINVOKE.Player_OutputWindow_set(swigCPtr, PropertyIntPtr.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_OutputWindow_get(swigCPtr);
      PropertyIntPtr ret = (cPtr == IntPtr.Zero) ? null : new PropertyIntPtr(cPtr, false);
      return ret;
    } 
  }

  public PropertyBool OutputWindowHonorAspectRatio {
    set {
      HarmonyPINVOKE.Player_OutputWindowHonorAspectRatio_set(swigCPtr, PropertyBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_OutputWindowHonorAspectRatio_get(swigCPtr);
      PropertyBool ret = (cPtr == IntPtr.Zero) ? null : new PropertyBool(cPtr, false);
      return ret;
    } 
  }

  public PropertyImageRotation OutputRotation {
    set {
      HarmonyPINVOKE.Player_OutputRotation_set(swigCPtr, PropertyImageRotation.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_OutputRotation_get(swigCPtr);
      PropertyImageRotation ret = (cPtr == IntPtr.Zero) ? null : new PropertyImageRotation(cPtr, false);
      return ret;
    } 
  }

  public PropertySizeUInt OutputSize {
    set {
      HarmonyPINVOKE.Player_OutputSize_set(swigCPtr, PropertySizeUInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_OutputSize_get(swigCPtr);
      PropertySizeUInt ret = (cPtr == IntPtr.Zero) ? null : new PropertySizeUInt(cPtr, false);
      return ret;
    } 
  }

  public PropertyInt Speed {
    set {
      HarmonyPINVOKE.Player_Speed_set(swigCPtr, PropertyInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_Speed_get(swigCPtr);
      PropertyInt ret = (cPtr == IntPtr.Zero) ? null : new PropertyInt(cPtr, false);
      return ret;
    } 
  }

  public PropertyPlayerSeekMode SeekMode {
    set {
      HarmonyPINVOKE.Player_SeekMode_set(swigCPtr, PropertyPlayerSeekMode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_SeekMode_get(swigCPtr);
      PropertyPlayerSeekMode ret = (cPtr == IntPtr.Zero) ? null : new PropertyPlayerSeekMode(cPtr, false);
      return ret;
    } 
  }

  public PropertyBool Loop {
    set {
      HarmonyPINVOKE.Player_Loop_set(swigCPtr, PropertyBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_Loop_get(swigCPtr);
      PropertyBool ret = (cPtr == IntPtr.Zero) ? null : new PropertyBool(cPtr, false);
      return ret;
    } 
  }

  public PropertyTimeRange MediaTimeRange {
    set {
      HarmonyPINVOKE.Player_MediaTimeRange_set(swigCPtr, PropertyTimeRange.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_MediaTimeRange_get(swigCPtr);
      PropertyTimeRange ret = (cPtr == IntPtr.Zero) ? null : new PropertyTimeRange(cPtr, false);
      return ret;
    } 
  }

  public PropertyTimeRange CacheTimeRange {
    set {
      HarmonyPINVOKE.Player_CacheTimeRange_set(swigCPtr, PropertyTimeRange.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_CacheTimeRange_get(swigCPtr);
      PropertyTimeRange ret = (cPtr == IntPtr.Zero) ? null : new PropertyTimeRange(cPtr, false);
      return ret;
    } 
  }

  public PropertyBool PlayAudio {
    set {
      HarmonyPINVOKE.Player_PlayAudio_set(swigCPtr, PropertyBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_PlayAudio_get(swigCPtr);
      PropertyBool ret = (cPtr == IntPtr.Zero) ? null : new PropertyBool(cPtr, false);
      return ret;
    } 
  }

  public PropertyString CacheFile {
    set {
      HarmonyPINVOKE.Player_CacheFile_set(swigCPtr, PropertyString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_CacheFile_get(swigCPtr);
      PropertyString ret = (cPtr == IntPtr.Zero) ? null : new PropertyString(cPtr, false);
      return ret;
    } 
  }

  public PropertyCodecFlag Flags {
    set {
      HarmonyPINVOKE.Player_Flags_set(swigCPtr, PropertyCodecFlag.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_Flags_get(swigCPtr);
      PropertyCodecFlag ret = (cPtr == IntPtr.Zero) ? null : new PropertyCodecFlag(cPtr, false);
      return ret;
    } 
  }

  public PropertyUInt Threads {
    set {
      HarmonyPINVOKE.Player_Threads_set(swigCPtr, PropertyUInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_Threads_get(swigCPtr);
      PropertyUInt ret = (cPtr == IntPtr.Zero) ? null : new PropertyUInt(cPtr, false);
      return ret;
    } 
  }

  public PropertyColorProfile SourceColorProfile {
    set {
      HarmonyPINVOKE.Player_SourceColorProfile_set(swigCPtr, PropertyColorProfile.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_SourceColorProfile_get(swigCPtr);
      PropertyColorProfile ret = (cPtr == IntPtr.Zero) ? null : new PropertyColorProfile(cPtr, false);
      return ret;
    } 
  }

  public PropertyColorProfile OverrideColorProfile {
    set {
      HarmonyPINVOKE.Player_OverrideColorProfile_set(swigCPtr, PropertyColorProfile.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_OverrideColorProfile_get(swigCPtr);
      PropertyColorProfile ret = (cPtr == IntPtr.Zero) ? null : new PropertyColorProfile(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The On members below are signal objects read and replaced the same way as the properties. Each
  /// getter returns a non-owning wrapper around the native signal, or null when the native pointer
  /// is zero.
  /// </summary>
  public SignalVoid OnStarted {
    set {
      HarmonyPINVOKE.Player_OnStarted_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_OnStarted_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The type is used under its raw wrapped name, but reading and setting work exactly as for the
  /// other signals.
  /// </summary>
  public SWIGTYPE_p_JalteTor__SignalT_std__shared_ptrT_JalteTor__HAL__SwapChain_t_t OnSwapChainCreated {
    set {
      HarmonyPINVOKE.Player_OnSwapChainCreated_set(swigCPtr, SWIGTYPE_p_JalteTor__SignalT_std__shared_ptrT_JalteTor__HAL__SwapChain_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_OnSwapChainCreated_get(swigCPtr);
      SWIGTYPE_p_JalteTor__SignalT_std__shared_ptrT_JalteTor__HAL__SwapChain_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_JalteTor__SignalT_std__shared_ptrT_JalteTor__HAL__SwapChain_t_t(cPtr, false);
      return ret;
    } 
  }

  public SignalULongULong OnProgressed {
    set {
      HarmonyPINVOKE.Player_OnProgressed_set(swigCPtr, SignalULongULong.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_OnProgressed_get(swigCPtr);
      SignalULongULong ret = (cPtr == IntPtr.Zero) ? null : new SignalULongULong(cPtr, false);
      return ret;
    } 
  }

  public SignalVoid OnEnded {
    set {
      HarmonyPINVOKE.Player_OnEnded_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_OnEnded_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  public SignalVoid OnResourceCreated {
    set {
      HarmonyPINVOKE.Player_OnResourceCreated_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_OnResourceCreated_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  public SignalVoid OnLoadStarted {
    set {
      HarmonyPINVOKE.Player_OnLoadStarted_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_OnLoadStarted_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  public SignalFloat OnLoadProgressed {
    set {
      HarmonyPINVOKE.Player_OnLoadProgressed_set(swigCPtr, SignalFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_OnLoadProgressed_get(swigCPtr);
      SignalFloat ret = (cPtr == IntPtr.Zero) ? null : new SignalFloat(cPtr, false);
      return ret;
    } 
  }

  public SignalVoid OnLoadEnded {
    set {
      HarmonyPINVOKE.Player_OnLoadEnded_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_OnLoadEnded_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  public SignalULong OnSurfacePushed {
    set {
      HarmonyPINVOKE.Player_OnSurfacePushed_set(swigCPtr, SignalULong.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Player_OnSurfacePushed_get(swigCPtr);
      SignalULong ret = (cPtr == IntPtr.Zero) ? null : new SignalULong(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Returns the native time as UInt64, the same type Seek takes, so no conversion is needed
  /// between the two.
  /// </summary>
  public UInt64 GetTime() {
    return HarmonyPINVOKE.Player_GetTime(swigCPtr);
  }

  public bool IsPaused() {
    bool ret = HarmonyPINVOKE.Player_IsPaused(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The control methods pass the current handle straight to native code and make no checks of
  /// their own. After Dispose that handle is zero.
  /// </summary>
  public void Start() {
    HarmonyPINVOKE.Player_Start(swigCPtr);
  }

  public void Pause() {
    HarmonyPINVOKE.Player_Pause(swigCPtr);
  }

  public void Stop() {
    HarmonyPINVOKE.Player_Stop(swigCPtr);
  }

  /// <summary>
  /// time is passed through as UInt64 unchanged, and the wrapper does no range check.
  /// </summary>
  public void Seek(UInt64 time) {
    HarmonyPINVOKE.Player_Seek(swigCPtr, time);
  }

  public void GoToPreviousFrame() {
    HarmonyPINVOKE.Player_GoToPreviousFrame(swigCPtr);
  }

  public void GoToNextFrame() {
    HarmonyPINVOKE.Player_GoToNextFrame(swigCPtr);
  }

  public void GoToStart() {
    HarmonyPINVOKE.Player_GoToStart(swigCPtr);
  }

  public void GoToEnd() {
    HarmonyPINVOKE.Player_GoToEnd(swigCPtr);
  }

  /// <summary>
  /// Creates a new native Player and owns it, so Dispose deletes it. The chained constructor also
  /// hands the upcast pointer to Component.
  /// </summary>
  public Player() : this(HarmonyPINVOKE.new_Player(), true) {
  }
}

}
