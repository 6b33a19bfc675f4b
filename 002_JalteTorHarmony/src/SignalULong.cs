/*
 * Wraps a native signal carrying one ulong. The wrapper reaches its native object through
 * swigCPtr, which Dispose zeroes after deleting the object when swigCMemOwn is set. Connect holds
 * each callback in a static list before registering it natively, and Disconnect removes one entry
 * before unregistering.
 */
namespace JalteTor.Harmony {
  using System;
  using System.Runtime.InteropServices;

  public class SignalULong : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// One list serves all SignalULong instances, so a callback is held whichever signal it was
    /// connected to.
    /// </summary>
    private static System.Collections.Generic.List<ChangedDelegate> mDelegates;

    // This method is a hack to workaround a .NET nuance.  
    // http://stackoverflow.com/questions/15740315/how-do-i-marshal-a-c-struct-that-contains-a-delegate-properly
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void ChangedDelegate(ulong arg1);

    public SignalULong(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      // HandleRef ties this wrapper to the pointer, so the wrapper is not collected while a native
      // call using it is in progress.
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(SignalULong obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~SignalULong() {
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
            HarmonyPINVOKE.delete_SignalULong(swigCPtr);
          }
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
    /// <summary>
    /// Example: calling Connect(a) twice and then Disconnect(a) leaves one a in the list and issues
    /// one native disconnect.
    /// </summary>
    public void Disconnect (ChangedDelegate callback) {
      // Removes the delegate from the list of delegates meant to persist.
      if (mDelegates == null)
        return;
      mDelegates.Remove(callback);

      DisconnectSignalInternal (callback);
    }


    internal void ConnectSignalInternal (ChangedDelegate callback) {
      HarmonyPINVOKE.SignalULong_ConnectSignalInternal(swigCPtr, callback);
    }

    internal void DisconnectSignalInternal (ChangedDelegate callback) {
      HarmonyPINVOKE.SignalULong_DisconnectSignalInternal(swigCPtr, callback);
    }


    public SignalULong() : this(HarmonyPINVOKE.new_SignalULong(), true) {
    }

  }

}
