/*
 * Holds an opaque native pointer as a HandleRef and gives it back through getCPtr; no member reads
 * or releases what it points to.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {
    public class SWIGTYPE_p_JalteTor__PropertyT_std__functionT_void_fF_t_t {
        private HandleRef swigCPtr;
        internal SWIGTYPE_p_JalteTor__PropertyT_std__functionT_void_fF_t_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>
        /// Leaves the handle zero, so getCPtr on such an instance gives the same null pointer as
        /// for a null reference.
        /// </summary>
        protected SWIGTYPE_p_JalteTor__PropertyT_std__functionT_void_fF_t_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_JalteTor__PropertyT_std__functionT_void_fF_t_t obj) => obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}
