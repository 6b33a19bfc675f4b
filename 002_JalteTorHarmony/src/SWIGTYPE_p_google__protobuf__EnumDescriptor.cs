/*
 * Wraps an opaque native pointer in a HandleRef so it can be handed back to native calls, with
 * null mapped to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {
    public class SWIGTYPE_p_google__protobuf__EnumDescriptor {
        private HandleRef swigCPtr;
        internal SWIGTYPE_p_google__protobuf__EnumDescriptor(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        protected SWIGTYPE_p_google__protobuf__EnumDescriptor() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_google__protobuf__EnumDescriptor obj) => obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}
