/*
 * Wraps an opaque native pointer that managed code can store and pass on but cannot read or free.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {
    public class SWIGTYPE_p_JalteTor__PropertyT_JalteTor__ColorT_float_t_t {
        private HandleRef swigCPtr;
        /// <summary>
        /// HandleRef ties the pointer to this wrapper, so the wrapper stays reachable until a
        /// P/Invoke call that uses it returns.
        /// </summary>
        internal SWIGTYPE_p_JalteTor__PropertyT_JalteTor__ColorT_float_t_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        protected SWIGTYPE_p_JalteTor__PropertyT_JalteTor__ColorT_float_t_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_JalteTor__PropertyT_JalteTor__ColorT_float_t_t obj) => obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}
