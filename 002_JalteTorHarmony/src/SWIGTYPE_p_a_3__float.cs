/*
 * Stores an opaque native pointer and returns it through getCPtr, or a zero handle when the
 * wrapper is null.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {
    public class SWIGTYPE_p_a_3__float {
        private HandleRef swigCPtr;
        internal SWIGTYPE_p_a_3__float(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        protected SWIGTYPE_p_a_3__float() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_a_3__float obj) => obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}
