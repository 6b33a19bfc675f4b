/*
 * Wraps a native stabilization component that holds a stabilization property and the entity it
 * refers to, and returns an orientation for each frame. It keeps its own handle alongside the base
 * Component handle made from the upcast pointer, and both are swapped together in SwapHandle.
 * Dispose deletes through the stabilization entry point first and only then calls base.Dispose. By
 * that point the ownership flag is already cleared.
 */
namespace JalteTor.Harmony {
using System;
using System.Runtime.InteropServices;

public class MediaStabilization : Component {
  private HandleRef swigCPtr;

  public MediaStabilization(IntPtr cPtr, bool cMemoryOwn) : base(HarmonyPINVOKE.MediaStabilization_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MediaStabilization obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is inherited from Component and cleared here before the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_MediaStabilization(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public new IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr result = IntPtr.Zero;
    lock(this) {
      result = swigCPtr.Handle;
      swigCPtr = new HandleRef(this, cPtr);
      base.SwapHandle(HarmonyPINVOKE.MediaStabilization_SWIGUpcast(cPtr));
    }
    return result;
  }

  public static uint Id() {
    uint ret = HarmonyPINVOKE.MediaStabilization_Id();
    return ret;
  }

  /// <summary>
  /// Current and MediaEntity return non-owning wrappers around the native properties, or null when
  /// the pointer is zero. Setters pass a null value as a zero pointer.
  /// </summary>
  public PropertyStabilization Current {
    set {
      HarmonyPINVOKE.MediaStabilization_Current_set(swigCPtr, PropertyStabilization.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.MediaStabilization_Current_get(swigCPtr);
      PropertyStabilization ret = (cPtr == IntPtr.Zero) ? null : new PropertyStabilization(cPtr, false);
      return ret;
    } 
  }

  public PropertyEntity MediaEntity {
    set {
      HarmonyPINVOKE.MediaStabilization_MediaEntity_set(swigCPtr, PropertyEntity.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.MediaStabilization_MediaEntity_get(swigCPtr);
      PropertyEntity ret = (cPtr == IntPtr.Zero) ? null : new PropertyEntity(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Each call allocates a new Quaternion owned by the returned wrapper. frame_index is passed
  /// through unchanged as an unsigned value.
  /// </summary>
  public Quaternion GetOrientation(uint frame_index) {
    Quaternion ret = new Quaternion(HarmonyPINVOKE.MediaStabilization_GetOrientation(swigCPtr, frame_index), true);
    return ret;
  }

  public MediaStabilization() : this(HarmonyPINVOKE.new_MediaStabilization(), true) {
  }
}
}
