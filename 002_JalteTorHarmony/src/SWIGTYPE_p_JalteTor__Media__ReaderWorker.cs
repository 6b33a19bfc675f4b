/*
 * Keeps an opaque native pointer so it can be handed back to native calls; there is no ownership
 * flag or Dispose, so nothing here releases it.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {
    public class SWIGTYPE_p_JalteTor__Media__ReaderWorker {
        private HandleRef swigCPtr;
        internal SWIGTYPE_p_JalteTor__Media__ReaderWorker(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        protected SWIGTYPE_p_JalteTor__Media__ReaderWorker() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_JalteTor__Media__ReaderWorker obj) => obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}
