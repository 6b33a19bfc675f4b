/*
 * Wraps a native quaternion behind a HandleRef so managed code can build, read, change and combine
 * quaternions through HarmonyPINVOKE calls. Each public constructor gets a native pointer and
 * passes it to the (IntPtr, bool) constructor as owned, which records whether this wrapper must
 * delete it. Dispose, or the finalizer when Dispose was never called, deletes the native object
 * only when that flag is set. Methods that produce a new Quaternion or Vector wrap the returned
 * pointer either as owned or as borrowed, and the setters change the native object in place.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {

public class Quaternion : IDisposable {
  /// <summary>
  /// Pointer to the native quaternion. Wrapping it in a HandleRef keeps this wrapper reachable for
  /// the length of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposing this wrapper must delete the native object. It is false for borrowed
  /// pointers, such as the results of conjugate and inverse.
  /// </summary>
  protected bool swigCMemOwn;

  public Quaternion(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Quaternion obj) {
    // A null wrapper maps to a zero pointer, so no managed exception is raised here and the native
    // side receives a null quaternion.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Quaternion() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The flag is cleared before the delete and the handle is zeroed afterwards, so any later
    // call, from the finalizer or a second Dispose, finds a zero handle and does nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_Quaternion(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Hands back the raw pointer and takes cPtr in its place. A later Dispose then skips the
  /// handed-back object, so the caller becomes responsible for it.
  /// </summary>
  public IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr temp = IntPtr.Zero;
    lock(this) {
      temp = swigCPtr.Handle;
      swigCPtr = new HandleRef(this, cPtr);
    }
    return temp;
  }

  public Quaternion() : this(HarmonyPINVOKE.new_Quaternion__SWIG_0(), true) {
  }

  public Quaternion(float x, float y, float z, float w) : this(HarmonyPINVOKE.new_Quaternion__SWIG_1(x, y, z, w), true) {
  }

  public Quaternion(SWIGTYPE_p_float q) : this(HarmonyPINVOKE.new_Quaternion__SWIG_2(SWIGTYPE_p_float.getCPtr(q)), true) {
  }

  public Quaternion(Vector axis, float radians) : this(HarmonyPINVOKE.new_Quaternion__SWIG_3(Vector.getCPtr(axis), radians), true) {
    // A native error is recorded as pending rather than thrown across the boundary, and is
    // rethrown here as a managed exception once the call returns.
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public float x() {
    // Each component is read from the native object on every call and nothing is cached, so a
    // change made through setX shows at once.
    float ret = HarmonyPINVOKE.Quaternion_x(swigCPtr);
    return ret;
  }

  public float y() {
    float ret = HarmonyPINVOKE.Quaternion_y(swigCPtr);
    return ret;
  }

  public float z() {
    float ret = HarmonyPINVOKE.Quaternion_z(swigCPtr);
    return ret;
  }

  public float w() {
    float ret = HarmonyPINVOKE.Quaternion_w(swigCPtr);
    return ret;
  }

  public Vector vector() {
    Vector ret = new Vector(HarmonyPINVOKE.Quaternion_vector(swigCPtr), true);
    return ret;
  }

  public Vector rotatedVector(Vector v) {
    Vector ret = new Vector(HarmonyPINVOKE.Quaternion_rotatedVector(swigCPtr, Vector.getCPtr(v)), true);
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quaternion conjugate() {
    // The result is wrapped as not owned, so disposing it never deletes the native object it
    // points to. The result of conjugated is owned instead.
    Quaternion ret = new Quaternion(HarmonyPINVOKE.Quaternion_conjugate(swigCPtr), false);
    return ret;
  }

  public Quaternion conjugated() {
    Quaternion ret = new Quaternion(HarmonyPINVOKE.Quaternion_conjugated(swigCPtr), true);
    return ret;
  }

  public float norm() {
    float ret = HarmonyPINVOKE.Quaternion_norm(swigCPtr);
    return ret;
  }

  public float distance(Quaternion q) {
    float ret = HarmonyPINVOKE.Quaternion_distance(swigCPtr, Quaternion.getCPtr(q));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float magnitude() {
    float ret = HarmonyPINVOKE.Quaternion_magnitude(swigCPtr);
    return ret;
  }

  public Quaternion scale(float s) {
    Quaternion ret = new Quaternion(HarmonyPINVOKE.Quaternion_scale(swigCPtr, s), true);
    return ret;
  }

  public Quaternion UnitQuaternion() {
    Quaternion ret = new Quaternion(HarmonyPINVOKE.Quaternion_UnitQuaternion(swigCPtr), true);
    return ret;
  }

  public Quaternion toAxeAngle() {
    Quaternion ret = new Quaternion(HarmonyPINVOKE.Quaternion_toAxeAngle(swigCPtr), true);
    return ret;
  }

  public Quaternion inverse() {
    // The result is borrowed, like conjugate. The result of inverted is owned and is deleted when
    // that wrapper is disposed.
    Quaternion ret = new Quaternion(HarmonyPINVOKE.Quaternion_inverse(swigCPtr), false);
    return ret;
  }

  public Quaternion inverted() {
    Quaternion ret = new Quaternion(HarmonyPINVOKE.Quaternion_inverted(swigCPtr), true);
    return ret;
  }

  public Quaternion normalized() {
    Quaternion ret = new Quaternion(HarmonyPINVOKE.Quaternion_normalized(swigCPtr), true);
    return ret;
  }

  public bool isZero() {
    bool ret = HarmonyPINVOKE.Quaternion_isZero(swigCPtr);
    return ret;
  }

  public void setXYZW(float x, float y, float z, float w) {
    // Writes all four components to the native object in one call instead of four separate setter
    // calls.
    HarmonyPINVOKE.Quaternion_setXYZW(swigCPtr, x, y, z, w);
  }

  public void setX(float x) {
    HarmonyPINVOKE.Quaternion_setX(swigCPtr, x);
  }

  public void setY(float y) {
    HarmonyPINVOKE.Quaternion_setY(swigCPtr, y);
  }

  public void setZ(float z) {
    HarmonyPINVOKE.Quaternion_setZ(swigCPtr, z);
  }

  public void setW(float w) {
    HarmonyPINVOKE.Quaternion_setW(swigCPtr, w);
  }
}
}
