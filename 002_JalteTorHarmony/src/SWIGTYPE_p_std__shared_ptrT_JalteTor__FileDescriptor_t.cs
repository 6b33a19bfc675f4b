/*
 * Keeps an opaque native pointer for passing between native calls; it has no Dispose, so nothing
 * here frees it, and getCPtr maps null to zero.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {
    public class SWIGTYPE_p_std__shared_ptrT_JalteTor__FileDescriptor_t {
        private HandleRef swigCPtr;
        internal SWIGTYPE_p_std__shared_ptrT_JalteTor__FileDescriptor_t(IntPtr cPtr, bool futureUse) {
            // HandleRef keeps the wrapper alive during P/Invoke.
            swigCPtr = new HandleRef(this, cPtr);
        }
        protected SWIGTYPE_p_std__shared_ptrT_JalteTor__FileDescriptor_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_std__shared_ptrT_JalteTor__FileDescriptor_t obj) => obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}
