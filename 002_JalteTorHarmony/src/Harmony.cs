/*
 * Static facade over native routines reached through HarmonyPINVOKE: vector and quaternion math,
 * pixel-format queries, color transforms, and constants and enum bounds from the native side.
 * Every method follows one pattern: object arguments become native handles through getCPtr, the
 * native entry point is called, and any returned native pointer is wrapped in a new managed
 * object. Wrappers that pass object handles then check SWIGPendingException and rethrow whatever
 * the native side recorded, so native errors surface as managed exceptions. Readonly fields are
 * fetched once during type initialization, while properties query native code on every read.
 */
namespace JalteTor.Harmony {
    public class Harmony {
        /// <summary>
        /// The true flag makes the new Vector the owner of the native result, so releasing that
        /// memory follows the managed wrapper. The pending-exception check has to come after the
        /// native call, because the native side only records an error and this line is where it
        /// becomes a thrown exception.
        /// </summary>
        public static Vector crossProduct(Vector v1, Vector v2) {
            Vector ret = new Vector(HarmonyPINVOKE.crossProduct(Vector.getCPtr(v1), Vector.getCPtr(v2)), true);
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Overloads that share a name reach distinct native entries by suffix. This Vector form
        /// calls distance__SWIG_0 and the Quaternion form further down calls distance__SWIG_1. C#
        /// picks between them at compile time from the static argument types.
        /// </summary>
        public static float distance(Vector v1, Vector v2) {
            float ret = HarmonyPINVOKE.distance__SWIG_0(Vector.getCPtr(v1), Vector.getCPtr(v2));
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static float dotProduct(Vector v1, Vector v2) {
            float ret = HarmonyPINVOKE.dotProduct__SWIG_0(Vector.getCPtr(v1), Vector.getCPtr(v2));
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The two mix overloads differ only in the type of alpha. A Vector alpha goes to
        /// mix__SWIG_0 and a bVector alpha goes to mix__SWIG_1. Both return a new owned Vector.
        /// </summary>
        public static Vector mix(Vector v1, Vector v2, Vector alpha) {
            Vector ret = new Vector(HarmonyPINVOKE.mix__SWIG_0(Vector.getCPtr(v1), Vector.getCPtr(v2), Vector.getCPtr(alpha)), true);
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static Vector mix(Vector v1, Vector v2, bVector alpha) {
            Vector ret = new Vector(HarmonyPINVOKE.mix__SWIG_1(Vector.getCPtr(v1), Vector.getCPtr(v2), bVector.getCPtr(alpha)), true);
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// This is the scalar-exponent form. A call like pow(v, 2f) resolves here and calls
        /// pow__SWIG_0. A call like pow(v, someVector) resolves to the next overload and calls
        /// pow__SWIG_1.
        /// </summary>
        public static Vector pow(Vector v, float e) {
            Vector ret = new Vector(HarmonyPINVOKE.pow__SWIG_0(Vector.getCPtr(v), e), true);
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static Vector pow(Vector v, Vector e) {
            Vector ret = new Vector(HarmonyPINVOKE.pow__SWIG_1(Vector.getCPtr(v), Vector.getCPtr(e)), true);
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static Vector exp(Vector v) {
            Vector ret = new Vector(HarmonyPINVOKE.exp(Vector.getCPtr(v)), true);
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static Vector log(Vector v) {
            Vector ret = new Vector(HarmonyPINVOKE.log(Vector.getCPtr(v)), true);
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static Vector sqrt(Vector v) {
            Vector ret = new Vector(HarmonyPINVOKE.sqrt(Vector.getCPtr(v)), true);
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Like pow, min and max come in scalar and vector forms. For example, min(v, 0.5f) calls
        /// min__SWIG_0, while min(v, w) with two Vectors calls min__SWIG_1.
        /// </summary>
        public static Vector min(Vector v, float v2) {
            Vector ret = new Vector(HarmonyPINVOKE.min__SWIG_0(Vector.getCPtr(v), v2), true);
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static Vector min(Vector v1, Vector v2) {
            Vector ret = new Vector(HarmonyPINVOKE.min__SWIG_1(Vector.getCPtr(v1), Vector.getCPtr(v2)), true);
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static Vector max(Vector v, float c) {
            Vector ret = new Vector(HarmonyPINVOKE.max__SWIG_0(Vector.getCPtr(v), c), true);
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static Vector max(Vector v1, Vector v2) {
            Vector ret = new Vector(HarmonyPINVOKE.max__SWIG_1(Vector.getCPtr(v1), Vector.getCPtr(v2)), true);
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// This Quaternion overload of dotProduct resolves to dotProduct__SWIG_1, the same way the
        /// Quaternion distance resolves to distance__SWIG_1.
        /// </summary>
        public static float dotProduct(Quaternion p, Quaternion q) {
            float ret = HarmonyPINVOKE.dotProduct__SWIG_1(Quaternion.getCPtr(p), Quaternion.getCPtr(q));
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static Quaternion negate(Quaternion q) {
            Quaternion ret = new Quaternion(HarmonyPINVOKE.negate(Quaternion.getCPtr(q)), true);
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static Quaternion normalize(Quaternion q) {
            Quaternion ret = new Quaternion(HarmonyPINVOKE.normalize(Quaternion.getCPtr(q)), true);
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static Quaternion inverse(Quaternion q) {
            Quaternion ret = new Quaternion(HarmonyPINVOKE.inverse(Quaternion.getCPtr(q)), true);
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static float lengthSquared(Quaternion q) {
            float ret = HarmonyPINVOKE.lengthSquared(Quaternion.getCPtr(q));
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static float length(Quaternion q) {
            float ret = HarmonyPINVOKE.length(Quaternion.getCPtr(q));
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static float angle(Quaternion p, Quaternion q) {
            float ret = HarmonyPINVOKE.angle(Quaternion.getCPtr(p), Quaternion.getCPtr(q));
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// sinc, recip and rsqrt pass only plain floats and skip the pending-exception check. In
        /// this class the check appears only in wrappers that pass object handles.
        /// </summary>
        public static float sinc(float x) {
            float ret = HarmonyPINVOKE.sinc(x);
            return ret;
        }

        public static float recip(float x) {
            float ret = HarmonyPINVOKE.recip(x);
            return ret;
        }

        public static float rsqrt(float x) {
            float ret = HarmonyPINVOKE.rsqrt(x);
            return ret;
        }

        public static float distance(Quaternion p, Quaternion q) {
            float ret = HarmonyPINVOKE.distance__SWIG_1(Quaternion.getCPtr(p), Quaternion.getCPtr(q));
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// t goes to native code unchanged; nothing on this side enforces a range for it.
        /// </summary>
        public static Quaternion slerpInternal(Quaternion q0, Quaternion q1, float t) {
            Quaternion ret = new Quaternion(HarmonyPINVOKE.slerpInternal(Quaternion.getCPtr(q0), Quaternion.getCPtr(q1), t), true);
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The four control quaternions are passed in the order q00 to q03, followed by t. As with
        /// slerpInternal, t is not checked here.
        /// </summary>
        public static Quaternion qCatmullRom(Quaternion q00, Quaternion q01, Quaternion q02, Quaternion q03, float t) {
            Quaternion ret = new Quaternion(HarmonyPINVOKE.qCatmullRom(Quaternion.getCPtr(q00), Quaternion.getCPtr(q01), Quaternion.getCPtr(q02), Quaternion.getCPtr(q03), t), true);
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The nine entries are passed as separate floats in name order from m00 to m22. There is
        /// no pending-exception check because no handles are passed.
        /// QuaternionMakeWithMatrix3AppleOrder takes the same parameters but calls a separate
        /// native entry.
        /// </summary>
        public static Quaternion QuaternionMakeWithMatrix3(float m00, float m01, float m02, float m10, float m11, float m12, float m20, float m21, float m22) {
            Quaternion ret = new Quaternion(HarmonyPINVOKE.QuaternionMakeWithMatrix3(m00, m01, m02, m10, m11, m12, m20, m21, m22), true);
            return ret;
        }

        public static Quaternion fromAxes(Vector xAxis, Vector yAxis, Vector zAxis) {
            Quaternion ret = new Quaternion(HarmonyPINVOKE.fromAxes(Vector.getCPtr(xAxis), Vector.getCPtr(yAxis), Vector.getCPtr(zAxis)), true);
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static Quaternion QuaternionMakeWithMatrix3AppleOrder(float m00, float m01, float m02, float m10, float m11, float m12, float m20, float m21, float m22) {
            Quaternion ret = new Quaternion(HarmonyPINVOKE.QuaternionMakeWithMatrix3AppleOrder(m00, m01, m02, m10, m11, m12, m20, m21, m22), true);
            return ret;
        }

        /// <summary>
        /// The result is an opaque handle whose type exposes no members in this class. The true
        /// flag makes that handle own the native matrix.
        /// </summary>
        public static SWIGTYPE_p_std__arrayT_std__arrayT_float_3_t_3_t matrix3x3MakeWithQuaternion(Quaternion q) {
            SWIGTYPE_p_std__arrayT_std__arrayT_float_3_t_3_t ret = new SWIGTYPE_p_std__arrayT_std__arrayT_float_3_t_3_t(HarmonyPINVOKE.matrix3x3MakeWithQuaternion(Quaternion.getCPtr(q)), true);
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The format queries convert the enum with (int) before the call. Any int stored in a
        /// BitstreamFormat, even one with no named member, therefore reaches native code unchecked.
        /// </summary>
        public static bool GetFormatImageIsYUV(BitstreamFormat format) {
            bool ret = HarmonyPINVOKE.GetFormatImageIsYUV((int)format);
            return ret;
        }

        public static string GetFormatImageName(BitstreamFormat format) {
            string ret = HarmonyPINVOKE.GetFormatImageName((int)format);
            return ret;
        }

        public static FormatLayout GetFormatImageLayout(BitstreamFormat format) {
            // The native int is cast straight to FormatLayout without validation, so an unknown
            // value becomes an unnamed enum value rather than an error.
            FormatLayout ret = (FormatLayout)HarmonyPINVOKE.GetFormatImageLayout((int)format);
            return ret;
        }

        public static string GetFormatImageLayoutName(BitstreamFormat format) {
            string ret = HarmonyPINVOKE.GetFormatImageLayoutName((int)format);
            return ret;
        }

        public static uint GetFormatBitDepth(BitstreamFormat format) {
            uint ret = HarmonyPINVOKE.GetFormatBitDepth((int)format);
            return ret;
        }

        /// <summary>
        /// Builds a transform from sourceHeight plus the input and output format/profile pairs; the
        /// profiles are passed by handle and the formats as ints. The returned ColorTransform is
        /// owned by the caller and is the type ApplyColorTransform expects.
        /// </summary>
        public static ColorTransform GetColorTransform(uint sourceHeight, BitstreamFormat inputFormat, ColorProfile inputColor, BitstreamFormat outputFormat, ColorProfile outputColor) {
            ColorTransform ret = new ColorTransform(HarmonyPINVOKE.GetColorTransform(sourceHeight, (int)inputFormat, ColorProfile.getCPtr(inputColor), (int)outputFormat, ColorProfile.getCPtr(outputColor)), true);
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Produces a new owned Vector from color using a ColorTransform, such as one returned by
        /// GetColorTransform.
        /// </summary>
        public static Vector ApplyColorTransform(ColorTransform transform, Vector color) {
            Vector ret = new Vector(HarmonyPINVOKE.ApplyColorTransform(ColorTransform.getCPtr(transform), Vector.getCPtr(color)), true);
            if (HarmonyPINVOKE.SWIGPendingException.Pending) throw HarmonyPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns a caller-owned ColorProfile that can serve as inputColor or outputColor for
        /// GetColorTransform. There is no pending-exception check because only an enum value is
        /// passed.
        /// </summary>
        public static ColorProfile GetColorProfileFromFormat(BitstreamFormat format) {
            ColorProfile ret = new ColorProfile(HarmonyPINVOKE.GetColorProfileFromFormat((int)format), true);
            return ret;
        }

        /// <summary>
        /// These readonly fields are filled once, when the type is initialized before their first
        /// use. Any failure to reach the native library therefore surfaces at that point, and the
        /// values never refresh afterward.
        /// </summary>
        public readonly static int PROTOBUF_VERSION = HarmonyPINVOKE.PROTOBUF_VERSION_get();

        public readonly static int PROTOBUF_MIN_HEADER_VERSION_FOR_PROTOC = HarmonyPINVOKE.PROTOBUF_MIN_HEADER_VERSION_FOR_PROTOC_get();

        public readonly static int PROTOBUF_MIN_PROTOC_VERSION = HarmonyPINVOKE.PROTOBUF_MIN_PROTOC_VERSION_get();

        public readonly static string PROTOBUF_VERSION_SUFFIX = HarmonyPINVOKE.PROTOBUF_VERSION_SUFFIX_get();

        public readonly static string PROTOBUF_NAMESPACE = HarmonyPINVOKE.PROTOBUF_NAMESPACE_get();

        public readonly static bool PROTOBUF_TAILCALL = HarmonyPINVOKE.PROTOBUF_TAILCALL_get();

        public readonly static int GOOGLE_PROTOBUF_MIN_LIBRARY_VERSION = HarmonyPINVOKE.GOOGLE_PROTOBUF_MIN_LIBRARY_VERSION_get();

        public readonly static int PROTOBUF_RTTI = HarmonyPINVOKE.PROTOBUF_RTTI_get();

        public readonly static int PROTOBUF_HAVE_ATTRIBUTE_WEAK = HarmonyPINVOKE.PROTOBUF_HAVE_ATTRIBUTE_WEAK_get();

        /// <summary>
        /// Each read builds a new wrapper, with ownership flag true, around the pointer the native
        /// getter returns.
        /// </summary>
        public static SWIGTYPE_p_google__protobuf__internal__DescriptorTable descriptor_table_KeyframeEasing_2eproto { get {
      SWIGTYPE_p_google__protobuf__internal__DescriptorTable ret = new SWIGTYPE_p_google__protobuf__internal__DescriptorTable(HarmonyPINVOKE.descriptor_table_KeyframeEasing_2eproto_get(), true);
      return ret;
    }
     }

        /// <summary>
        /// Takes a raw int, so a value can be tested here before it is cast to KeyframeEasing.
        /// </summary>
        public static bool KeyframeEasing_IsValid(int value) {
            bool ret = HarmonyPINVOKE.KeyframeEasing_IsValid(value);
            return ret;
        }

        /// <summary>
        /// MIN, MAX and ARRAYSIZE are properties rather than readonly fields, so each read calls
        /// its native getter. The int result is cast to KeyframeEasing without a range check.
        /// </summary>
        public static KeyframeEasing KeyframeEasing_MIN { get {
      KeyframeEasing ret = (KeyframeEasing)HarmonyPINVOKE.KeyframeEasing_MIN_get();
      return ret;
    }
     }

        public static KeyframeEasing KeyframeEasing_MAX { get {
      KeyframeEasing ret = (KeyframeEasing)HarmonyPINVOKE.KeyframeEasing_MAX_get();
      return ret;
    }
     }

        public static int KeyframeEasing_ARRAYSIZE { get {
      int ret = HarmonyPINVOKE.KeyframeEasing_ARRAYSIZE_get();
      return ret;
    }
     }

        /// <summary>
        /// Unlike the other wrappers, this one turns a zero native pointer into null. The false
        /// flag marks the wrapper as not owning the descriptor, so disposing it leaves the native
        /// descriptor in place.
        /// </summary>
        public static SWIGTYPE_p_google__protobuf__EnumDescriptor KeyframeEasing_descriptor() {
            global::System.IntPtr cPtr = HarmonyPINVOKE.KeyframeEasing_descriptor();
            SWIGTYPE_p_google__protobuf__EnumDescriptor ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_google__protobuf__EnumDescriptor(cPtr, false);
            return ret;
        }

        /// <summary>
        /// This field is read once, like the protobuf fields above. It is a double, while the math
        /// methods in this class work in float.
        /// </summary>
        public readonly static double DEFAULT_MOTION_BLUR_SHUTTER_ANGLE = HarmonyPINVOKE.DEFAULT_MOTION_BLUR_SHUTTER_ANGLE_get();

        /// <summary>
        /// NULL_KEY is a property, so every read fetches the value from native code again.
        /// </summary>
        public static uint NULL_KEY { get {
      uint ret = HarmonyPINVOKE.NULL_KEY_get();
      return ret;
    } } 
    }

}
