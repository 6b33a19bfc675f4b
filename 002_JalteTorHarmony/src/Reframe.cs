using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {
    /// <summary>
    /// Managed wrapper for a native Reframe object. swigCPtr holds this class's own pointer, and
    /// the base wrapper holds the upcast one.
    /// </summary>
    public class Reframe : Component {
        private HandleRef swigCPtr;
        /// <summary>
        /// The base receives the pointer returned by Reframe_SWIGUpcast, which need not equal cPtr,
        /// so both pointers are kept.
        /// </summary>
        public Reframe(IntPtr cPtr, bool cMemoryOwn) : base(HarmonyPINVOKE.Reframe_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>
        /// A null wrapper maps to a zero handle, so the native call receives a null pointer.
        /// </summary>
        internal static HandleRef getCPtr(Reframe obj) => obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        protected override void Dispose(bool disposing) {
            // swigCMemOwn is cleared before delete_Reframe and the handle is zeroed, so a second
            // Dispose skips the delete.
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        HarmonyPINVOKE.delete_Reframe(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Runs whether or not this wrapper owned the native object.
                base.Dispose(disposing);
            }
        }
        /// <summary>
        /// Returns the current pointer and leaves this wrapper with cPtr (the base with its upcast),
        /// so Dispose will no longer call delete_Reframe for the one returned.
        /// </summary>
        public IntPtr SwapHandle(IntPtr cPtr) {
            var c = IntPtr.Zero;
            lock (this) {
                c = swigCPtr.Handle;
                swigCPtr = new HandleRef(this, cPtr);
                base.SwapHandle(HarmonyPINVOKE.Reframe_SWIGUpcast(cPtr));
            }
            return c;
        }
        public static uint Id() {
            var c = HarmonyPINVOKE.Reframe_Id();
            return c;
        }
        /// <summary>
        /// The implicit values are PLAYBACK = 0 and EDIT = 1. Reordering the members changes those
        /// integers.
        /// </summary>
        public enum ModeType : int {
            PLAYBACK,
            EDIT,
            RESUME = PLAYBACK,
            INTERACTIVE = EDIT,
        }

        /// <summary>
        /// Getters wrap the native property with ownership false, so disposing the result never
        /// frees it, and a zero pointer comes back as null. Setters pass a zero handle for null.
        /// </summary>
        public PropertyReframeMode Mode { get {
                var c = HarmonyPINVOKE.Reframe_Mode_get(swigCPtr);
                var e = (c == IntPtr.Zero) ? null : new PropertyReframeMode(c, false);
                return e;
            } set => 
                HarmonyPINVOKE.Reframe_Mode_set(swigCPtr, PropertyReframeMode.getCPtr(value));
        }

        public PropertyEntity CameraEntity { get {
                var c = HarmonyPINVOKE.Reframe_CameraEntity_get(swigCPtr);
                var e = (c == IntPtr.Zero) ? null : new PropertyEntity(c, false);
                return e;
            } set => 
                HarmonyPINVOKE.Reframe_CameraEntity_set(swigCPtr, PropertyEntity.getCPtr(value));
        }

        public PropertyString FilePath { get {
                var c = HarmonyPINVOKE.Reframe_FilePath_get(swigCPtr);
                var e = (c == IntPtr.Zero) ? null : new PropertyString(c, false);
                return e;
            } set => 
                HarmonyPINVOKE.Reframe_FilePath_set(swigCPtr, PropertyString.getCPtr(value));
        }

        public PropertyTime Duration { get {
                var c = HarmonyPINVOKE.Reframe_Duration_get(swigCPtr);
                var e = (c == IntPtr.Zero) ? null : new PropertyTime(c, false);
                return e;
            } set => 
                HarmonyPINVOKE.Reframe_Duration_set(swigCPtr, PropertyTime.getCPtr(value));
        }

        public PropertySizeFloat AspectRatio { get {
                var c = HarmonyPINVOKE.Reframe_AspectRatio_get(swigCPtr);
                var e = (c == IntPtr.Zero) ? null : new PropertySizeFloat(c, false);
                return e;
            } set => 
                HarmonyPINVOKE.Reframe_AspectRatio_set(swigCPtr, PropertySizeFloat.getCPtr(value));
        }

        public PropertyStabilization Stabilization { get {
                var c = HarmonyPINVOKE.Reframe_Stabilization_get(swigCPtr);
                var e = (c == IntPtr.Zero) ? null : new PropertyStabilization(c, false);
                return e;
            } set => 
                HarmonyPINVOKE.Reframe_Stabilization_set(swigCPtr, PropertyStabilization.getCPtr(value));
        }

        public PropertyEasing CurrentEasing { get {
                var c = HarmonyPINVOKE.Reframe_CurrentEasing_get(swigCPtr);
                var e = (c == IntPtr.Zero) ? null : new PropertyEasing(c, false);
                return e;
            } set => 
                HarmonyPINVOKE.Reframe_CurrentEasing_set(swigCPtr, PropertyEasing.getCPtr(value));
        }

        public PropertyBool CurrentMotionBlurEnabled { get {
                var c = HarmonyPINVOKE.Reframe_CurrentMotionBlurEnabled_get(swigCPtr);
                var e = (c == IntPtr.Zero) ? null : new PropertyBool(c, false);
                return e;
            } set =>
                HarmonyPINVOKE.Reframe_CurrentMotionBlurEnabled_set(swigCPtr, PropertyBool.getCPtr(value));
        }

        public PropertyFloat CurrentMotionBlur { get {
                var c = HarmonyPINVOKE.Reframe_CurrentMotionBlur_get(swigCPtr);
                var e = (c == IntPtr.Zero) ? null : new PropertyFloat(c, false);
                return e;
            } set =>
                HarmonyPINVOKE.Reframe_CurrentMotionBlur_set(swigCPtr, PropertyFloat.getCPtr(value));
        }
        /// <summary>
        /// Each returned Error owns its native object, so the caller disposes it. A zero pointer
        /// becomes null.
        /// </summary>
        public Error AddKey(ulong time) {
            var c = HarmonyPINVOKE.Reframe_AddKey(swigCPtr, time);
            var e = (c == IntPtr.Zero) ? null : new Error(c, true);
            return e;
        }
        public Error UpdateKey(ulong time, bool update_orientation) {
            var c = HarmonyPINVOKE.Reframe_UpdateKey(swigCPtr, time, update_orientation);
            var e = (c == IntPtr.Zero) ? null : new Error(c, true);
            return e;
        }
        public Error RemoveKey(ulong time) {
            var c = HarmonyPINVOKE.Reframe_RemoveKey(swigCPtr, time);
            var e = (c == IntPtr.Zero) ? null : new Error(c, true);
            return e;
        }
        public Error ClearAllKeys() {
            var c = HarmonyPINVOKE.Reframe_ClearAllKeys(swigCPtr);
            var e = (c == IntPtr.Zero) ? null : new Error(c, true);
            return e;
        }
        public uint GetKeyCount() {
            var c = HarmonyPINVOKE.Reframe_GetKeyCount(swigCPtr);
            return c;
        }
        /// <summary>
        /// The Keyframe is wrapped without ownership. A zero pointer becomes null.
        /// </summary>
        public Keyframe GetKeyByTime(ulong time) {
            var c = HarmonyPINVOKE.Reframe_GetKeyByTime(swigCPtr, time);
            var e = (c == IntPtr.Zero) ? null : new Keyframe(c, false);
            return e;
        }
        public Error Deserialize() {
            var c = HarmonyPINVOKE.Reframe_Deserialize(swigCPtr);
            var e = (c == IntPtr.Zero) ? null : new Error(c, true);
            return e;
        }
        public Error Serialize() {
            var c = HarmonyPINVOKE.Reframe_Serialize(swigCPtr);
            var e = (c == IntPtr.Zero) ? null : new Error(c, true);
            return e;
        }

        /// <summary>
        /// Signals follow the property pattern and are wrapped without ownership.
        /// </summary>
        public SignalKeyFrame OnKeyAdded { get {
                var c = HarmonyPINVOKE.Reframe_OnKeyAdded_get(swigCPtr);
                var e = (c == IntPtr.Zero) ? null : new SignalKeyFrame(c, false);
                return e;
            } set => 
                HarmonyPINVOKE.Reframe_OnKeyAdded_set(swigCPtr, SignalKeyFrame.getCPtr(value));
        }
        public SignalKeyFrame OnKeyRemoved { get {
                var c = HarmonyPINVOKE.Reframe_OnKeyRemoved_get(swigCPtr);
                var e = (c == IntPtr.Zero) ? null : new SignalKeyFrame(c, false);
                return e;
            } set => 
                HarmonyPINVOKE.Reframe_OnKeyRemoved_set(swigCPtr, SignalKeyFrame.getCPtr(value));
        }
        /// <summary>
        /// Creates a native Reframe that this wrapper owns and deletes on Dispose.
        /// </summary>
        public Reframe() : this(HarmonyPINVOKE.new_Reframe(), true) {
        }

    }
}
