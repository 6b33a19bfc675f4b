/*
 * Keeps an opaque native pointer as a HandleRef with no methods of its own, so the only way to use
 * it is handing it back through getCPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {
    public class SWIGTYPE_p_JalteTor__SignalT_std__shared_ptrT_JalteTor__HAL__SwapChain_t_t {
        private HandleRef swigCPtr;
        internal SWIGTYPE_p_JalteTor__SignalT_std__shared_ptrT_JalteTor__HAL__SwapChain_t_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>
        /// A zero handle here makes getCPtr behave as for null.
        /// </summary>
        protected SWIGTYPE_p_JalteTor__SignalT_std__shared_ptrT_JalteTor__HAL__SwapChain_t_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_JalteTor__SignalT_std__shared_ptrT_JalteTor__HAL__SwapChain_t_t obj) => obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}
