/*
 * Wraps a native color profile record of four enum fields: primaries, RGB transfer function, YUV
 * transfer matrix and nominal range. Each field crosses the boundary as an int, so the C# enums
 * and the native values must agree number for number. The class has no base and handles its own
 * ownership, deleting the record on Dispose or finalization only when it owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {

public class ColorProfile : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the constructor, and cleared in Dispose before the native delete so the delete happens
  /// once.
  /// </summary>
  protected bool swigCMemOwn;

  public ColorProfile(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ColorProfile obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ColorProfile() {
    // Dispose(bool) ignores its argument, so finalization and explicit Dispose do the same work.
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
          HarmonyPINVOKE.delete_ColorProfile(swigCPtr);
        }
        // After this, later Dispose calls skip the block, and any property access passes a zero
        // handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr ret = IntPtr.Zero;
    lock(this) {
      ret = swigCPtr.Handle;
      // The ownership flag is left unchanged, so an owning wrapper will delete whatever pointer is
      // swapped in.
      swigCPtr = new HandleRef(this, cPtr);
    }
    return ret;
  }

  public ColorPrimaries primaries {
    set {
      // The value is cast to int on the way in and back to the enum on the way out. The getter
      // does not check that the native value is a defined member.
      HarmonyPINVOKE.ColorProfile_primaries_set(swigCPtr, (int)value);
    } 
    get {
      ColorPrimaries ret = (ColorPrimaries)HarmonyPINVOKE.ColorProfile_primaries_get(swigCPtr);
      return ret;
    } 
  }

  public ColorRGBTransferFunction rgbTransferFunction {
    set {
      HarmonyPINVOKE.ColorProfile_rgbTransferFunction_set(swigCPtr, (int)value);
    } 
    get {
      ColorRGBTransferFunction ret = (ColorRGBTransferFunction)HarmonyPINVOKE.ColorProfile_rgbTransferFunction_get(swigCPtr);
      return ret;
    } 
  }

  public ColorYUVTransferMatrix yuvTransferMatrix {
    set {
      HarmonyPINVOKE.ColorProfile_yuvTransferMatrix_set(swigCPtr, (int)value);
    } 
    get {
      ColorYUVTransferMatrix ret = (ColorYUVTransferMatrix)HarmonyPINVOKE.ColorProfile_yuvTransferMatrix_get(swigCPtr);
      return ret;
    } 
  }

  public ColorNominalRange nominalRange {
    set {
      HarmonyPINVOKE.ColorProfile_nominalRange_set(swigCPtr, (int)value);
    } 
    get {
      ColorNominalRange ret = (ColorNominalRange)HarmonyPINVOKE.ColorProfile_nominalRange_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Owning constructor, so Dispose deletes the record it creates.
  /// </summary>
  public ColorProfile() : this(HarmonyPINVOKE.new_ColorProfile(), true) {
  }

}

}
