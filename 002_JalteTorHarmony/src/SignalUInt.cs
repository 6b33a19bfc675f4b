/*
 * Wraps a native signal that passes a uint to its subscribers. Connect and Disconnect keep a
 * static list of callbacks in step with the native connections, so each connected delegate stays
 * referenced from managed code until it is disconnected. Dispose tears down the native object
 * once, and only when this wrapper owns it.
 */
namespace JalteTor.Harmony {
  using System;
  using System.Runtime.InteropServices;

  public class SignalUInt : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// When false, Dispose only clears the handle and deletes nothing.
    /// </summary>
    protected bool swigCMemOwn;
    private static System.Collections.Generic.List<ChangedDelegate> mDelegates;

    // This method is a hack to workaround a .NET nuance.  
    // http://stackoverflow.com/questions/15740315/how-do-i-marshal-a-c-struct-that-contains-a-delegate-properly
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void ChangedDelegate(uint arg1);

    public SignalUInt(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(SignalUInt obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only if Dispose() was never called, since that call suppresses finalization.
    /// </summary>
    ~SignalUInt() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // The lock and this check together keep the native delete from running twice.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            HarmonyPINVOKE.delete_SignalUInt(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Connecting the same callback twice stores it twice and makes two native connect calls.
    /// </summary>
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
      mDelegates.Remove(callback);

      DisconnectSignalInternal (callback);
    }


    internal void ConnectSignalInternal (ChangedDelegate callback) {
      HarmonyPINVOKE.SignalUInt_ConnectSignalInternal(swigCPtr, callback);
    }

    internal void DisconnectSignalInternal (ChangedDelegate callback) {
      HarmonyPINVOKE.SignalUInt_DisconnectSignalInternal(swigCPtr, callback);
    }


    public SignalUInt() : this(HarmonyPINVOKE.new_SignalUInt(), true) {
    }

  }

}
