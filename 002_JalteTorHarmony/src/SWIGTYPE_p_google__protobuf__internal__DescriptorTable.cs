/*
 * Keeps an opaque native pointer for later native calls; the class exposes no operations, and
 * getCPtr yields a zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {
    public class SWIGTYPE_p_google__protobuf__internal__DescriptorTable {
        private HandleRef swigCPtr;
        internal SWIGTYPE_p_google__protobuf__internal__DescriptorTable(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>
        /// The parameterless form starts with a zero handle.
        /// </summary>
        protected SWIGTYPE_p_google__protobuf__internal__DescriptorTable() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        internal static HandleRef getCPtr(SWIGTYPE_p_google__protobuf__internal__DescriptorTable obj) => obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
}
