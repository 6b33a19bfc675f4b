/*
 * Wraps a native signal that hands one int to its subscribers, reaching the native object through
 * a HandleRef and deleting it on Dispose only when this wrapper owns it. Connect keeps each
 * callback in a list shared by all SignalInt instances before passing it to native code, so the
 * delegate stays reachable while native code may invoke it.
 */
namespace JalteTor.Harmony {
  using System;
  using System.Runtime.InteropServices;

  public class SignalInt : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// Static, so it is shared by every SignalInt and created by the first Connect on any of them.
    /// </summary>
    private static System.Collections.Generic.List<ChangedDelegate> mDelegates;

    // This method is a hack to workaround a .NET nuance.  
    // http://stackoverflow.com/questions/15740315/how-do-i-marshal-a-c-struct-that-contains-a-delegate-properly
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void ChangedDelegate(int arg1);

    public SignalInt(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(SignalInt obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~SignalInt() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // Zeroing the handle below makes a second Dispose, or the finalizer after an explicit
        // Dispose, do nothing.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            HarmonyPINVOKE.delete_SignalInt(swigCPtr);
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
    /// If no SignalInt has ever connected, this returns without making a native disconnect call.
    /// </summary>
    public void Disconnect (ChangedDelegate callback) {
      // Removes the delegate from the list of delegates meant to persist.
      if (mDelegates == null)
        return;
      // Removes only the first equal entry, so a callback connected twice is still held once after
      // one Disconnect.
      mDelegates.Remove(callback);

      DisconnectSignalInternal (callback);
    }


    internal void ConnectSignalInternal (ChangedDelegate callback) {
      HarmonyPINVOKE.SignalInt_ConnectSignalInternal(swigCPtr, callback);
    }

    internal void DisconnectSignalInternal (ChangedDelegate callback) {
      HarmonyPINVOKE.SignalInt_DisconnectSignalInternal(swigCPtr, callback);
    }


    public SignalInt() : this(HarmonyPINVOKE.new_SignalInt(), true) {
    }

  }

}
