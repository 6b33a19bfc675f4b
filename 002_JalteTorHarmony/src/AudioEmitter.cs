/*
 * Wraps a native audio emitter behind a HandleRef and forwards every property read or write and
 * every playback call to HarmonyPINVOKE functions. The object is held twice. This class keeps its
 * own pointer, and the Component base keeps the pointer from AudioEmitter_SWIGUpcast, so the
 * constructor, SwapHandle and Dispose each update both. Property getters return new wrappers that
 * do not own the native property. The parameterless constructor creates a native emitter that this
 * wrapper owns and Dispose deletes.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {

public class AudioEmitter : Component {
  /// <summary>
  /// Points to the native emitter as its own type, while the base holds the upcast form of the same
  /// object. The ownership flag used in Dispose is inherited from the base.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Both handles must come from the same cPtr. The base receives the upcast pointer and the
  /// ownership flag, and this class keeps the raw pointer.
  /// </summary>
  public AudioEmitter(IntPtr cPtr, bool cMemoryOwn) : base(HarmonyPINVOKE.AudioEmitter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AudioEmitter obj) {
    // A null wrapper becomes a zero handle, so setters can pass null values straight through to
    // native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance stops a SwapHandle and a Dispose from interleaving on one wrapper.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The inherited flag is cleared before the delete, so a second Dispose, and the base
          // class afterwards, see it already false.
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_AudioEmitter(swigCPtr);
        }
        // Zeroing the handle makes any repeat Dispose skip this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs whether or not this level held a pointer, so the base always gets to clear its
      // own upcast handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hands out the native pointer and takes cPtr in its place, the base its upcast, so Dispose
  /// never deletes the object handed out.
  /// </summary>
  public IntPtr SwapHandle(IntPtr cPtr) {
    // Declared without override, so it hides the base SwapHandle, and a call through a Component
    // reference swaps only the base pointer.
    IntPtr ret = IntPtr.Zero;
    lock(this) {
      ret = swigCPtr.Handle;
      swigCPtr = new HandleRef(this, cPtr);
      // The base gets the upcast of the new pointer so both handles keep naming one object. The
      // ownership flag is left unchanged, so when it is set, Dispose deletes the swapped-in
      // object.
      base.SwapHandle(HarmonyPINVOKE.AudioEmitter_SWIGUpcast(cPtr));
    }
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance and passes no handle.
  /// </summary>
  public static uint Id() {
    uint ret = HarmonyPINVOKE.AudioEmitter_Id();
    return ret;
  }

  /// <summary>
  /// The setter passes the value's native pointer, or a zero handle for null. The getter builds a
  /// new wrapper with ownership false on every read, or returns null for a zero pointer. The
  /// accessors below follow the same pattern.
  /// </summary>
  public PropertyEntity MediaEntity {
    set {
      HarmonyPINVOKE.AudioEmitter_MediaEntity_set(swigCPtr, PropertyEntity.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.AudioEmitter_MediaEntity_get(swigCPtr);
      PropertyEntity ret = (cPtr == IntPtr.Zero) ? null : new PropertyEntity(cPtr, false);
      return ret;
    } 
  }

  public PropertyUInt StreamOffset {
    set {
      HarmonyPINVOKE.AudioEmitter_StreamOffset_set(swigCPtr, PropertyUInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.AudioEmitter_StreamOffset_get(swigCPtr);
      PropertyUInt ret = (cPtr == IntPtr.Zero) ? null : new PropertyUInt(cPtr, false);
      return ret;
    } 
  }

  public PropertyFloat Volume {
    set {
      HarmonyPINVOKE.AudioEmitter_Volume_set(swigCPtr, PropertyFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.AudioEmitter_Volume_get(swigCPtr);
      PropertyFloat ret = (cPtr == IntPtr.Zero) ? null : new PropertyFloat(cPtr, false);
      return ret;
    } 
  }

  public PropertyBool AutoLoop {
    set {
      HarmonyPINVOKE.AudioEmitter_AutoLoop_set(swigCPtr, PropertyBool.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.AudioEmitter_AutoLoop_get(swigCPtr);
      PropertyBool ret = (cPtr == IntPtr.Zero) ? null : new PropertyBool(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The callback property comes back as an opaque, non-owning pointer wrapper rather than a typed
  /// property object.
  /// </summary>
  public SWIGTYPE_p_JalteTor__PropertyT_std__functionT_void_fF_t_t OnStarted {
    set {
      HarmonyPINVOKE.AudioEmitter_OnStarted_set(swigCPtr, SWIGTYPE_p_JalteTor__PropertyT_std__functionT_void_fF_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.AudioEmitter_OnStarted_get(swigCPtr);
      SWIGTYPE_p_JalteTor__PropertyT_std__functionT_void_fF_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_JalteTor__PropertyT_std__functionT_void_fF_t_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as OnStarted, with a different callback signature carried in the wrapper type.
  /// </summary>
  public SWIGTYPE_p_JalteTor__PropertyT_std__functionT_void_fstd__chrono__microseconds_std__chrono__microsecondsF_t_t OnProgressed {
    set {
      HarmonyPINVOKE.AudioEmitter_OnProgressed_set(swigCPtr, SWIGTYPE_p_JalteTor__PropertyT_std__functionT_void_fstd__chrono__microseconds_std__chrono__microsecondsF_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.AudioEmitter_OnProgressed_get(swigCPtr);
      SWIGTYPE_p_JalteTor__PropertyT_std__functionT_void_fstd__chrono__microseconds_std__chrono__microsecondsF_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_JalteTor__PropertyT_std__functionT_void_fstd__chrono__microseconds_std__chrono__microsecondsF_t_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_JalteTor__PropertyT_std__functionT_void_fF_t_t OnEnded {
    set {
      HarmonyPINVOKE.AudioEmitter_OnEnded_set(swigCPtr, SWIGTYPE_p_JalteTor__PropertyT_std__functionT_void_fF_t_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.AudioEmitter_OnEnded_get(swigCPtr);
      SWIGTYPE_p_JalteTor__PropertyT_std__functionT_void_fF_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_JalteTor__PropertyT_std__functionT_void_fF_t_t(cPtr, false);
      return ret;
    } 
  }

  public ulong GetTime() {
    // Returns the same unsigned 64-bit type that Seek takes.
    return HarmonyPINVOKE.AudioEmitter_GetTime(swigCPtr);
}

  public bool IsValid() {
    // Each state query asks the native emitter anew, and nothing is cached in this wrapper.
    bool ret = HarmonyPINVOKE.AudioEmitter_IsValid(swigCPtr);
    return ret;
  }

  public bool IsPaused() {
    bool ret = HarmonyPINVOKE.AudioEmitter_IsPaused(swigCPtr);
    return ret;
  }

  public bool IsFinished() {
    bool ret = HarmonyPINVOKE.AudioEmitter_IsFinished(swigCPtr);
    return ret;
  }

  public void Start() {
    // Start, Pause, Stop and Seek return nothing, so a caller learns their effect only through the
    // state queries and GetTime.
    HarmonyPINVOKE.AudioEmitter_Start(swigCPtr);
  }

  public void Pause() {
    HarmonyPINVOKE.AudioEmitter_Pause(swigCPtr);
  }

  public void Stop() {
    HarmonyPINVOKE.AudioEmitter_Stop(swigCPtr);
  }

  public void Seek(ulong time) {
    HarmonyPINVOKE.AudioEmitter_Seek(swigCPtr, time);
}

  /// <summary>
  /// Passes ownership true, so Dispose on this wrapper deletes the emitter it creates.
  /// </summary>
  public AudioEmitter() : this(HarmonyPINVOKE.new_AudioEmitter(), true) {
  }

}

}
