/*
 * Holds an opaque native pointer as a HandleRef so it can go back into native calls; a null
 * wrapper yields a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {
    public class SWIGTYPE_p_std__chrono__microseconds {
        private HandleRef swigCPtr;
        internal SWIGTYPE_p_std__chrono__microseconds(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        protected SWIGTYPE_p_std__chrono__microseconds() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_std__chrono__microseconds obj) => obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}
