/*
 * Exposes a native stabilization component to managed code as a subclass of Component. The wrapper
 * holds two views of one native object: its own pointer for the calls declared here, and an upcast
 * pointer handed to Component. Dispose and SwapHandle update both views under the same lock.
 * Settings and events are native property and signal objects reached through borrowed wrappers.
 * Execute, Serialize and the sync point edits return an owned Error or null, and state and last
 * action come back as enum values read from native code.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {

public class ReelSteady : Component {
  /// <summary>
  /// Pointer typed as this class, used for every call declared below. Component keeps its own
  /// upcast pointer to the same native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper is built first from the upcast pointer with the same ownership flag, and only
  /// then is this class's pointer stored as given.
  /// </summary>
  public ReelSteady(IntPtr cPtr, bool cMemoryOwn) : base(HarmonyPINVOKE.ReelSteady_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ReelSteady obj) {
    // A null wrapper maps to a zero pointer, which is what the property setters pass to native
    // code when given null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // swigCMemOwn is the field inherited from Component. Clearing it before delete_ReelSteady
    // means it is already false when base.Dispose runs, so ownership of the one native object is
    // not claimed a second time through the upcast pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_ReelSteady(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs on every call, whether or not this class's handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Takes cPtr for this class's pointer and its upcast for the base's, so neither deletes the one
  /// handed back.
  /// </summary>
  public IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr temp = IntPtr.Zero;
    lock(this) {
      temp = swigCPtr.Handle;
      swigCPtr = new HandleRef(this, cPtr);
      // The base takes the upcast of the new pointer, and its own handed-back value is dropped.
      // The caller receives this class's old pointer.
      base.SwapHandle(HarmonyPINVOKE.ReelSteady_SWIGUpcast(cPtr));
    }
    return temp;
  }

  /// <summary>
  /// Static, so it reads its value from native code without any instance or handle.
  /// </summary>
  public static uint Id() {
    uint ret = HarmonyPINVOKE.ReelSteady_Id();
    return ret;
  }

  /// <summary>
  /// The setter passes the argument's pointer, and null becomes a zero pointer. The getter wraps
  /// the native pointer as borrowed, so disposing the returned object deletes nothing, and a zero
  /// pointer comes back as null. All the properties and signals below follow this rule.
  /// </summary>
  public PropertyString CacheFilePath {
    set {
      HarmonyPINVOKE.ReelSteady_CacheFilePath_set(swigCPtr, PropertyString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_CacheFilePath_get(swigCPtr);
      PropertyString ret = (cPtr == IntPtr.Zero) ? null : new PropertyString(cPtr, false);
      return ret;
    } 
  }

  public PropertyBool AutoStart {
    set {
      HarmonyPINVOKE.ReelSteady_AutoStart_set(swigCPtr, PropertyBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_AutoStart_get(swigCPtr);
      PropertyBool ret = (cPtr == IntPtr.Zero) ? null : new PropertyBool(cPtr, false);
      return ret;
    } 
  }

  public PropertyEntity MediaEntity {
    set {
      HarmonyPINVOKE.ReelSteady_MediaEntity_set(swigCPtr, PropertyEntity.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_MediaEntity_get(swigCPtr);
      PropertyEntity ret = (cPtr == IntPtr.Zero) ? null : new PropertyEntity(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// OutputSize, DefaultAspectRatio and AspectRatio share the PropertySizeFloat type. Each getter
  /// call builds a fresh wrapper around the native pointer, so two reads give two distinct managed
  /// objects.
  /// </summary>
  public PropertySizeFloat OutputSize {
    set {
      HarmonyPINVOKE.ReelSteady_OutputSize_set(swigCPtr, PropertySizeFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_OutputSize_get(swigCPtr);
      PropertySizeFloat ret = (cPtr == IntPtr.Zero) ? null : new PropertySizeFloat(cPtr, false);
      return ret;
    } 
  }

  public PropertySizeFloat DefaultAspectRatio {
    set {
      HarmonyPINVOKE.ReelSteady_DefaultAspectRatio_set(swigCPtr, PropertySizeFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_DefaultAspectRatio_get(swigCPtr);
      PropertySizeFloat ret = (cPtr == IntPtr.Zero) ? null : new PropertySizeFloat(cPtr, false);
      return ret;
    } 
  }

  public PropertySizeFloat AspectRatio {
    set {
      HarmonyPINVOKE.ReelSteady_AspectRatio_set(swigCPtr, PropertySizeFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_AspectRatio_get(swigCPtr);
      PropertySizeFloat ret = (cPtr == IntPtr.Zero) ? null : new PropertySizeFloat(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// These getters return the PropertyFloat object, not a float. Reading or changing the number
  /// itself goes through the returned wrapper.
  /// </summary>
  public PropertyFloat FrustumHeight {
    set {
      HarmonyPINVOKE.ReelSteady_FrustumHeight_set(swigCPtr, PropertyFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_FrustumHeight_get(swigCPtr);
      PropertyFloat ret = (cPtr == IntPtr.Zero) ? null : new PropertyFloat(cPtr, false);
      return ret;
    } 
  }

  public PropertyFloat StaticFov {
    set {
      HarmonyPINVOKE.ReelSteady_StaticFov_set(swigCPtr, PropertyFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_StaticFov_get(swigCPtr);
      PropertyFloat ret = (cPtr == IntPtr.Zero) ? null : new PropertyFloat(cPtr, false);
      return ret;
    } 
  }

  public PropertyFloat Defisheye {
    set {
      HarmonyPINVOKE.ReelSteady_Defisheye_set(swigCPtr, PropertyFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_Defisheye_get(swigCPtr);
      PropertyFloat ret = (cPtr == IntPtr.Zero) ? null : new PropertyFloat(cPtr, false);
      return ret;
    } 
  }

  public PropertyFloat RectilinearDefisheye {
    set {
      HarmonyPINVOKE.ReelSteady_RectilinearDefisheye_set(swigCPtr, PropertyFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_RectilinearDefisheye_get(swigCPtr);
      PropertyFloat ret = (cPtr == IntPtr.Zero) ? null : new PropertyFloat(cPtr, false);
      return ret;
    } 
  }

  public PropertyFloat Smoothness {
    set {
      HarmonyPINVOKE.ReelSteady_Smoothness_set(swigCPtr, PropertyFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_Smoothness_get(swigCPtr);
      PropertyFloat ret = (cPtr == IntPtr.Zero) ? null : new PropertyFloat(cPtr, false);
      return ret;
    } 
  }

  public PropertyFloat CroppingSpeed {
    set {
      HarmonyPINVOKE.ReelSteady_CroppingSpeed_set(swigCPtr, PropertyFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_CroppingSpeed_get(swigCPtr);
      PropertyFloat ret = (cPtr == IntPtr.Zero) ? null : new PropertyFloat(cPtr, false);
      return ret;
    } 
  }

  public PropertyFloat ZoomScale {
    set {
      HarmonyPINVOKE.ReelSteady_ZoomScale_set(swigCPtr, PropertyFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_ZoomScale_get(swigCPtr);
      PropertyFloat ret = (cPtr == IntPtr.Zero) ? null : new PropertyFloat(cPtr, false);
      return ret;
    } 
  }

  public PropertyFloat ZFov {
    set {
      HarmonyPINVOKE.ReelSteady_ZFov_set(swigCPtr, PropertyFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_ZFov_get(swigCPtr);
      PropertyFloat ret = (cPtr == IntPtr.Zero) ? null : new PropertyFloat(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Each flag is reached through a PropertyBool wrapper rather than a bool, so a null result means
  /// the native getter gave back a zero pointer, not false.
  /// </summary>
  public PropertyBool UseSuperViewInput {
    set {
      HarmonyPINVOKE.ReelSteady_UseSuperViewInput_set(swigCPtr, PropertyBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_UseSuperViewInput_get(swigCPtr);
      PropertyBool ret = (cPtr == IntPtr.Zero) ? null : new PropertyBool(cPtr, false);
      return ret;
    } 
  }

  public PropertyBool UseSuperViewOutput {
    set {
      HarmonyPINVOKE.ReelSteady_UseSuperViewOutput_set(swigCPtr, PropertyBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_UseSuperViewOutput_get(swigCPtr);
      PropertyBool ret = (cPtr == IntPtr.Zero) ? null : new PropertyBool(cPtr, false);
      return ret;
    } 
  }

  public PropertyBool UseLinearMode {
    set {
      HarmonyPINVOKE.ReelSteady_UseLinearMode_set(swigCPtr, PropertyBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_UseLinearMode_get(swigCPtr);
      PropertyBool ret = (cPtr == IntPtr.Zero) ? null : new PropertyBool(cPtr, false);
      return ret;
    } 
  }

  public PropertyBool UseHorizonLevel {
    set {
      HarmonyPINVOKE.ReelSteady_UseHorizonLevel_set(swigCPtr, PropertyBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_UseHorizonLevel_get(swigCPtr);
      PropertyBool ret = (cPtr == IntPtr.Zero) ? null : new PropertyBool(cPtr, false);
      return ret;
    } 
  }

  public PropertyBool UseRollingShutter {
    set {
      HarmonyPINVOKE.ReelSteady_UseRollingShutter_set(swigCPtr, PropertyBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_UseRollingShutter_get(swigCPtr);
      PropertyBool ret = (cPtr == IntPtr.Zero) ? null : new PropertyBool(cPtr, false);
      return ret;
    } 
  }

  public PropertyBool LinkSmoothingAndCropping {
    set {
      HarmonyPINVOKE.ReelSteady_LinkSmoothingAndCropping_set(swigCPtr, PropertyBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_LinkSmoothingAndCropping_get(swigCPtr);
      PropertyBool ret = (cPtr == IntPtr.Zero) ? null : new PropertyBool(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// No method in this class reads these availability flags before calling the sync point
  /// operations further down. Each of those operations goes straight to native code.
  /// </summary>
  public PropertyBool SyncPointEditingAvailable {
    set {
      HarmonyPINVOKE.ReelSteady_SyncPointEditingAvailable_set(swigCPtr, PropertyBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_SyncPointEditingAvailable_get(swigCPtr);
      PropertyBool ret = (cPtr == IntPtr.Zero) ? null : new PropertyBool(cPtr, false);
      return ret;
    } 
  }

  public PropertyBool SyncPointsGeneratedBefore {
    set {
      HarmonyPINVOKE.ReelSteady_SyncPointsGeneratedBefore_set(swigCPtr, PropertyBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_SyncPointsGeneratedBefore_get(swigCPtr);
      PropertyBool ret = (cPtr == IntPtr.Zero) ? null : new PropertyBool(cPtr, false);
      return ret;
    } 
  }

  public PropertyBool HorizonLevelingSupported {
    set {
      HarmonyPINVOKE.ReelSteady_HorizonLevelingSupported_set(swigCPtr, PropertyBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_HorizonLevelingSupported_get(swigCPtr);
      PropertyBool ret = (cPtr == IntPtr.Zero) ? null : new PropertyBool(cPtr, false);
      return ret;
    } 
  }

  public PropertyBool FlipGyroSupported {
    set {
      HarmonyPINVOKE.ReelSteady_FlipGyroSupported_set(swigCPtr, PropertyBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_FlipGyroSupported_get(swigCPtr);
      PropertyBool ret = (cPtr == IntPtr.Zero) ? null : new PropertyBool(cPtr, false);
      return ret;
    } 
  }

  public PropertyBool FlipGyroEnabled {
    set {
      HarmonyPINVOKE.ReelSteady_FlipGyroEnabled_set(swigCPtr, PropertyBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_FlipGyroEnabled_get(swigCPtr);
      PropertyBool ret = (cPtr == IntPtr.Zero) ? null : new PropertyBool(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// OnSupportChecked and OnExecuted share the SignalErrorCode type, while OnStateChanged has its
  /// own type. All three are reached as borrowed wrappers, with null for a zero pointer.
  /// </summary>
  public SignalErrorCode OnSupportChecked {
    set {
      HarmonyPINVOKE.ReelSteady_OnSupportChecked_set(swigCPtr, SignalErrorCode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_OnSupportChecked_get(swigCPtr);
      SignalErrorCode ret = (cPtr == IntPtr.Zero) ? null : new SignalErrorCode(cPtr, false);
      return ret;
    } 
  }

  public SignalErrorCode OnExecuted {
    set {
      HarmonyPINVOKE.ReelSteady_OnExecuted_set(swigCPtr, SignalErrorCode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_OnExecuted_get(swigCPtr);
      SignalErrorCode ret = (cPtr == IntPtr.Zero) ? null : new SignalErrorCode(cPtr, false);
      return ret;
    } 
  }

  public SignalReelSteadyStateChanged OnStateChanged {
    set {
      HarmonyPINVOKE.ReelSteady_OnStateChanged_set(swigCPtr, SignalReelSteadyStateChanged.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_OnStateChanged_get(swigCPtr);
      SignalReelSteadyStateChanged ret = (cPtr == IntPtr.Zero) ? null : new SignalReelSteadyStateChanged(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Read from native code on each call. Nothing is cached.
  /// </summary>
  public bool IsAdjusting() {
    bool ret = HarmonyPINVOKE.ReelSteady_IsAdjusting(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned Error is owned, so disposing or finalizing it deletes the native error. A zero
  /// pointer comes back as null instead of an Error. Serialize and Execute follow the same rule.
  /// </summary>
  public Error Deserialize() {
    IntPtr cPtr = HarmonyPINVOKE.ReelSteady_Deserialize(swigCPtr);
    Error ret = (cPtr == IntPtr.Zero) ? null : new Error(cPtr, true);
    return ret;
  }

  public Error Serialize() {
    IntPtr cPtr = HarmonyPINVOKE.ReelSteady_Serialize(swigCPtr);
    Error ret = (cPtr == IntPtr.Zero) ? null : new Error(cPtr, true);
    return ret;
  }

  public Error Execute() {
    IntPtr cPtr = HarmonyPINVOKE.ReelSteady_Execute(swigCPtr);
    Error ret = (cPtr == IntPtr.Zero) ? null : new Error(cPtr, true);
    return ret;
  }

  public ReelSteadyState GetState() {
    // The native integer is cast straight to the enum. C# does not check such casts, so a value
    // with no named member still arrives as that number.
    ReelSteadyState ret = (ReelSteadyState)HarmonyPINVOKE.ReelSteady_GetState(swigCPtr);
    return ret;
  }

  public ReelSteadyAction GetLastAction() {
    // Same unchecked integer-to-enum cast as GetState.
    ReelSteadyAction ret = (ReelSteadyAction)HarmonyPINVOKE.ReelSteady_GetLastAction(swigCPtr);
    return ret;
  }

  public SizeUInt GetResolutionForAspectRatio(SizeUInt aspectRatio) {
    // The result is wrapped as owned. Any native error recorded during the call is rethrown as a
    // managed exception on the next line, and a null aspectRatio crosses as a zero pointer.
    SizeUInt ret = new SizeUInt(HarmonyPINVOKE.ReelSteady_GetResolutionForAspectRatio(swigCPtr, SizeUInt.getCPtr(aspectRatio)), true);
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a time value, while the other sync point methods take a frame index. Like Execute, it
  /// returns an owned Error or null.
  /// </summary>
  public Error AddSyncPoint(ulong CenterTime) {
    IntPtr cPtr = HarmonyPINVOKE.ReelSteady_AddSyncPoint(swigCPtr, CenterTime);
    Error ret = (cPtr == IntPtr.Zero) ? null : new Error(cPtr, true);
    return ret;
  }

  public Error UpdateSyncPoint(ulong frameIndex, double newOffset) {
    IntPtr cPtr = HarmonyPINVOKE.ReelSteady_UpdateSyncPoint(swigCPtr, frameIndex, newOffset);
    Error ret = (cPtr == IntPtr.Zero) ? null : new Error(cPtr, true);
    return ret;
  }

  public Error RemoveSyncPoint(ulong frameIndex) {
    IntPtr cPtr = HarmonyPINVOKE.ReelSteady_RemoveSyncPoint(swigCPtr, frameIndex);
    Error ret = (cPtr == IntPtr.Zero) ? null : new Error(cPtr, true);
    return ret;
  }

  /// <summary>
  /// Nothing in the wrapper enforces an order among StartEditingSyncPoint,
  /// AdjustEditingSyncPointOffset and FinishEditingSyncPoint. Each one goes straight to native
  /// code.
  /// </summary>
  public Error StartEditingSyncPoint(ulong frameIndex) {
    IntPtr cPtr = HarmonyPINVOKE.ReelSteady_StartEditingSyncPoint(swigCPtr, frameIndex);
    Error ret = (cPtr == IntPtr.Zero) ? null : new Error(cPtr, true);
    return ret;
  }

  public Error AdjustEditingSyncPointOffset(double offsetAdjustment) {
    IntPtr cPtr = HarmonyPINVOKE.ReelSteady_AdjustEditingSyncPointOffset(swigCPtr, offsetAdjustment);
    Error ret = (cPtr == IntPtr.Zero) ? null : new Error(cPtr, true);
    return ret;
  }

  public Error FinishEditingSyncPoint(ulong frameIndex, double offsetAdjustment, bool updateOffset) {
    // The frame index and offset are passed again here, so this call depends on no values kept in
    // the wrapper from StartEditingSyncPoint or AdjustEditingSyncPointOffset. The wrapper keeps
    // none.
    IntPtr cPtr = HarmonyPINVOKE.ReelSteady_FinishEditingSyncPoint(swigCPtr, frameIndex, offsetAdjustment, updateOffset);
    Error ret = (cPtr == IntPtr.Zero) ? null : new Error(cPtr, true);
    return ret;
  }

  /// <summary>
  /// Sync point additions, removals and updates each have their own signal property with its own
  /// type. OnAllSyncPointsRemoved uses SignalVoid.
  /// </summary>
  public SignalErrorULongULongDouble OnSyncPointAdded {
    set {
      HarmonyPINVOKE.ReelSteady_OnSyncPointAdded_set(swigCPtr, SignalErrorULongULongDouble.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_OnSyncPointAdded_get(swigCPtr);
      SignalErrorULongULongDouble ret = (cPtr == IntPtr.Zero) ? null : new SignalErrorULongULongDouble(cPtr, false);
      return ret;
    } 
  }

  public SignalErrorULong OnSyncPointRemoved {
    set {
      HarmonyPINVOKE.ReelSteady_OnSyncPointRemoved_set(swigCPtr, SignalErrorULong.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_OnSyncPointRemoved_get(swigCPtr);
      SignalErrorULong ret = (cPtr == IntPtr.Zero) ? null : new SignalErrorULong(cPtr, false);
      return ret;
    } 
  }

  public SignalErrorULongDouble OnSyncPointUpdated {
    set {
      HarmonyPINVOKE.ReelSteady_OnSyncPointUpdated_set(swigCPtr, SignalErrorULongDouble.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_OnSyncPointUpdated_get(swigCPtr);
      SignalErrorULongDouble ret = (cPtr == IntPtr.Zero) ? null : new SignalErrorULongDouble(cPtr, false);
      return ret;
    } 
  }

  public SignalVoid OnAllSyncPointsRemoved {
    set {
      HarmonyPINVOKE.ReelSteady_OnAllSyncPointsRemoved_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ReelSteady_OnAllSyncPointsRemoved_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native component owned by this wrapper. Through the (IntPtr, bool) constructor,
  /// this class's pointer and the base's upcast pointer both come from that one object.
  /// </summary>
  public ReelSteady() : this(HarmonyPINVOKE.new_ReelSteady(), true) {
  }
}
}
