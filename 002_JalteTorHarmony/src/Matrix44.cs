/*
 * Wraps a native 4x4 matrix behind a handle and forwards every operation to a HarmonyPINVOKE entry
 * point, passing that handle first. Constructors and the methods that return vectors, quaternions
 * or an inverse wrap fresh native objects with ownership set, so disposing those wrappers frees
 * them; IDENTITY hands out non-owning wrappers instead. Calls that take wrapper arguments check
 * for a pending native exception and rethrow it in managed code. Dispose and the finalizer share
 * one path that deletes an owned native object at most once and then zeroes the handle.
 */
namespace JalteTor.Harmony {
public class Matrix44 : System.IDisposable {
  /// <summary>
  /// Native matrix pointer; wrapping it in HandleRef keeps this wrapper from being collected while
  /// a native call that uses it is still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native matrix. It is cleared before the delete so a
  /// second Dispose, or the finalizer, cannot delete it again.
  /// </summary>
  protected bool swigCMemOwn;

  public Matrix44(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero pointer instead of throwing NullReferenceException, so null
  /// arguments reach the native side as null pointers.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Matrix44 obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It passes
  /// false, though the cleanup path does not branch on that flag.
  /// </summary>
  ~Matrix44() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps Dispose, the finalizer and SwapHandle from interleaving on the handle. The
  /// handle is zeroed even when this wrapper does not own the matrix, so later calls on a disposed
  /// wrapper pass a zero pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_Matrix44(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Hands back the current pointer and takes cPtr in its place. Dispose then never deletes the
  /// handed-back matrix, so the caller becomes responsible for it.
  /// </summary>
  public global::System.IntPtr SwapHandle(global::System.IntPtr cPtr) {
    // The ownership flag is left as it is, so if this wrapper owned its matrix, Dispose will now
    // delete cPtr instead.
    global::System.IntPtr result = global::System.IntPtr.Zero;
    lock(this) {
      result = swigCPtr.Handle;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    return result;
  }

  public static Matrix44 IDENTITY {
    get {
      global::System.IntPtr cPtr = HarmonyPINVOKE.Matrix44_IDENTITY_get();
      // Every read creates a new wrapper that does not own the matrix, so disposing it never
      // deletes the shared identity matrix. A zero pointer from the native side yields null.
      Matrix44 ret = (cPtr == global::System.IntPtr.Zero) ? null : new Matrix44(cPtr, false);
      return ret;
    } 
  }

  public Matrix44() : this(HarmonyPINVOKE.new_Matrix44__SWIG_0(), true) {
  }

  /// <summary>
  /// A null reference is passed as a zero pointer. Any native error raised during the copy surfaces
  /// here as a managed exception.
  /// </summary>
  public Matrix44(Matrix44 reference) : this(HarmonyPINVOKE.new_Matrix44__SWIG_1(Matrix44.getCPtr(reference)), true) {
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public Matrix44(float m00, float m01, float m02, float m03, float m10, float m11, float m12, float m13, float m20, float m21, float m22, float m23, float m30, float m31, float m32, float m33) : this(HarmonyPINVOKE.new_Matrix44__SWIG_2(m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23, m30, m31, m32, m33), true) {
  }

  /// <summary>
  /// Each call allocates a new native vector owned by the returned wrapper; dispose it or leave it
  /// to the finalizer. get_rotation and get_scale follow the same rule.
  /// </summary>
  public Vector get_translation() {
    Vector ret = new Vector(HarmonyPINVOKE.Matrix44_get_translation(swigCPtr), true);
    return ret;
  }

  public Quaternion get_rotation() {
    Quaternion ret = new Quaternion(HarmonyPINVOKE.Matrix44_get_rotation(swigCPtr), true);
    return ret;
  }

  public Vector get_scale() {
    Vector ret = new Vector(HarmonyPINVOKE.Matrix44_get_scale(swigCPtr), true);
    return ret;
  }

  public void translate(Vector translation) {
    HarmonyPINVOKE.Matrix44_translate__SWIG_0(swigCPtr, Vector.getCPtr(translation));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The float-only overloads pass no wrapper arguments, and they skip the pending-exception check.
  /// </summary>
  public void translate(float translation) {
    HarmonyPINVOKE.Matrix44_translate__SWIG_1(swigCPtr, translation);
  }

  public void translate(float x, float y, float z) {
    HarmonyPINVOKE.Matrix44_translate__SWIG_2(swigCPtr, x, y, z);
  }

  public void rotate(Quaternion rotation) {
    HarmonyPINVOKE.Matrix44_rotate__SWIG_0(swigCPtr, Quaternion.getCPtr(rotation));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public void rotate(Vector axis, float angle) {
    HarmonyPINVOKE.Matrix44_rotate__SWIG_1(swigCPtr, Vector.getCPtr(axis), angle);
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public void scale(Vector factor) {
    HarmonyPINVOKE.Matrix44_scale__SWIG_0(swigCPtr, Vector.getCPtr(factor));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public void scale(float factor) {
    HarmonyPINVOKE.Matrix44_scale__SWIG_1(swigCPtr, factor);
  }

  public void scale(float x, float y, float z) {
    HarmonyPINVOKE.Matrix44_scale__SWIG_2(swigCPtr, x, y, z);
  }

  /// <summary>
  /// Any null argument reaches the native call as a zero pointer through getCPtr. The exception
  /// check runs once, after the call.
  /// </summary>
  public void transform(Vector translation, Quaternion rotation, Vector scale_factor) {
    HarmonyPINVOKE.Matrix44_transform__SWIG_0(swigCPtr, Vector.getCPtr(translation), Quaternion.getCPtr(rotation), Vector.getCPtr(scale_factor));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public void transform(Matrix44 reference) {
    HarmonyPINVOKE.Matrix44_transform__SWIG_1(swigCPtr, Matrix44.getCPtr(reference));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_translation(Vector translation) {
    HarmonyPINVOKE.Matrix44_set_translation__SWIG_0(swigCPtr, Vector.getCPtr(translation));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_translation(float translation) {
    HarmonyPINVOKE.Matrix44_set_translation__SWIG_1(swigCPtr, translation);
  }

  public void set_translation(float x, float y, float z) {
    HarmonyPINVOKE.Matrix44_set_translation__SWIG_2(swigCPtr, x, y, z);
  }

  public void set_rotation(Quaternion rotation) {
    HarmonyPINVOKE.Matrix44_set_rotation__SWIG_0(swigCPtr, Quaternion.getCPtr(rotation));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_rotation(Vector axis, float angle) {
    HarmonyPINVOKE.Matrix44_set_rotation__SWIG_1(swigCPtr, Vector.getCPtr(axis), angle);
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_rotation_in_matrix(Quaternion rotQuat, SWIGTYPE_p_a_3__float rotMatrix) {
    HarmonyPINVOKE.Matrix44_set_rotation_in_matrix(swigCPtr, Quaternion.getCPtr(rotQuat), SWIGTYPE_p_a_3__float.getCPtr(rotMatrix));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_scale(Vector scale) {
    HarmonyPINVOKE.Matrix44_set_scale__SWIG_0(swigCPtr, Vector.getCPtr(scale));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_scale(float scale) {
    HarmonyPINVOKE.Matrix44_set_scale__SWIG_1(swigCPtr, scale);
  }

  public void set_scale(float x, float y, float z) {
    HarmonyPINVOKE.Matrix44_set_scale__SWIG_2(swigCPtr, x, y, z);
  }

  /// <summary>
  /// Returns a new, independently owned matrix; this matrix is left as it was.
  /// </summary>
  public Matrix44 inverse() {
    Matrix44 ret = new Matrix44(HarmonyPINVOKE.Matrix44_inverse(swigCPtr), true);
    return ret;
  }

  public bool compare(Matrix44 reference) {
    bool ret = HarmonyPINVOKE.Matrix44_compare(swigCPtr, Matrix44.getCPtr(reference));
    // The result is read before the check, so when a native exception is pending it is thrown and
    // the result is discarded.
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
