/*
 * Carries an opaque native pointer with no members of its own; getCPtr hands it back, giving a
 * zero handle for a null wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {
    public class SWIGTYPE_p_std__vectorT_float_t {
        private HandleRef swigCPtr;
        internal SWIGTYPE_p_std__vectorT_float_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        protected SWIGTYPE_p_std__vectorT_float_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_float_t obj) => obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}
