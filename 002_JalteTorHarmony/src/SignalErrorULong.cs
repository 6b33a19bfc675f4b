/*
 * Wraps a native signal whose callbacks take an ErrorCode and a ulong, reached through a handle.
 * Each callback passed to Connect goes into a static list first, which keeps the delegate alive
 * while native code holds a pointer to it, and is then registered natively. Disconnect drops it
 * from the list and unregisters it. Dispose frees the native object only if this wrapper owns it.
 */
namespace JalteTor.Harmony {
  using System;
  using System.Runtime.InteropServices;

  public class SignalErrorULong : IDisposable {
    /// <summary>
    /// HandleRef keeps this wrapper reachable for the length of each native call that receives it.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private static System.Collections.Generic.List<ChangedDelegate> mDelegates;

    // This method is a hack to workaround a .NET nuance.  
    // http://stackoverflow.com/questions/15740315/how-do-i-marshal-a-c-struct-that-contains-a-delegate-properly
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void ChangedDelegate(ErrorCode arg1, ulong arg2);

    public SignalErrorULong(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(SignalErrorULong obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~SignalErrorULong() {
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
            HarmonyPINVOKE.delete_SignalErrorULong(swigCPtr);
          }
          // The handle is zeroed even when the native object is not owned, so any later Dispose
          // call does nothing.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public void Connect (ChangedDelegate callback) {
      // Adds the delegate to a list so we don't lose it before unmanaged code is able to use it.
      if (mDelegates == null)
        mDelegates = new System.Collections.Generic.List<ChangedDelegate>();
      mDelegates.Add(callback);

      ConnectSignalInternal(callback);
    }
    public void Disconnect (ChangedDelegate callback) {
      // Removes the delegate from the list of delegates meant to persist.
      if (mDelegates == null)
        return;
      // Removes the first equal delegate, and a delegate is equal when it refers to the same
      // target and method.
      mDelegates.Remove(callback);

      DisconnectSignalInternal (callback);
    }


    internal void ConnectSignalInternal (ChangedDelegate callback) {
      HarmonyPINVOKE.SignalErrorULong_ConnectSignalInternal(swigCPtr, callback);
    }

    internal void DisconnectSignalInternal (ChangedDelegate callback) {
      HarmonyPINVOKE.SignalErrorULong_DisconnectSignalInternal(swigCPtr, callback);
    }


    /// <summary>
    /// Allocates a new native signal and owns it.
    /// </summary>
    public SignalErrorULong() : this(HarmonyPINVOKE.new_SignalErrorULong(), true) {
    }

  }

}
