/*
 * Wraps a native transform component and keeps a handle to the derived native object alongside the
 * base Component's handle, which comes from Transform_SWIGUpcast. Movement, rotation, scale and
 * look-at calls go directly to native code. Their overloads take either three floats or a Vector
 * or Quaternion wrapper, and the wrapper-taking ones rethrow any pending native exception. Getters
 * for position, rotation, scale and the right, up and forward axes return new owning wrappers,
 * while Matrix returns a non-owning one. Dispose and SwapHandle update both handles under the same
 * lock.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class Transform : Component {
  /// <summary>
  /// Pointer typed as the derived native transform. The base holds the upcast pointer to the same
  /// object, and the ownership flag swigCMemOwn is inherited from the base.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and the ownership flag, so both handles refer to one
  /// native object.
  /// </summary>
  public Transform(IntPtr cPtr, bool cMemoryOwn) : base(HarmonyPINVOKE.Transform_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(Transform obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Deletion goes through the derived delete call, and the inherited flag is cleared first,
        // so it is already false when base.Dispose runs.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_Transform(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the lock after this class has zeroed its own handle, so the base can clear
      // its handle as well.
      base.Dispose(disposing);
    }
  }

  public IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr ret = IntPtr.Zero;
    lock(this) {
      ret = swigCPtr.Handle;
      swigCPtr = new HandleRef(this, cPtr);
      // The base handle is swapped to the upcast of the same new pointer. The old base pointer it
      // returns is dropped; only the derived old pointer is returned.
      base.SwapHandle(HarmonyPINVOKE.Transform_SWIGUpcast(cPtr));
    }
    return ret;
  }

  /// <summary>
  /// Static and declared new, so Transform.Id() and the base Id() remain separate native calls.
  /// </summary>
  public new static uint Id() {
    uint ret = HarmonyPINVOKE.Transform_Id();
    return ret;
  }

  public PropertyMatrix Matrix {
    set {
      HarmonyPINVOKE.Transform_Matrix_set(swigCPtr, PropertyMatrix.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.Transform_Matrix_get(swigCPtr);
      // The matrix wrapper is created with ownership false, so disposing it never deletes the
      // native matrix, and a zero pointer yields null.
      PropertyMatrix ret = (cPtr == IntPtr.Zero) ? null : new PropertyMatrix(cPtr, false);
      return ret;
    } 
  }

  public void MoveRight(float speed) {
    HarmonyPINVOKE.Transform_MoveRight__SWIG_0(swigCPtr, speed);
  }

  public void MoveRight() {
    // Each parameterless Move overload calls its own native entry point, so the speed it applies
    // is chosen on the native side.
    HarmonyPINVOKE.Transform_MoveRight__SWIG_1(swigCPtr);
  }

  public void MoveUp(float speed) {
    HarmonyPINVOKE.Transform_MoveUp__SWIG_0(swigCPtr, speed);
  }

  public void MoveUp() {
    HarmonyPINVOKE.Transform_MoveUp__SWIG_1(swigCPtr);
  }

  public void MoveForward(float speed) {
    HarmonyPINVOKE.Transform_MoveForward__SWIG_0(swigCPtr, speed);
  }

  public void MoveForward() {
    HarmonyPINVOKE.Transform_MoveForward__SWIG_1(swigCPtr);
  }

  public void Move(Vector translation) {
    HarmonyPINVOKE.Transform_Move__SWIG_0(swigCPtr, Vector.getCPtr(translation));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Move(float x, float y, float z) {
    HarmonyPINVOKE.Transform_Move__SWIG_1(swigCPtr, x, y, z);
  }

  public void LookAt(Vector position) {
    HarmonyPINVOKE.Transform_LookAt__SWIG_0(swigCPtr, Vector.getCPtr(position));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public void LookAt(float x, float y, float z) {
    HarmonyPINVOKE.Transform_LookAt__SWIG_1(swigCPtr, x, y, z);
  }

  public void RotateRight(float angle) {
    HarmonyPINVOKE.Transform_RotateRight(swigCPtr, angle);
  }

  public void RotateUp(float angle) {
    HarmonyPINVOKE.Transform_RotateUp(swigCPtr, angle);
  }

  public void RotateForward(float angle) {
    HarmonyPINVOKE.Transform_RotateForward(swigCPtr, angle);
  }

  public void Rotate(float x, float y, float z) {
    HarmonyPINVOKE.Transform_Rotate__SWIG_0(swigCPtr, x, y, z);
  }

  public void Rotate(Vector axis, float angle) {
    HarmonyPINVOKE.Transform_Rotate__SWIG_1(swigCPtr, Vector.getCPtr(axis), angle);
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Rotate(Quaternion rotation) {
    HarmonyPINVOKE.Transform_Rotate__SWIG_2(swigCPtr, Quaternion.getCPtr(rotation));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector GetPosition() {
    // Each call creates a new Vector wrapper marked as owning its native pointer, so callers
    // should Dispose it.
    Vector ret = new Vector(HarmonyPINVOKE.Transform_GetPosition(swigCPtr), true);
    return ret;
  }

  public void SetPosition(Vector value) {
    HarmonyPINVOKE.Transform_SetPosition__SWIG_0(swigCPtr, Vector.getCPtr(value));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPosition(float x, float y, float z) {
    HarmonyPINVOKE.Transform_SetPosition__SWIG_1(swigCPtr, x, y, z);
  }

  public Quaternion GetRotation() {
    Quaternion ret = new Quaternion(HarmonyPINVOKE.Transform_GetRotation(swigCPtr), true);
    return ret;
  }

  public void SetRotation(float x, float y, float z) {
    HarmonyPINVOKE.Transform_SetRotation__SWIG_0(swigCPtr, x, y, z);
  }

  public void SetRotation(Vector rotation) {
    HarmonyPINVOKE.Transform_SetRotation__SWIG_1(swigCPtr, Vector.getCPtr(rotation));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRotation(Quaternion rotation) {
    HarmonyPINVOKE.Transform_SetRotation__SWIG_2(swigCPtr, Quaternion.getCPtr(rotation));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector GetScale() {
    Vector ret = new Vector(HarmonyPINVOKE.Transform_GetScale(swigCPtr), true);
    return ret;
  }

  public void SetScale(float value) {
    HarmonyPINVOKE.Transform_SetScale__SWIG_0(swigCPtr, value);
  }

  public void SetScale(float x, float y, float z) {
    HarmonyPINVOKE.Transform_SetScale__SWIG_1(swigCPtr, x, y, z);
  }

  public void SetScale(Vector value) {
    HarmonyPINVOKE.Transform_SetScale__SWIG_2(swigCPtr, Vector.getCPtr(value));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector GetRight() {
    Vector ret = new Vector(HarmonyPINVOKE.Transform_GetRight(swigCPtr), true);
    return ret;
  }

  public Vector GetUp() {
    Vector ret = new Vector(HarmonyPINVOKE.Transform_GetUp(swigCPtr), true);
    return ret;
  }

  public Vector GetForward() {
    Vector ret = new Vector(HarmonyPINVOKE.Transform_GetForward(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Allocates a new native transform and owns it through the base constructor's flag.
  /// </summary>
  public Transform() : this(HarmonyPINVOKE.new_Transform(), true) {
  }

}

}
