/*
 * Stores an opaque native pointer so managed code can pass it between native calls; the class
 * itself reads nothing through it.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {
    public class SWIGTYPE_p_JalteTor__PropertyT_std__functionT_void_fstd__chrono__microseconds_std__chrono__microsecondsF_t_t {
        private HandleRef swigCPtr;
        /// <summary>
        /// The pointer is kept as given, and the HandleRef holding this wrapper keeps it reachable
        /// during P/Invoke calls.
        /// </summary>
        internal SWIGTYPE_p_JalteTor__PropertyT_std__functionT_void_fstd__chrono__microseconds_std__chrono__microsecondsF_t_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        protected SWIGTYPE_p_JalteTor__PropertyT_std__functionT_void_fstd__chrono__microseconds_std__chrono__microsecondsF_t_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        /// <summary>
        /// Returns a zero handle for null, so callers need no separate null check before a native
        /// call.
        /// </summary>
        internal static HandleRef getCPtr(SWIGTYPE_p_JalteTor__PropertyT_std__functionT_void_fstd__chrono__microseconds_std__chrono__microsecondsF_t_t obj) => obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}
