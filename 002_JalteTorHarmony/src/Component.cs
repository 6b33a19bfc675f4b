namespace JalteTor.Harmony {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base of the components. Subclasses keep their own pointer and hand the upcast one to this
/// class; components reached through an entity are not owned.
/// </summary>
public class Component : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Component(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Component obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Component() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          HarmonyPINVOKE.delete_Component(swigCPtr);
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

  public static uint Id() {
    uint ret = HarmonyPINVOKE.Component_Id();
    return ret;
  }

}

}
