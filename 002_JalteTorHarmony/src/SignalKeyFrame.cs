/*
 * Wraps a native signal that reports a Keyframe pointer. Each user callback is turned into an
 * internal delegate that takes the raw pointer and builds a non-owning Keyframe around it.
 * Wrappers are cached in a static dictionary keyed by the pointer the runtime gives for the
 * callback, and Disconnect looks the wrapper up by that same key.
 */
namespace JalteTor.Harmony {
  using System;
  using System.Runtime.InteropServices;

  public class SignalKeyFrame : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// Keeps each wrapper reachable for native code, and is shared across all SignalKeyFrame
    /// instances.
    /// </summary>
    private static System.Collections.Generic.Dictionary<IntPtr, ChangedDelegateInternal> mDelegates;
    /// <summary>
    /// One entry per native connection, so a wrapper shared by several connections stays mapped
    /// until the last of them is disconnected.
    /// </summary>
    private static System.Collections.Generic.List<ChangedDelegateInternal> mConnected;
    // This method is a hack to workaround a .NET nuance.  
    // http://stackoverflow.com/questions/15740315/how-do-i-marshal-a-c-struct-that-contains-a-delegate-properly
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void ChangedDelegate(Keyframe arg1);
    /// <summary>
    /// Native code calls this form with a raw pointer, and the Keyframe is built on the managed
    /// side.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    internal delegate void ChangedDelegateInternal (System.IntPtr arg1);

    public SignalKeyFrame(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(SignalKeyFrame obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~SignalKeyFrame() {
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
            HarmonyPINVOKE.delete_SignalKeyFrame(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public void Connect (ChangedDelegate callback) {
      if (mDelegates == null)
        mDelegates = new System.Collections.Generic.Dictionary<IntPtr, ChangedDelegateInternal>();
      if (mConnected == null)
        mConnected = new System.Collections.Generic.List<ChangedDelegateInternal>();
      IntPtr lKey = Marshal.GetFunctionPointerForDelegate(callback);
      ChangedDelegateInternal lValue;
      // A callback connected before, here or to another signal, reuses its wrapper.
      if (!mDelegates.TryGetValue(lKey, out lValue)) {
        // false means the Keyframe does not own the native frame, so disposing it leaves the frame
        // alive.
        lValue = cPtr => callback(new Keyframe (cPtr, false));
        mDelegates.Add(lKey, lValue);
      }
      mConnected.Add(lValue);

	  ConnectSignalInternal(lValue);
	}
	public void Disconnect (ChangedDelegate callback) {
	  // Connect creates mConnected alongside mDelegates, so once this check passes, mConnected is
	  // non-null too.
	  if (mDelegates == null)
		return;
	  IntPtr lKey = Marshal.GetFunctionPointerForDelegate(callback);
	  ChangedDelegateInternal lRemoved = null;
	  bool lSuccess = mDelegates.TryGetValue (lKey, out lRemoved);
	  if (lSuccess == true)
	  {
		DisconnectSignalInternal(lRemoved);
		// Example: one callback connected to two signals leaves mConnected as [W, W]. The first
		// Disconnect leaves [W], Contains is true, and the key stays. The second Disconnect
		// empties the list, and the key is removed.
		mConnected.Remove(lRemoved);
		if (!mConnected.Contains(lRemoved))
		  mDelegates.Remove(lKey);
	  }
	}

    public void DisconnectAll () {
      HarmonyPINVOKE.SignalKeyFrame_DisconnectAll(swigCPtr);
    }


	internal void ConnectSignalInternal (ChangedDelegateInternal callback) {
	  HarmonyPINVOKE.SignalKeyFrame_ConnectSignalInternal(swigCPtr, callback);
	}

	internal void DisconnectSignalInternal (ChangedDelegateInternal callback) {
	  HarmonyPINVOKE.SignalKeyFrame_DisconnectSignalInternal(swigCPtr, callback);
	}


    public SignalKeyFrame() : this(HarmonyPINVOKE.new_SignalKeyFrame(), true) {
    }

  }

}
