/*
 * Wraps a native rational number made of an unsigned numerator and denominator and exposes both as
 * read-write properties. It uses the same owned-or-borrowed pointer handling, Dispose and
 * SwapHandle rules as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {

public class Rational : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Rational(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Rational obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Rational() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_Rational(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr temp = IntPtr.Zero;
    lock(this) {
      temp = swigCPtr.Handle;
      swigCPtr = new HandleRef(this, cPtr);
    }
    return temp;
  }

  /// <summary>
  /// Each get and set goes straight to the native field. The wrapper holds no copy.
  /// </summary>
  public uint numerator {
    set {
      HarmonyPINVOKE.Rational_numerator_set(swigCPtr, value);
    } 
    get {
      uint ret = HarmonyPINVOKE.Rational_numerator_get(swigCPtr);
      return ret;
    } 
  }

  public uint denominator {
    set {
      HarmonyPINVOKE.Rational_denominator_set(swigCPtr, value);
    } 
    get {
      uint ret = HarmonyPINVOKE.Rational_denominator_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Both values go to the native constructor exactly as given, and no check here rejects a zero
  /// denominator. The new native object is owned by this wrapper.
  /// </summary>
  public Rational(uint numerator, uint denominator) : this(HarmonyPINVOKE.new_Rational(numerator, denominator), true) {
  }

}
}
