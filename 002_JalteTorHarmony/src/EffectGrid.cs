/*
 * Wraps the native grid component. It keeps its own pointer and hands Component the upcast
 * pointer, so each layer tracks the same native object.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The grid drawn over the view (PostProcess.REFRAME_GRID); it has no members of its own.
/// </summary>
public class EffectGrid : Component {
  private HandleRef swigCPtr;

  public EffectGrid(IntPtr cPtr, bool cMemoryOwn) : base(HarmonyPINVOKE.EffectGrid_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EffectGrid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The grid deletes through its own native destructor first and clears swigCMemOwn. The base
  /// Dispose, called next, then finds the flag false and does not delete a second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_EffectGrid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public new IntPtr SwapHandle(IntPtr cPtr) {
    IntPtr ret = IntPtr.Zero;
    lock(this) {
      ret = swigCPtr.Handle;
      swigCPtr = new HandleRef(this, cPtr);
      // Keeps the base pointer in step; the caller gets back the grid's old pointer.
      base.SwapHandle(HarmonyPINVOKE.EffectGrid_SWIGUpcast(cPtr));
    }
    return ret;
  }

  /// <summary>
  /// EntityHandle.IdOf reads this to name the grid component.
  /// </summary>
  public new static uint Id() {
    uint ret = HarmonyPINVOKE.EffectGrid_Id();
    return ret;
  }

}

}
