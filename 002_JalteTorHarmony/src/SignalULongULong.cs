/*
 * Wraps a native signal whose callbacks receive two ulong values. A static list shared by all
 * instances keeps connected delegates referenced while native code holds pointers to them. Dispose
 * frees the native signal at most once, and only when this wrapper owns it.
 */
namespace JalteTor.Harmony {
  using System;
  using System.Runtime.InteropServices;

  public class SignalULongULong : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private static System.Collections.Generic.List<ChangedDelegate> mDelegates;

    // This method is a hack to workaround a .NET nuance.  
    // http://stackoverflow.com/questions/15740315/how-do-i-marshal-a-c-struct-that-contains-a-delegate-properly
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void ChangedDelegate(ulong arg1, ulong arg2);

    public SignalULongULong(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets other wrappers pass a SignalULongULong that may be null straight to native calls, where
    /// null becomes a zero pointer.
    /// </summary>
    internal static HandleRef getCPtr(SignalULongULong obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~SignalULongULong() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The disposing argument is not consulted, so the explicit and finalizer paths run the same
    /// release.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            HarmonyPINVOKE.delete_SignalULongULong(swigCPtr);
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
    public void Disconnect (ChangedDelegate callback) {
      // Removes the delegate from the list of delegates meant to persist.
      if (mDelegates == null)
        return;
      // This runs before the native disconnect, which is issued even if the callback was not in
      // the list.
      mDelegates.Remove(callback);

      DisconnectSignalInternal (callback);
    }


	internal void ConnectSignalInternal (ChangedDelegate callback) {
	  HarmonyPINVOKE.SignalULongULong_ConnectSignalInternal(swigCPtr, callback);
	}

	internal void DisconnectSignalInternal (ChangedDelegate callback) {
	  HarmonyPINVOKE.SignalULongULong_DisconnectSignalInternal(swigCPtr, callback);
	}


    /// <summary>
    /// The new native signal is owned, so Dispose deletes it.
    /// </summary>
    public SignalULongULong() : this(HarmonyPINVOKE.new_SignalULongULong(), true) {
    }

  }

}
