/*
 * Wraps a native pair of float width and height values. Both properties read and write the native
 * fields on every access rather than caching them. SwapHandle exchanges the native pointer under
 * the same lock that Dispose uses.
 */
namespace JalteTor.Harmony {
  using System;
  using System.Runtime.InteropServices;

  public class SizeFloat : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SizeFloat(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(SizeFloat obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~SizeFloat() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Deletes the native object only when it is owned, then zeroes the handle so later calls and
    /// the finalizer skip it.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            HarmonyPINVOKE.delete_SizeFloat(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Returns the native pointer and leaves this wrapper with cPtr, so Dispose no longer
    /// deletes the one returned. Returns zero if the handle was already cleared.
    /// </summary>
    public IntPtr SwapHandle (IntPtr cPtr)
    {
      IntPtr cRetVal = IntPtr.Zero;

      // This is the same lock Dispose takes, so a swap cannot interleave with the delete.
      lock (this)
      {
           cRetVal = swigCPtr.Handle;          
           // swigCMemOwn is unchanged, so an owning wrapper will delete cPtr on Dispose; passing
           // IntPtr.Zero makes Dispose skip deletion.
           swigCPtr = new HandleRef(this, cPtr);
      }
      return cRetVal;
    }

    public float width {
      set {
        HarmonyPINVOKE.SizeFloat_width_set(swigCPtr, value);
      } 
      get {
        float ret = HarmonyPINVOKE.SizeFloat_width_get(swigCPtr);
        return ret;
      } 
    }

    public float height {
      set {
        HarmonyPINVOKE.SizeFloat_height_set(swigCPtr, value);
      } 
      get {
        float ret = HarmonyPINVOKE.SizeFloat_height_get(swigCPtr);
        return ret;
      } 
    }

    public SizeFloat(float w, float h) : this(HarmonyPINVOKE.new_SizeFloat(w, h), true) {
    }

  }

}
