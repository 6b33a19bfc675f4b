/*
 * Wraps a native stream description that holds a ulong duration and a shared-pointer stream
 * format, forwarding each property access to native code. The format getter builds a fresh
 * non-owning SharedPtrStreamFormat wrapper on each read. SwapHandle exchanges the native pointer
 * under the lock that Dispose uses.
 */
namespace JalteTor.Harmony {
  using System;
  using System.Runtime.InteropServices;

  public class StreamDesc : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public StreamDesc(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(StreamDesc obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~StreamDesc() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Owned objects are deleted once, and the handle is zeroed either way, so repeat calls do
    /// nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            HarmonyPINVOKE.delete_StreamDesc(swigCPtr);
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
           swigCPtr = new HandleRef(this, cPtr);
      }
      return cRetVal;
    }

    public ulong duration {
      set {
        HarmonyPINVOKE.StreamDesc_duration_set(swigCPtr, value);
      } 
      get {
        ulong ret = HarmonyPINVOKE.StreamDesc_duration_get(swigCPtr);
        return ret;
      } 
    }

    public SharedPtrStreamFormat format {
      set {
        // A null value is sent to native code as a zero pointer through getCPtr.
        HarmonyPINVOKE.StreamDesc_format_set(swigCPtr, SharedPtrStreamFormat.getCPtr(value));
      } 
      get {
        IntPtr cPtr = HarmonyPINVOKE.StreamDesc_format_get(swigCPtr);
        // Returns null when native code gives a zero pointer. Otherwise the new wrapper does not
        // own the pointer, so disposing it leaves the format in place.
        SharedPtrStreamFormat ret = (cPtr == IntPtr.Zero) ? null : new SharedPtrStreamFormat(cPtr, false);
        return ret;
      } 
    }

	public StreamDesc() : this(HarmonyPINVOKE.new_StreamDesc(), true) {
    }
  }
}
