/*
 * Stores an opaque native pointer that getCPtr returns unchanged, or as a zero handle when the
 * wrapper is null.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {
    public class SWIGTYPE_p_unsigned_int {
        private HandleRef swigCPtr;
        internal SWIGTYPE_p_unsigned_int(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        protected SWIGTYPE_p_unsigned_int() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_unsigned_int obj) => obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}
