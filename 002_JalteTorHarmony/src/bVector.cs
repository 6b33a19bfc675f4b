/*
 * Wraps a native four-component bool vector with the same ownership and disposal scheme as Vector.
 * Every accessor and setter forwards the stored pointer to HarmonyPINVOKE. Vector's comparison
 * methods return instances of this type, which own their native result. Its own compare takes
 * another bVector and returns a single bool, then rethrows any exception recorded during the
 * native call.
 */
namespace JalteTor.Harmony {

public class bVector : global::System.IDisposable {
  /// <summary>
  /// Holds the native pointer, zeroed once disposed, so calls after disposal pass a zero pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete the native object, and cleared before the delete so deletion
  /// happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public bVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument becomes a zero handle rather than an exception.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(bVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~bVector() {
    Dispose(false);
  }

  /// <summary>
  /// Explicit disposal suppresses finalization, so the finalizer's Dispose(false) does not repeat
  /// the work.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on this keeps disposal and SwapHandle from interleaving on the same handle.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_bVector(swigCPtr);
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
      // swigCMemOwn is left as it was, so the new pointer inherits the old pointer's
      // delete-on-dispose rule.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    return ret;
  }

  /// <summary>
  /// Each constructor here takes ownership of the native object it creates.
  /// </summary>
  public bVector() : this(HarmonyPINVOKE.new_bVector__SWIG_0(), true) {
  }

  public bVector(bool x, bool y, bool z, bool w) : this(HarmonyPINVOKE.new_bVector__SWIG_1(x, y, z, w), true) {
  }

  public bVector(bool x, bool y, bool z) : this(HarmonyPINVOKE.new_bVector__SWIG_2(x, y, z), true) {
  }

  public bVector(bool x, bool y) : this(HarmonyPINVOKE.new_bVector__SWIG_3(x, y), true) {
  }

  public bool x() {
    bool ret = HarmonyPINVOKE.bVector_x(swigCPtr);
    return ret;
  }

  public bool y() {
    bool ret = HarmonyPINVOKE.bVector_y(swigCPtr);
    return ret;
  }

  public bool z() {
    bool ret = HarmonyPINVOKE.bVector_z(swigCPtr);
    return ret;
  }

  public bool w() {
    bool ret = HarmonyPINVOKE.bVector_w(swigCPtr);
    return ret;
  }

  public void setXY(bool x, bool y) {
    HarmonyPINVOKE.bVector_setXY(swigCPtr, x, y);
  }

  public void setXYZ(bool x, bool y, bool z) {
    HarmonyPINVOKE.bVector_setXYZ(swigCPtr, x, y, z);
  }

  public void setXYZW(bool x, bool y, bool z, bool w) {
    HarmonyPINVOKE.bVector_setXYZW(swigCPtr, x, y, z, w);
  }

  public void setX(bool x) {
    HarmonyPINVOKE.bVector_setX(swigCPtr, x);
  }

  public void setY(bool y) {
    HarmonyPINVOKE.bVector_setY(swigCPtr, y);
  }

  public void setZ(bool z) {
    HarmonyPINVOKE.bVector_setZ(swigCPtr, z);
  }

  public void setW(bool w) {
    HarmonyPINVOKE.bVector_setW(swigCPtr, w);
  }

  /// <summary>
  /// Only a bool crosses the boundary, so no pending-exception check follows, unlike compare.
  /// </summary>
  public bool isZero() {
    bool ret = HarmonyPINVOKE.bVector_isZero(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike Vector.compare, this returns one bool. r may be null, since getCPtr turns it into a
  /// zero pointer, and any exception recorded by the native call is thrown before returning.
  /// </summary>
  public bool compare(bVector r) {
    bool ret = HarmonyPINVOKE.bVector_compare(swigCPtr, bVector.getCPtr(r));
    if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
