/*
 * Wraps a native color transform made of a Matrix44, a nested Curve and a swizzle pointer. The
 * nested Curve class wraps a uint func and a float vector. Both classes manage their own handles
 * and ownership with no base class, and nested values come back as new non-owning wrappers, or
 * null for a zero pointer. Setting matrix or curve passes the other object's native pointer, or a
 * zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {

public class ColorTransform : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Only the constructor sets it, and Dispose clears it before the native delete.
  /// </summary>
  protected bool swigCMemOwn;

  public ColorTransform(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ColorTransform obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ColorTransform() {
    // The disposing argument is not read, so the finalizer deletes an owned transform the same way
    // an explicit Dispose does.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_ColorTransform(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr ret = IntPtr.Zero;
    lock(this) {
      ret = swigCPtr.Handle;
      swigCPtr = new HandleRef(this, cPtr);
    }
    return ret;
  }

  /// <summary>
  /// Each read creates a new wrapper over the native matrix with ownership false.
  /// </summary>
  public Matrix44 matrix {
    set {
      HarmonyPINVOKE.ColorTransform_matrix_set(swigCPtr, Matrix44.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ColorTransform_matrix_get(swigCPtr);
      Matrix44 ret = (cPtr == IntPtr.Zero) ? null : new Matrix44(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The getter wraps the nested curve without ownership, and the setter passes the given curve's
  /// handle.
  /// </summary>
  public ColorTransform.Curve curve {
    set {
      HarmonyPINVOKE.ColorTransform_curve_set(swigCPtr, ColorTransform.Curve.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ColorTransform_curve_get(swigCPtr);
      ColorTransform.Curve ret = (cPtr == IntPtr.Zero) ? null : new ColorTransform.Curve(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Swizzle comes back as an opaque unsigned-int pointer wrapper, and its element count is not
  /// known on this side.
  /// </summary>
  public SWIGTYPE_p_unsigned_int swizzle {
    set {
      HarmonyPINVOKE.ColorTransform_swizzle_set(swigCPtr, SWIGTYPE_p_unsigned_int.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ColorTransform_swizzle_get(swigCPtr);
      SWIGTYPE_p_unsigned_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_unsigned_int(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Owning constructor for the outer transform.
  /// </summary>
  public ColorTransform() : this(HarmonyPINVOKE.new_ColorTransform(), true) {
  }


/// <summary>
/// A nested type with the same ownership pattern as its outer class, deleted through
/// delete_ColorTransform_Curve when owned.
/// </summary>
public class Curve : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Curve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Curve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Curve() {
    // As in the outer class, the argument is not read, so finalization deletes an owned curve.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_ColorTransform_Curve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr ret = IntPtr.Zero;
    lock(this) {
      ret = swigCPtr.Handle;
      // The handle is replaced without touching the ownership flag, so an owning Curve deletes the
      // new pointer on Dispose.
      swigCPtr = new HandleRef(this, cPtr);
    }
    return ret;
  }

  /// <summary>
  /// A plain uint field copied across on each get and set.
  /// </summary>
  public uint func {
    set {
      HarmonyPINVOKE.ColorTransform_Curve_func_set(swigCPtr, value);
    } 
    get {
      uint ret = HarmonyPINVOKE.ColorTransform_Curve_func_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The float vector comes back as an opaque non-owning pointer wrapper, and its contents are not
  /// readable from this class.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_float_t v {
    set {
      HarmonyPINVOKE.ColorTransform_Curve_v_set(swigCPtr, SWIGTYPE_p_std__vectorT_float_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = HarmonyPINVOKE.ColorTransform_Curve_v_get(swigCPtr);
      SWIGTYPE_p_std__vectorT_float_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__vectorT_float_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a native curve, so disposing this wrapper deletes it.
  /// </summary>
  public Curve() : this(HarmonyPINVOKE.new_ColorTransform_Curve(), true) {
  }

}

}

}
