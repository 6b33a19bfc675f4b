/*
 * Holds an opaque native pointer in a HandleRef so it can be passed to unmanaged calls, without
 * freeing the object it points to.
 */
namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_rsgo__ReelSteady__RepointData {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_rsgo__ReelSteady__RepointData(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_rsgo__ReelSteady__RepointData() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_rsgo__ReelSteady__RepointData obj) {
    // A null wrapper yields a zero pointer instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
