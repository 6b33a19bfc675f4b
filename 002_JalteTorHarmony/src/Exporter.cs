/*
 * Wraps a native exporter behind a managed Component subclass and forwards every property access
 * and command through HarmonyPINVOKE calls on the stored native pointer. Its settings are exposed
 * as property objects: source entities, output projection, trim range, visual and audio formats,
 * bitrate, codec flags and threads, and color handling. OnStarted, OnProgressed, OnStopped and
 * OnEndOfStreamTimeout expose signal objects. Start, Pause and Stop each return an owned Error
 * wrapper or null. The wrapper holds two handles to one native object, its own and the Component
 * base's upcast one, and Dispose and SwapHandle keep them in step under a lock on the instance.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class Exporter : Component {
  /// <summary>
  /// Typed native pointer used for every Exporter call. It is wrapped in HandleRef so this object
  /// stays reachable until each P/Invoke call returns. The base class keeps its own upcast pointer
  /// to the same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by Exporter_SWIGUpcast together with the ownership
  /// flag, while this class keeps the unconverted cPtr. Pass true only when this wrapper should
  /// delete the native exporter on Dispose.
  /// </summary>
  public Exporter(IntPtr cPtr, bool cMemoryOwn) : base(HarmonyPINVOKE.Exporter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Exporter obj) {
    // A null wrapper maps to a zero handle, so passing null where an Exporter is expected sends a
    // null native pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Takes the same instance lock as SwapHandle, so a swap cannot interleave with teardown.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited from Component. It is cleared before the delete and before
        // base.Dispose runs, and the handle is zeroed, so a second Dispose skips this block.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_Exporter(swigCPtr);
        }
        // Once the handle is zeroed, any later property or method call on this wrapper passes a
        // null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when this class's handle was already zero, so the base always gets its own
      // Dispose in the same call.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Gives the current handle to the caller and takes cPtr in its place without deleting, so a
  /// later Dispose never deletes the handed-out object. The base's handle follows, upcast from
  /// cPtr.
  /// </summary>
  public IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr ret = IntPtr.Zero;
    lock(this) {
      ret = swigCPtr.Handle;
      // swigCMemOwn is left unchanged. If this wrapper owned the old object, it now counts as
      // owning cPtr, and a later Dispose deletes cPtr.
      swigCPtr = new HandleRef(this, cPtr);
      base.SwapHandle(HarmonyPINVOKE.Exporter_SWIGUpcast(cPtr));
    }
    return ret;
  }

  /// <summary>
  /// Each get asks the native exporter for its member and wraps the pointer with the ownership flag
  /// false, or returns null for a zero pointer. Every read builds a new wrapper, so two reads give
  /// distinct instances over one native pointer.
  /// </summary>
  public PropertyEntity CameraEntity {
    set {
      // A null value reaches the native setter as a zero pointer by way of getCPtr.
      HarmonyPINVOKE.Exporter_CameraEntity_set(swigCPtr, PropertyEntity.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_CameraEntity_get(swigCPtr);
      PropertyEntity ret = (cPtr == IntPtr.Zero) ? null : new PropertyEntity(cPtr, false);
      return ret;
    } 
  }
  
  /// <summary>
  /// Same non-owning get and null-to-zero set as CameraEntity, through the MediaEntity native entry
  /// points.
  /// </summary>
  public PropertyEntity MediaEntity {
    set {
      HarmonyPINVOKE.Exporter_MediaEntity_set(swigCPtr, PropertyEntity.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_MediaEntity_get(swigCPtr);
      PropertyEntity ret = (cPtr == IntPtr.Zero) ? null : new PropertyEntity(cPtr, false);
      return ret;
    } 
  }
  
  /// <summary>
  /// ReframeEntity and ReelSteadyEntity below each reach their own native member through their own
  /// entry points, even though all four entity properties share the PropertyEntity type.
  /// </summary>
  public PropertyEntity ReframeEntity {
    set {
      HarmonyPINVOKE.Exporter_ReframeEntity_set(swigCPtr, PropertyEntity.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_ReframeEntity_get(swigCPtr);
      PropertyEntity ret = (cPtr == IntPtr.Zero) ? null : new PropertyEntity(cPtr, false);
      return ret;
    } 
  }
  
  public PropertyEntity ReelSteadyEntity {
    set {
      HarmonyPINVOKE.Exporter_ReelSteadyEntity_set(swigCPtr, PropertyEntity.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_ReelSteadyEntity_get(swigCPtr);
      PropertyEntity ret = (cPtr == IntPtr.Zero) ? null : new PropertyEntity(cPtr, false);
      return ret;
    } 
  }
  
  /// <summary>
  /// The getter returns a non-owning PropertyProjectionFormat, or null for a zero pointer.
  /// </summary>
  public PropertyProjectionFormat OutputProjection {
    set {
      HarmonyPINVOKE.Exporter_OutputProjection_set(swigCPtr, PropertyProjectionFormat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_OutputProjection_get(swigCPtr);
      PropertyProjectionFormat ret = (cPtr == IntPtr.Zero) ? null : new PropertyProjectionFormat(cPtr, false);
      return ret;
    } 
  }
  
  /// <summary>
  /// The trim range is read and written as a PropertyTimeRange object, never as raw numbers, so
  /// changes go through that wrapper's own native calls.
  /// </summary>
  public PropertyTimeRange MediaTrimRange {
    set {
      HarmonyPINVOKE.Exporter_MediaTrimRange_set(swigCPtr, PropertyTimeRange.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_MediaTrimRange_get(swigCPtr);
      PropertyTimeRange ret = (cPtr == IntPtr.Zero) ? null : new PropertyTimeRange(cPtr, false);
      return ret;
    } 
  }
  
  /// <summary>
  /// VisualFormat and AudioFormat share the PropertyBitstreamFormat type but are distinct native
  /// members reached through separate entry points.
  /// </summary>
  public PropertyBitstreamFormat VisualFormat {
    set {
      HarmonyPINVOKE.Exporter_VisualFormat_set(swigCPtr, PropertyBitstreamFormat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_VisualFormat_get(swigCPtr);
      PropertyBitstreamFormat ret = (cPtr == IntPtr.Zero) ? null : new PropertyBitstreamFormat(cPtr, false);
      return ret;
    } 
  }
  
  /// <summary>
  /// The getter returns a non-owning PropertySizeUInt, or null for a zero pointer.
  /// </summary>
  public PropertySizeUInt VisualResolution {
    set {
      HarmonyPINVOKE.Exporter_VisualResolution_set(swigCPtr, PropertySizeUInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_VisualResolution_get(swigCPtr);
      PropertySizeUInt ret = (cPtr == IntPtr.Zero) ? null : new PropertySizeUInt(cPtr, false);
      return ret;
    } 
  }
  
  /// <summary>
  /// Returns a non-owning PropertyRational, or null when the native getter returns zero.
  /// </summary>
  public PropertyRational VisualFramerate {
    set {
      HarmonyPINVOKE.Exporter_VisualFramerate_set(swigCPtr, PropertyRational.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_VisualFramerate_get(swigCPtr);
      PropertyRational ret = (cPtr == IntPtr.Zero) ? null : new PropertyRational(cPtr, false);
      return ret;
    } 
  }
  
  /// <summary>
  /// VisualEncodingQuality, DecodeThreads and EncodeThreads all use PropertyUInt. Each is bound to
  /// its own native member, so assigning one property object to another only passes that object's
  /// pointer to the setter.
  /// </summary>
  public PropertyUInt VisualEncodingQuality {
    set {
      HarmonyPINVOKE.Exporter_VisualEncodingQuality_set(swigCPtr, PropertyUInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_VisualEncodingQuality_get(swigCPtr);
      PropertyUInt ret = (cPtr == IntPtr.Zero) ? null : new PropertyUInt(cPtr, false);
      return ret;
    } 
  }
  
  /// <summary>
  /// VisualColorProfile and SceneColorProfile share PropertyColorProfile but read and write
  /// separate members.
  /// </summary>
  public PropertyColorProfile VisualColorProfile {
    set {
      HarmonyPINVOKE.Exporter_VisualColorProfile_set(swigCPtr, PropertyColorProfile.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_VisualColorProfile_get(swigCPtr);
      PropertyColorProfile ret = (cPtr == IntPtr.Zero) ? null : new PropertyColorProfile(cPtr, false);
      return ret;
    } 
  }
  
  /// <summary>
  /// This property and AudioDisable, EnableTimecodeInjection and the two color-parameter switches
  /// are PropertyBool members. Each follows the same non-owning get and null-to-zero set.
  /// </summary>
  public PropertyBool VisualColorDepthLimited {
    set {
      HarmonyPINVOKE.Exporter_VisualColorDepthLimited_set(swigCPtr, PropertyBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_VisualColorDepthLimited_get(swigCPtr);
      PropertyBool ret = (cPtr == IntPtr.Zero) ? null : new PropertyBool(cPtr, false);
      return ret;
    } 
  }
  
  /// <summary>
  /// OutputBitrate is the property object. GetOutputBitrate and GetMaxBitrate further down return
  /// plain ulong values from separate native calls.
  /// </summary>
  public PropertyULong OutputBitrate {
    set {
      HarmonyPINVOKE.Exporter_OutputBitrate_set(swigCPtr, PropertyULong.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_OutputBitrate_get(swigCPtr);
      PropertyULong ret = (cPtr == IntPtr.Zero) ? null : new PropertyULong(cPtr, false);
      return ret;
    } 
  }
  
  /// <summary>
  /// The getter returns a non-owning PropertyBitrateType, or null for a zero pointer.
  /// </summary>
  public PropertyBitrateType OutputBitrateType {
    set {
      HarmonyPINVOKE.Exporter_OutputBitrateType_set(swigCPtr, PropertyBitrateType.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_OutputBitrateType_get(swigCPtr);
      PropertyBitrateType ret = (cPtr == IntPtr.Zero) ? null : new PropertyBitrateType(cPtr, false);
      return ret;
    } 
  }
  
  public PropertyBool AudioDisable {
    set {
      HarmonyPINVOKE.Exporter_AudioDisable_set(swigCPtr, PropertyBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_AudioDisable_get(swigCPtr);
      PropertyBool ret = (cPtr == IntPtr.Zero) ? null : new PropertyBool(cPtr, false);
      return ret;
    } 
  }
  
  public PropertyBitstreamFormat AudioFormat {
    set {
      HarmonyPINVOKE.Exporter_AudioFormat_set(swigCPtr, PropertyBitstreamFormat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_AudioFormat_get(swigCPtr);
      PropertyBitstreamFormat ret = (cPtr == IntPtr.Zero) ? null : new PropertyBitstreamFormat(cPtr, false);
      return ret;
    } 
  }
  
  /// <summary>
  /// The path is carried as a PropertyString object and is not a C# string, so no string
  /// marshalling happens in this accessor.
  /// </summary>
  public PropertyString OutputFilePath {
    set {
      HarmonyPINVOKE.Exporter_OutputFilePath_set(swigCPtr, PropertyString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_OutputFilePath_get(swigCPtr);
      PropertyString ret = (cPtr == IntPtr.Zero) ? null : new PropertyString(cPtr, false);
      return ret;
    } 
  }
  
  public PropertyContainerFormat OutputContainerFormat {
    set {
      HarmonyPINVOKE.Exporter_OutputContainerFormat_set(swigCPtr, PropertyContainerFormat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_OutputContainerFormat_get(swigCPtr);
      PropertyContainerFormat ret = (cPtr == IntPtr.Zero) ? null : new PropertyContainerFormat(cPtr, false);
      return ret;
    } 
  }
  
  /// <summary>
  /// DecodeFlags and EncodeFlags share PropertyCodecFlag but map to separate native members.
  /// </summary>
  public PropertyCodecFlag DecodeFlags {
    set {
      HarmonyPINVOKE.Exporter_DecodeFlags_set(swigCPtr, PropertyCodecFlag.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_DecodeFlags_get(swigCPtr);
      PropertyCodecFlag ret = (cPtr == IntPtr.Zero) ? null : new PropertyCodecFlag(cPtr, false);
      return ret;
    } 
  }
  
  public PropertyUInt DecodeThreads {
    set {
      HarmonyPINVOKE.Exporter_DecodeThreads_set(swigCPtr, PropertyUInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_DecodeThreads_get(swigCPtr);
      PropertyUInt ret = (cPtr == IntPtr.Zero) ? null : new PropertyUInt(cPtr, false);
      return ret;
    } 
  }
  
  public PropertyCodecFlag EncodeFlags {
    set {
      HarmonyPINVOKE.Exporter_EncodeFlags_set(swigCPtr, PropertyCodecFlag.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_EncodeFlags_get(swigCPtr);
      PropertyCodecFlag ret = (cPtr == IntPtr.Zero) ? null : new PropertyCodecFlag(cPtr, false);
      return ret;
    } 
  }
  
  public PropertyUInt EncodeThreads {
    set {
      HarmonyPINVOKE.Exporter_EncodeThreads_set(swigCPtr, PropertyUInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_EncodeThreads_get(swigCPtr);
      PropertyUInt ret = (cPtr == IntPtr.Zero) ? null : new PropertyUInt(cPtr, false);
      return ret;
    } 
  }
  
  public PropertyBool EnableTimecodeInjection {
    set {
      HarmonyPINVOKE.Exporter_EnableTimecodeInjection_set(swigCPtr, PropertyBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_EnableTimecodeInjection_get(swigCPtr);
      PropertyBool ret = (cPtr == IntPtr.Zero) ? null : new PropertyBool(cPtr, false);
      return ret;
    } 
  }
  
  public PropertyBool EnableBitstreamColorParameters {
    set {
      HarmonyPINVOKE.Exporter_EnableBitstreamColorParameters_set(swigCPtr, PropertyBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_EnableBitstreamColorParameters_get(swigCPtr);
      PropertyBool ret = (cPtr == IntPtr.Zero) ? null : new PropertyBool(cPtr, false);
      return ret;
    } 
  }
  
  public PropertyBool EnableContainerColorParameters {
    set {
      HarmonyPINVOKE.Exporter_EnableContainerColorParameters_set(swigCPtr, PropertyBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_EnableContainerColorParameters_get(swigCPtr);
      PropertyBool ret = (cPtr == IntPtr.Zero) ? null : new PropertyBool(cPtr, false);
      return ret;
    } 
  }
  
  public PropertyColorProfile SceneColorProfile {
    set {
      HarmonyPINVOKE.Exporter_SceneColorProfile_set(swigCPtr, PropertyColorProfile.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_SceneColorProfile_get(swigCPtr);
      PropertyColorProfile ret = (cPtr == IntPtr.Zero) ? null : new PropertyColorProfile(cPtr, false);
      return ret;
    } 
  }
  
  /// <summary>
  /// Signal properties follow the same pattern as the settings. The getter wraps the exporter's
  /// signal without ownership, and the setter passes getCPtr of the given signal, which is a zero
  /// handle for null.
  /// </summary>
  public SignalVoid OnStarted {
    set {
      HarmonyPINVOKE.Exporter_OnStarted_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_OnStarted_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }
  
  /// <summary>
  /// The SignalULongULong type carries two ulong arguments per emission.
  /// </summary>
  public SignalULongULong OnProgressed {
    set {
      HarmonyPINVOKE.Exporter_OnProgressed_set(swigCPtr, SignalULongULong.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_OnProgressed_get(swigCPtr);
      SignalULongULong ret = (cPtr == IntPtr.Zero) ? null : new SignalULongULong(cPtr, false);
      return ret;
    } 
  }
  
  /// <summary>
  /// OnStopped carries a single bool argument.
  /// </summary>
  public SignalBool OnStopped {
    set {
      HarmonyPINVOKE.Exporter_OnStopped_set(swigCPtr, SignalBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_OnStopped_get(swigCPtr);
      SignalBool ret = (cPtr == IntPtr.Zero) ? null : new SignalBool(cPtr, false);
      return ret;
    } 
  }
  
  /// <summary>
  /// The getter returns a non-owning SignalVoid, or null for a zero pointer.
  /// </summary>
  public SignalVoid OnEndOfStreamTimeout {
    set {
      HarmonyPINVOKE.Exporter_OnEndOfStreamTimeout_set(swigCPtr, SignalVoid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Exporter_OnEndOfStreamTimeout_get(swigCPtr);
      SignalVoid ret = (cPtr == IntPtr.Zero) ? null : new SignalVoid(cPtr, false);
      return ret;
    } 
  }
  
  public Error Start() {
    IntPtr cPtr = HarmonyPINVOKE.Exporter_Start(swigCPtr);
    // Unlike the property getters, the Error is wrapped with ownership true, so the caller should
    // dispose it. A zero pointer from native code becomes null.
    Error ret = (cPtr == IntPtr.Zero) ? null : new Error(cPtr, true);
    return ret;
  }

  public Error Pause() {
    IntPtr cPtr = HarmonyPINVOKE.Exporter_Pause(swigCPtr);
    // Same ownership rule as Start: a non-null Error belongs to the caller.
    Error ret = (cPtr == IntPtr.Zero) ? null : new Error(cPtr, true);
    return ret;
  }

  public Error Stop() {
    IntPtr cPtr = HarmonyPINVOKE.Exporter_Stop(swigCPtr);
    // Same ownership rule as Start: a non-null Error belongs to the caller.
    Error ret = (cPtr == IntPtr.Zero) ? null : new Error(cPtr, true);
    return ret;
  }

  public ulong GetMaxBitrate() {
    // Read from native code on every call; nothing is cached on the managed side.
    ulong ret = HarmonyPINVOKE.Exporter_GetMaxBitrate(swigCPtr);
    return ret;
  }

  public ulong GetOutputBitrate() {
    ulong ret = HarmonyPINVOKE.Exporter_GetOutputBitrate(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Creates a fresh native exporter and owns it, so Dispose or collection deletes it.
  /// </summary>
  public Exporter() : this(HarmonyPINVOKE.new_Exporter(), true) {
  }

  /// <summary>
  /// Static, so it needs no instance and no native exporter pointer.
  /// </summary>
  public static uint Id() {
    uint ret = HarmonyPINVOKE.Exporter_Id();
    return ret;
  }

}

}
