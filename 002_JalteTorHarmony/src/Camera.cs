/*
 * Wraps a native camera component, held both as its own pointer and as the Component base pointer
 * from Camera_SWIGUpcast. Settings such as mode, sensitivities, pixel size, aspect ratio, field of
 * view and lens values are property objects returned as non-owning wrappers. Zoom, Roll, Look and
 * the two Reset overloads push input to the native camera. Dispose deletes the camera only when
 * ownership was passed in, then lets the base clear its own handle.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {

public class Camera : Component {
  private HandleRef swigCPtr;

  /// <summary>
  /// The raw pointer stays here, and the base holds the upcast form and the ownership flag.
  /// </summary>
  public Camera(IntPtr cPtr, bool cMemoryOwn) : base(HarmonyPINVOKE.Camera_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Camera obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The inherited flag is cleared before the delete so the base class finds it already
          // false.
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_Camera(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when this level's handle was already zero, so the base still clears its own.
      base.Dispose(disposing);
    }
  }

  public IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr ret = IntPtr.Zero;
    lock(this) {
      ret = swigCPtr.Handle;
      swigCPtr = new HandleRef(this, cPtr);
      // Keeps the base pointer in step with the new one. Ownership is not changed, and this method
      // hides the base SwapHandle rather than overriding it.
      base.SwapHandle(HarmonyPINVOKE.Camera_SWIGUpcast(cPtr));
    }
    return ret;
  }

  /// <summary>
  /// Static, so no camera instance is needed.
  /// </summary>
  public static uint Id() {
    uint ret = HarmonyPINVOKE.Camera_Id();
    return ret;
  }

  /// <summary>
  /// Each read makes a fresh non-owning wrapper, or returns null for a zero pointer. Setters pass a
  /// zero handle for a null value.
  /// </summary>
  public PropertyCameraMode Mode {
    set {
      HarmonyPINVOKE.Camera_Mode_set(swigCPtr, PropertyCameraMode.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Camera_Mode_get(swigCPtr);
      PropertyCameraMode ret = (cPtr == IntPtr.Zero) ? null : new PropertyCameraMode(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Look sensitivity is a point of floats, while roll and zoom sensitivity are single floats.
  /// </summary>
  public PropertyPointFloat LookSensitivity {
    set {
      HarmonyPINVOKE.Camera_LookSensitivity_set(swigCPtr, PropertyPointFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Camera_LookSensitivity_get(swigCPtr);
      PropertyPointFloat ret = (cPtr == IntPtr.Zero) ? null : new PropertyPointFloat(cPtr, false);
      return ret;
    } 
  }

  public PropertyFloat RollSensitivity {
    set {
      HarmonyPINVOKE.Camera_RollSensitivity_set(swigCPtr, PropertyFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Camera_RollSensitivity_get(swigCPtr);
      PropertyFloat ret = (cPtr == IntPtr.Zero) ? null : new PropertyFloat(cPtr, false);
      return ret;
    } 
  }

  public PropertyFloat ZoomSensitivity {
    set {
      HarmonyPINVOKE.Camera_ZoomSensitivity_set(swigCPtr, PropertyFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Camera_ZoomSensitivity_get(swigCPtr);
      PropertyFloat ret = (cPtr == IntPtr.Zero) ? null : new PropertyFloat(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Pixels and AspectRatio share the same size-of-floats property type.
  /// </summary>
  public PropertySizeFloat Pixels {
    set {
      HarmonyPINVOKE.Camera_Pixels_set(swigCPtr, PropertySizeFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Camera_Pixels_get(swigCPtr);
      PropertySizeFloat ret = (cPtr == IntPtr.Zero) ? null : new PropertySizeFloat(cPtr, false);
      return ret;
    } 
  }

  public PropertySizeFloat AspectRatio {
    set {
      HarmonyPINVOKE.Camera_AspectRatio_set(swigCPtr, PropertySizeFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Camera_AspectRatio_get(swigCPtr);
      PropertySizeFloat ret = (cPtr == IntPtr.Zero) ? null : new PropertySizeFloat(cPtr, false);
      return ret;
    } 
  }

  public PropertyFloat Fov {
    set {
      HarmonyPINVOKE.Camera_Fov_set(swigCPtr, PropertyFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Camera_Fov_get(swigCPtr);
      PropertyFloat ret = (cPtr == IntPtr.Zero) ? null : new PropertyFloat(cPtr, false);
      return ret;
    } 
  }

  public PropertyFloat LensZoom {
    set {
      HarmonyPINVOKE.Camera_LensZoom_set(swigCPtr, PropertyFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Camera_LensZoom_get(swigCPtr);
      PropertyFloat ret = (cPtr == IntPtr.Zero) ? null : new PropertyFloat(cPtr, false);
      return ret;
    } 
  }

  public PropertyFloat LensFishEye {
    set {
      HarmonyPINVOKE.Camera_LensFishEye_set(swigCPtr, PropertyFloat.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Camera_LensFishEye_get(swigCPtr);
      PropertyFloat ret = (cPtr == IntPtr.Zero) ? null : new PropertyFloat(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Zoom and Roll take one signed value and Look takes a pair of relative offsets, all passed
  /// through unchanged.
  /// </summary>
  public void Zoom(int value) {
    HarmonyPINVOKE.Camera_Zoom(swigCPtr, value);
  }

  public void Roll(int value) {
    HarmonyPINVOKE.Camera_Roll(swigCPtr, value);
  }

  public void Look(int relative_x, int relative_y) {
    HarmonyPINVOKE.Camera_Look(swigCPtr, relative_x, relative_y);
  }

  public void Reset(CameraTransformFilter filter) {
    // The enum is cast to int for the native call, so its numeric values must match what the
    // native side expects.
    HarmonyPINVOKE.Camera_Reset__SWIG_0(swigCPtr, (int)filter);
  }

  public void Reset() {
    // The parameterless overload calls its own native entry point rather than supplying a filter
    // from this side.
    HarmonyPINVOKE.Camera_Reset__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Owning constructor, so Dispose deletes the camera it creates.
  /// </summary>
  public Camera() : this(HarmonyPINVOKE.new_Camera(), true) {
  }

}

}
