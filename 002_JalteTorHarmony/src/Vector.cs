/*
 * Wraps a native four-component float vector behind a HandleRef and forwards every read, write and
 * query to HarmonyPINVOKE with the stored pointer. The finalizer and Dispose both go through
 * Dispose(bool), which deletes the native object at most once, and only when swigCMemOwn is set.
 * The comparison methods pass another Vector's pointer and return a new bVector that owns the
 * native result, then rethrow any exception recorded during the native call.
 */
namespace JalteTor.Harmony {

public class Vector : global::System.IDisposable {
  /// <summary>
  /// Holds the native pointer; the HandleRef keeps this wrapper reachable while a native call is
  /// using the pointer. It is zero after disposal.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete, so a
  /// second Dispose or the finalizer cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; with cMemoryOwn false the native object is left for its other owner
  /// to free.
  /// </summary>
  public Vector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// failing here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Vector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vector() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize after the explicit Dispose(true) stops the finalizer from running Dispose
  /// again.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock on this serializes disposal with SwapHandle. The handle is zeroed even when not
    // owned, so later calls pass a zero pointer.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_Vector(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns the native pointer without deleting it and takes cPtr in its place. After this,
  /// Dispose leaves the returned object alone.
  /// </summary>
  public global::System.IntPtr SwapHandle(global::System.IntPtr cPtr) {
    global::System.IntPtr ret = global::System.IntPtr.Zero;
    lock(this) {
      ret = swigCPtr.Handle;
      // swigCMemOwn is unchanged, so the incoming pointer is deleted on Dispose exactly when the
      // old one would have been.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    return ret;
  }

  /// <summary>
  /// Each convenience constructor passes true, so the wrapper owns and later deletes what the
  /// native constructor returns.
  /// </summary>
  public Vector() : this(HarmonyPINVOKE.new_Vector__SWIG_0(), true) {
  }

  public Vector(float x, float y, float z, float w) : this(HarmonyPINVOKE.new_Vector__SWIG_1(x, y, z, w), true) {
  }

  public Vector(float x, float y, float z) : this(HarmonyPINVOKE.new_Vector__SWIG_2(x, y, z), true) {
  }

  public Vector(float x, float y) : this(HarmonyPINVOKE.new_Vector__SWIG_3(x, y), true) {
  }

  public float x() {
    float ret = HarmonyPINVOKE.Vector_x(swigCPtr);
    return ret;
  }

  public float y() {
    float ret = HarmonyPINVOKE.Vector_y(swigCPtr);
    return ret;
  }

  public float z() {
    float ret = HarmonyPINVOKE.Vector_z(swigCPtr);
    return ret;
  }

  public float w() {
    float ret = HarmonyPINVOKE.Vector_w(swigCPtr);
    return ret;
  }

  public void setXY(float x, float y) {
    HarmonyPINVOKE.Vector_setXY(swigCPtr, x, y);
  }

  public void setXYZ(float x, float y, float z) {
    HarmonyPINVOKE.Vector_setXYZ(swigCPtr, x, y, z);
  }

  public void setXYZW(float x, float y, float z, float w) {
    HarmonyPINVOKE.Vector_setXYZW(swigCPtr, x, y, z, w);
  }

  public void setX(float x) {
    HarmonyPINVOKE.Vector_setX(swigCPtr, x);
  }

  public void setY(float y) {
    HarmonyPINVOKE.Vector_setY(swigCPtr, y);
  }

  public void setZ(float z) {
    HarmonyPINVOKE.Vector_setZ(swigCPtr, z);
  }

  public void setW(float w) {
    HarmonyPINVOKE.Vector_setW(swigCPtr, w);
  }

  /// <summary>
  /// The result is wrapped with ownership set, so the caller should dispose the returned Vector.
  /// </summary>
  public Vector normalized() {
    Vector ret = new Vector(HarmonyPINVOKE.Vector_normalized(swigCPtr), true);
    return ret;
  }

  public float length() {
    float ret = HarmonyPINVOKE.Vector_length(swigCPtr);
    return ret;
  }

  public bool isZero() {
    bool ret = HarmonyPINVOKE.Vector_isZero(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native result is wrapped first. If the call recorded an exception, for example over r, it
  /// is thrown here instead of returning the wrapper.
  /// </summary>
  public bVector compare(Vector r) {
    bVector ret = new bVector(HarmonyPINVOKE.Vector_compare(swigCPtr, Vector.getCPtr(r)), true);
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bVector less(Vector r) {
    bVector ret = new bVector(HarmonyPINVOKE.Vector_less(swigCPtr, Vector.getCPtr(r)), true);
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bVector less_equal(Vector r) {
    bVector ret = new bVector(HarmonyPINVOKE.Vector_less_equal(swigCPtr, Vector.getCPtr(r)), true);
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bVector greater(Vector r) {
    bVector ret = new bVector(HarmonyPINVOKE.Vector_greater(swigCPtr, Vector.getCPtr(r)), true);
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bVector greater_equal(Vector r) {
    bVector ret = new bVector(HarmonyPINVOKE.Vector_greater_equal(swigCPtr, Vector.getCPtr(r)), true);
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
