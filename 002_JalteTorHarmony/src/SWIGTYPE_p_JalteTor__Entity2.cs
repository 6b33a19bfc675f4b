/*
 * Carries an opaque native pointer between native calls without offering any operations on it;
 * getCPtr hands out a zero handle for a null wrapper, so native code receives a null pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {
    public class SWIGTYPE_p_JalteTor__Entity2 {
        private HandleRef swigCPtr;
        internal SWIGTYPE_p_JalteTor__Entity2(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        protected SWIGTYPE_p_JalteTor__Entity2() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_JalteTor__Entity2 obj) => obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}
