/*
 * Gives managed code a handle to a native reframe component, with every property and method
 * passing swigCPtr to a HarmonyPINVOKE entry point and wrapping any pointer that comes back.
 * Property getters and GetKeyByTime build their wrappers with ownership false, while the
 * key-editing and serialization calls wrap their Error result with ownership true. A zero pointer
 * from native code becomes null in every case. The base Component is given the upcast form of the
 * same pointer, and Dispose and SwapHandle change both pointers under a lock on this object. The
 * parameterless constructor creates the native object and owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace JalteTor.Harmony {
    public class Reframe : Component {
        /// <summary>
        /// Pointer typed for the Reframe calls below; the base keeps its own pointer from
        /// Reframe_SWIGUpcast, so the two must be changed together, as Dispose and SwapHandle do.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// With cMemoryOwn true, Dispose deletes the native object through delete_Reframe; with
        /// false, the wrapper only refers to it.
        /// </summary>
        public Reframe(IntPtr cPtr, bool cMemoryOwn) : base(HarmonyPINVOKE.Reframe_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        /// <summary>
        /// A null wrapper maps to a zero handle, so native calls that take a Reframe receive a null
        /// pointer for it.
        /// </summary>
        internal static HandleRef getCPtr(Reframe obj) => obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        /// <summary>
        /// Clearing swigCMemOwn before delete_Reframe and zeroing the handle afterwards make a
        /// second call skip the delete; base.Dispose still runs on every call, even when the handle
        /// is already zero.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        HarmonyPINVOKE.delete_Reframe(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }
        /// <summary>
        /// Returns the current pointer and leaves this wrapper with cPtr (the base with its upcast),
        /// so Dispose will no longer call delete_Reframe for the one returned.
        /// </summary>
        public IntPtr SwapHandle(IntPtr cPtr) {
            var ret = IntPtr.Zero;
            lock (this) {
                ret = swigCPtr.Handle;
                swigCPtr = new HandleRef(this, cPtr);
                // The base receives the upcast of the new pointer so both stored pointers keep
                // referring to the same object.
                base.SwapHandle(HarmonyPINVOKE.Reframe_SWIGUpcast(cPtr));
            }
            return ret;
        }
        /// <summary>
        /// Static call with no instance pointer; the value comes straight from Reframe_Id.
        /// </summary>
        public static uint Id() {
            var ret = HarmonyPINVOKE.Reframe_Id();
            return ret;
        }
        /// <summary>
        /// RESUME equals PLAYBACK (0) and INTERACTIVE equals EDIT (1), so only two distinct values
        /// exist: a switch cannot list both PLAYBACK and RESUME as cases, and a value of 0 does not
        /// say which name was meant.
        /// </summary>
        public enum ModeType : int {
            PLAYBACK,
            EDIT,
            RESUME = PLAYBACK,
            INTERACTIVE = EDIT,
        }

        /// <summary>
        /// Each read allocates a new wrapper, built with ownership false, so two reads are never
        /// reference-equal; assigning null sends a zero pointer to Reframe_Mode_set.
        /// </summary>
        public PropertyReframeMode Mode { get {
                var cPtr = HarmonyPINVOKE.Reframe_Mode_get(swigCPtr);
                var ret = (cPtr == IntPtr.Zero) ? null : new PropertyReframeMode(cPtr, false);
                return ret;
            } set => 
                HarmonyPINVOKE.Reframe_Mode_set(swigCPtr, PropertyReframeMode.getCPtr(value));
        }

        public PropertyEntity CameraEntity { get {
                var cPtr = HarmonyPINVOKE.Reframe_CameraEntity_get(swigCPtr);
                var ret = (cPtr == IntPtr.Zero) ? null : new PropertyEntity(cPtr, false);
                return ret;
            } set => 
                HarmonyPINVOKE.Reframe_CameraEntity_set(swigCPtr, PropertyEntity.getCPtr(value));
        }

        public PropertyString FilePath { get {
                var cPtr = HarmonyPINVOKE.Reframe_FilePath_get(swigCPtr);
                var ret = (cPtr == IntPtr.Zero) ? null : new PropertyString(cPtr, false);
                return ret;
            } set => 
                HarmonyPINVOKE.Reframe_FilePath_set(swigCPtr, PropertyString.getCPtr(value));
        }

        public PropertyTime Duration { get {
                var cPtr = HarmonyPINVOKE.Reframe_Duration_get(swigCPtr);
                var ret = (cPtr == IntPtr.Zero) ? null : new PropertyTime(cPtr, false);
                return ret;
            } set => 
                HarmonyPINVOKE.Reframe_Duration_set(swigCPtr, PropertyTime.getCPtr(value));
        }

        public PropertySizeFloat AspectRatio { get {
                var cPtr = HarmonyPINVOKE.Reframe_AspectRatio_get(swigCPtr);
                var ret = (cPtr == IntPtr.Zero) ? null : new PropertySizeFloat(cPtr, false);
                return ret;
            } set => 
                HarmonyPINVOKE.Reframe_AspectRatio_set(swigCPtr, PropertySizeFloat.getCPtr(value));
        }

        public PropertyStabilization Stabilization { get {
                var cPtr = HarmonyPINVOKE.Reframe_Stabilization_get(swigCPtr);
                var ret = (cPtr == IntPtr.Zero) ? null : new PropertyStabilization(cPtr, false);
                return ret;
            } set => 
                HarmonyPINVOKE.Reframe_Stabilization_set(swigCPtr, PropertyStabilization.getCPtr(value));
        }

        public PropertyEasing CurrentEasing { get {
                var cPtr = HarmonyPINVOKE.Reframe_CurrentEasing_get(swigCPtr);
                var ret = (cPtr == IntPtr.Zero) ? null : new PropertyEasing(cPtr, false);
                return ret;
            } set => 
                HarmonyPINVOKE.Reframe_CurrentEasing_set(swigCPtr, PropertyEasing.getCPtr(value));
        }

        public PropertyBool CurrentMotionBlurEnabled { get {
                var cPtr = HarmonyPINVOKE.Reframe_CurrentMotionBlurEnabled_get(swigCPtr);
                var ret = (cPtr == IntPtr.Zero) ? null : new PropertyBool(cPtr, false);
                return ret;
            } set =>
                HarmonyPINVOKE.Reframe_CurrentMotionBlurEnabled_set(swigCPtr, PropertyBool.getCPtr(value));
        }

        public PropertyFloat CurrentMotionBlur { get {
                var cPtr = HarmonyPINVOKE.Reframe_CurrentMotionBlur_get(swigCPtr);
                var ret = (cPtr == IntPtr.Zero) ? null : new PropertyFloat(cPtr, false);
                return ret;
            } set =>
                HarmonyPINVOKE.Reframe_CurrentMotionBlur_set(swigCPtr, PropertyFloat.getCPtr(value));
        }
        /// <summary>
        /// Passes time unchanged as a ulong and wraps any returned Error with ownership true; a
        /// zero pointer from native code comes back as null.
        /// </summary>
        public Error AddKey(ulong time) {
            var cPtr = HarmonyPINVOKE.Reframe_AddKey(swigCPtr, time);
            var ret = (cPtr == IntPtr.Zero) ? null : new Error(cPtr, true);
            return ret;
        }
        /// <summary>
        /// update_orientation goes to native code as a bool alongside time; the Error result is
        /// handled as in AddKey.
        /// </summary>
        public Error UpdateKey(ulong time, bool update_orientation) {
            var cPtr = HarmonyPINVOKE.Reframe_UpdateKey(swigCPtr, time, update_orientation);
            var ret = (cPtr == IntPtr.Zero) ? null : new Error(cPtr, true);
            return ret;
        }
        public Error RemoveKey(ulong time) {
            var cPtr = HarmonyPINVOKE.Reframe_RemoveKey(swigCPtr, time);
            var ret = (cPtr == IntPtr.Zero) ? null : new Error(cPtr, true);
            return ret;
        }
        public Error ClearAllKeys() {
            var cPtr = HarmonyPINVOKE.Reframe_ClearAllKeys(swigCPtr);
            var ret = (cPtr == IntPtr.Zero) ? null : new Error(cPtr, true);
            return ret;
        }
        public uint GetKeyCount() {
            var ret = HarmonyPINVOKE.Reframe_GetKeyCount(swigCPtr);
            return ret;
        }
        /// <summary>
        /// Unlike the key-editing calls, the Keyframe wrapper is built with ownership false; a zero
        /// pointer gives null.
        /// </summary>
        public Keyframe GetKeyByTime(ulong time) {
            var cPtr = HarmonyPINVOKE.Reframe_GetKeyByTime(swigCPtr, time);
            var ret = (cPtr == IntPtr.Zero) ? null : new Keyframe(cPtr, false);
            return ret;
        }
        /// <summary>
        /// Takes no arguments beyond the instance pointer; the Error result is wrapped with
        /// ownership true, as in AddKey.
        /// </summary>
        public Error Deserialize() {
            var cPtr = HarmonyPINVOKE.Reframe_Deserialize(swigCPtr);
            var ret = (cPtr == IntPtr.Zero) ? null : new Error(cPtr, true);
            return ret;
        }
        public Error Serialize() {
            var cPtr = HarmonyPINVOKE.Reframe_Serialize(swigCPtr);
            var ret = (cPtr == IntPtr.Zero) ? null : new Error(cPtr, true);
            return ret;
        }

        /// <summary>
        /// Each read wraps the native signal in a new non-owning SignalKeyFrame; OnKeyRemoved below
        /// follows the same pattern.
        /// </summary>
        public SignalKeyFrame OnKeyAdded { get {
                var cPtr = HarmonyPINVOKE.Reframe_OnKeyAdded_get(swigCPtr);
                var ret = (cPtr == IntPtr.Zero) ? null : new SignalKeyFrame(cPtr, false);
                return ret;
            } set => 
                HarmonyPINVOKE.Reframe_OnKeyAdded_set(swigCPtr, SignalKeyFrame.getCPtr(value));
        }
        public SignalKeyFrame OnKeyRemoved { get {
                var cPtr = HarmonyPINVOKE.Reframe_OnKeyRemoved_get(swigCPtr);
                var ret = (cPtr == IntPtr.Zero) ? null : new SignalKeyFrame(cPtr, false);
                return ret;
            } set => 
                HarmonyPINVOKE.Reframe_OnKeyRemoved_set(swigCPtr, SignalKeyFrame.getCPtr(value));
        }
        /// <summary>
        /// Creates the native object through new_Reframe and passes ownership true, so Dispose will
        /// call delete_Reframe for it.
        /// </summary>
        public Reframe() : this(HarmonyPINVOKE.new_Reframe(), true) {
        }

    }
}
