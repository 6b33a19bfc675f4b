/*
 * Wraps an opaque native pointer that managed code cannot inspect; getCPtr hands it back for
 * native calls and yields a zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {
    public class SWIGTYPE_p_std__unordered_mapT_unsigned_int_void_pfpFfF_t {
        private HandleRef swigCPtr;
        internal SWIGTYPE_p_std__unordered_mapT_unsigned_int_void_pfpFfF_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>
        /// The zero handle here makes getCPtr act as for null.
        /// </summary>
        protected SWIGTYPE_p_std__unordered_mapT_unsigned_int_void_pfpFfF_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_std__unordered_mapT_unsigned_int_void_pfpFfF_t obj) => obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}
