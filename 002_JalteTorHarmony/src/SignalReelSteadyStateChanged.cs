/*
 * Wraps a native signal that reports an ErrorCode together with a ReelSteadyState. It owns the
 * native object when created through the parameterless constructor or when cMemoryOwn is true.
 * Callbacks are stored in a static list shared by every instance before being handed to native
 * code, so each delegate stays reachable until Disconnect removes it.
 */
namespace JalteTor.Harmony {
  using System;
  using System.Runtime.InteropServices;

  public class SignalReelSteadyStateChanged : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// When true, Dispose deletes the native object. The flag is cleared on delete, so the delete
    /// happens once.
    /// </summary>
    protected bool swigCMemOwn;
    private static System.Collections.Generic.List<ChangedDelegate> mDelegates;

    // This method is a hack to workaround a .NET nuance.  
    // http://stackoverflow.com/questions/15740315/how-do-i-marshal-a-c-struct-that-contains-a-delegate-properly
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void ChangedDelegate(ErrorCode arg1, ReelSteadyState arg2);

    public SignalReelSteadyStateChanged(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle.
    /// </summary>
    internal static HandleRef getCPtr(SignalReelSteadyStateChanged obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~SignalReelSteadyStateChanged() {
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
            HarmonyPINVOKE.delete_SignalReelSteadyStateChanged(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Adding to the list before the native connect means the delegate is already held when native
    /// code first gets it.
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
      // Delegate equality is by target and method, so an equivalent delegate instance also removes
      // a stored entry.
      mDelegates.Remove(callback);

      DisconnectSignalInternal (callback);
    }


    internal void ConnectSignalInternal (ChangedDelegate callback) {
      HarmonyPINVOKE.SignalReelSteadyStateChanged_ConnectSignalInternal(swigCPtr, callback);
    }

    internal void DisconnectSignalInternal (ChangedDelegate callback) {
      HarmonyPINVOKE.SignalReelSteadyStateChanged_DisconnectSignalInternal(swigCPtr, callback);
    }


    public SignalReelSteadyStateChanged() : this(HarmonyPINVOKE.new_SignalReelSteadyStateChanged(), true) {
    }

  }

}
