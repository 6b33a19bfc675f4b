/*
 * Wraps a native trim component configured through input and output paths, start and end times and
 * a progress signal, then run with Execute. Each property getter wraps the native member without
 * ownership and returns null for a zero pointer. Each setter passes the value's handle, and a null
 * value becomes a zero pointer. The class keeps its own handle and the upcast base Component
 * handle in step, in the constructor, in SwapHandle and in Dispose. Dispose deletes the native
 * object before base.Dispose runs.
 */
namespace JalteTor.Harmony {
using System;
using System.Runtime.InteropServices;

public class MediaTrim : Component {
  private HandleRef swigCPtr;

  public MediaTrim(IntPtr cPtr, bool cMemoryOwn) : base(HarmonyPINVOKE.MediaTrim_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MediaTrim obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, so the later call to base.Dispose sees it
  /// already false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_MediaTrim(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Replaces both handles under the same lock, giving the base the upcast form of cPtr. Only the
  /// old derived handle is returned to the caller.
  /// </summary>
  public new IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr result = IntPtr.Zero;
    lock(this) {
      result = swigCPtr.Handle;
      swigCPtr = new HandleRef(this, cPtr);
      base.SwapHandle(HarmonyPINVOKE.MediaTrim_SWIGUpcast(cPtr));
    }
    return result;
  }

  public static uint Id() {
    uint ret = HarmonyPINVOKE.MediaTrim_Id();
    return ret;
  }

  public PropertyString InputFilePath {
    set {
      HarmonyPINVOKE.MediaTrim_InputFilePath_set(swigCPtr, PropertyString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.MediaTrim_InputFilePath_get(swigCPtr);
      PropertyString ret = (cPtr == IntPtr.Zero) ? null : new PropertyString(cPtr, false);
      return ret;
    } 
  }

  public PropertyString OutputFilePath {
    set {
      HarmonyPINVOKE.MediaTrim_OutputFilePath_set(swigCPtr, PropertyString.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.MediaTrim_OutputFilePath_get(swigCPtr);
      PropertyString ret = (cPtr == IntPtr.Zero) ? null : new PropertyString(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// StartTime and EndTime are passed and returned as PropertyTime wrappers. No check that start
  /// precedes end happens on the managed side.
  /// </summary>
  public PropertyTime StartTime {
    set {
      HarmonyPINVOKE.MediaTrim_StartTime_set(swigCPtr, PropertyTime.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.MediaTrim_StartTime_get(swigCPtr);
      PropertyTime ret = (cPtr == IntPtr.Zero) ? null : new PropertyTime(cPtr, false);
      return ret;
    } 
  }

  public PropertyTime EndTime {
    set {
      HarmonyPINVOKE.MediaTrim_EndTime_set(swigCPtr, PropertyTime.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.MediaTrim_EndTime_get(swigCPtr);
      PropertyTime ret = (cPtr == IntPtr.Zero) ? null : new PropertyTime(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The returned SignalUInt does not own the native signal, so disposing it leaves the trim's
  /// signal intact.
  /// </summary>
  public SignalUInt OnProgressed {
    set {
      HarmonyPINVOKE.MediaTrim_OnProgressed_set(swigCPtr, SignalUInt.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.MediaTrim_OnProgressed_get(swigCPtr);
      SignalUInt ret = (cPtr == IntPtr.Zero) ? null : new SignalUInt(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Runs the native trim with the properties set so far. A returned Error owns its native object,
  /// and a zero pointer yields null.
  /// </summary>
  public Error Execute() {
    IntPtr cPtr = HarmonyPINVOKE.MediaTrim_Execute(swigCPtr);
    Error ret = (cPtr == IntPtr.Zero) ? null : new Error(cPtr, true);
    return ret;
  }

  public MediaTrim() : this(HarmonyPINVOKE.new_MediaTrim(), true) {
  }
}
}
