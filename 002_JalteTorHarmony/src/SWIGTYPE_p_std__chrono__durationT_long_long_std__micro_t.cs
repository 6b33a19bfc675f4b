/*
 * Stores an opaque native pointer with no members to read it; getCPtr returns it for native calls,
 * or a zero handle for a null wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {
    public class SWIGTYPE_p_std__chrono__durationT_long_long_std__micro_t {
        private HandleRef swigCPtr;
        internal SWIGTYPE_p_std__chrono__durationT_long_long_std__micro_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>
        /// Starts with a zero handle, matching the null case in getCPtr.
        /// </summary>
        protected SWIGTYPE_p_std__chrono__durationT_long_long_std__micro_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_std__chrono__durationT_long_long_std__micro_t obj) => obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}
