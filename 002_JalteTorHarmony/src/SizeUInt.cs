/*
 * Wraps a native pair of uint width and height values, and each property goes to native code on
 * every get and set. The wrapper owns the native object when it is built from a width and height.
 * SwapHandle hands out the pointer while installing another.
 */
namespace JalteTor.Harmony {
  using System;
  using System.Runtime.InteropServices;

  public class SizeUInt : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SizeUInt(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper is passed to native code as a zero pointer.
    /// </summary>
    internal static HandleRef getCPtr(SizeUInt obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~SizeUInt() {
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
            HarmonyPINVOKE.delete_SizeUInt(swigCPtr);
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

      lock (this)
      {
           cRetVal = swigCPtr.Handle;          
           // Ownership carries over to cPtr: if swigCMemOwn is true, Dispose deletes the new
           // pointer rather than the returned one.
           swigCPtr = new HandleRef(this, cPtr);
      }
      return cRetVal;
    }

    public uint width {
      set {
        HarmonyPINVOKE.SizeUInt_width_set(swigCPtr, value);
      } 
      get {
        uint ret = HarmonyPINVOKE.SizeUInt_width_get(swigCPtr);
        return ret;
      } 
    }

	public uint height {
	  set {
		HarmonyPINVOKE.SizeUInt_height_set(swigCPtr, value);
	  }
	  get {
		uint ret = HarmonyPINVOKE.SizeUInt_height_get(swigCPtr);
		return ret;
	  }
	}

	/// <summary>
	/// Allocates a native size from w and h and owns it.
	/// </summary>
	public SizeUInt(uint w, uint h) : this(HarmonyPINVOKE.new_SizeUInt(w, h), true) {
    }

  }


}
