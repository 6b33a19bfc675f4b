/*
 * Gives names to the numbers the namespace passes around: error codes, bitstream formats, states,
 * modes and sets of bit flags. Three shapes recur. Flag sets have single-bit members that are
 * combined with | and tested with &. Sequential enums count up from 0. Bit-field codes, such as
 * BitstreamFormat, pack a category, family and variant into one int. Many members are aliases that
 * share a value with another member, so ToString or a debugger may show either name, and a switch
 * cannot use both as case labels. An unset field of any of these types holds 0, which in several
 * of them (ExporterFlag, PostProcess, GraphicsSettingsFlag) has no name.
 */
namespace JalteTor.Harmony
{
    /// <summary>
    /// Used by the Player only; never crosses to native. GetWidthRatio indexes its ratio table by
    /// the value (0 = source, 16:9, 3:1, 2:1, 16:9, 4:3, 1:1, 4:5, 3:4, 9:16, 1:2), and ATV..ASV
    /// bracket the portrait ratios.
    /// </summary>
    public enum AspectRatio
    {
        /// <summary>
        /// AUTO, Auto and ASPECT_RATIO_UNKNOWN are one value, 0, which is also what an unset
        /// AspectRatio field holds.
        /// </summary>
        AUTO = 0,
        Auto = AUTO,
        ASPECT_RATIO_UNKNOWN = AUTO,
        /// <summary>
        /// W_16_H_9 (1) and ASPECT_RATIO_16_9 (4) both name 16:9 but are different values, so a
        /// check for one does not match the other, and the same holds for their aliases.
        /// </summary>
        W_16_H_9 = 1,
        ASPECT_RATIO_16TO9 = W_16_H_9,
        ASPECT_RATIO_3_1 = 2,
        ASPECT_RATIO_2_1 = 3,
        _2X1 = ASPECT_RATIO_2_1,
        ASPECT_RATIO_16_9 = 4,
        ASPECT_RATIO_4_3 = 5,
        ASPECT_RATIO_1_1 = 6,
        ASPECT_RATIO_4_5 = 7,
        /// <summary>
        /// The portrait test the bracket allows is ATV &lt;= r &amp;&amp; r &lt;= ASV:
        /// ASPECT_RATIO_9_16 is 9, between 7 and 10, so it passes, while ASPECT_RATIO_21_9 at 11
        /// does not.
        /// </summary>
        ATV = ASPECT_RATIO_4_5,
        ASPECT_RATIO_3_4 = 8,
        ASPECT_RATIO_9_16 = 9,
        ASPECT_RATIO_1_2 = 10,
        ASV = ASPECT_RATIO_1_2,
        ASPECT_RATIO_21_9 = 11,
        ASPECT_RATIO_8_7 = 12,
        ManualRatio = 13,
    }

    public enum AudioField
    {
    }

    public enum BitrateType
    {
        /// <summary>
        /// BITRATE_TYPE_LEVEL_BASED is 0, so it is the value a BitrateType holds until it is set.
        /// </summary>
        BITRATE_TYPE_LEVEL_BASED = 0,
        VBR = 1,
    }

    /// <summary>
    /// Bit fields: the category in the top bits (IMAGE 0x10000000, VIDEO 0x20000000, both =
    /// VISUAL, AUDIO 0x40000000), then the codec family, then the variant. A stream's format
    /// shares a bit with its category; CineForm is 0x20800020 (CineFormCodecProperties). The
    /// export presets name the codec they write: See5k and MP4WITHAVC H.264, See56k and
    /// MP4WITHHEVC HEVC, MOVWITHCFHD CineForm.
    /// </summary>
    public enum BitstreamFormat
    {
        UNKNOWN = 0,
        BITSTREAM_FORMAT_UNKNOWN = UNKNOWN,
        /// <summary>
        /// Category test by mask: (f &amp; VIDEO) != 0 for BITSTREAM_FORMAT_HEVC, since 0x20200000
        /// &amp; 0x20000000 is 0x20000000; for IMAGE_JPEG, 0x11000001 &amp; IMAGE is 0x10000000.
        /// UNKNOWN has no category bit and fails every such test.
        /// </summary>
        IMAGE = 0x10000000,
        VIDEO = 0x20000000,
        /// <summary>
        /// VISUAL is 0x30000000, so (f &amp; VISUAL) != 0 accepts both images and videos, and only
        /// a value with both bits set, like RGFFFFUINT8 (0x34000001), gives f &amp; VISUAL ==
        /// VISUAL.
        /// </summary>
        VISUAL = IMAGE | VIDEO,
        AUDIO = 0x40000000,

        IMAGE_JPEG = 0x11000001,
        JPEG = IMAGE_JPEG,
        IMAGE_GPR = 0x12000001,
        RGFFFFUINT8 = 0x34000001,

        /// <summary>
        /// This group carries the family bit 0x00010000 under VIDEO, with the variant counting from
        /// 1 to 0xA in the low bits, so masking any of them with 0xFFFF0000 gives 0x20010000.
        /// </summary>
        SDR_REC_709_PERCEPTUALQUANTIZER_8_BITS = 0x20010001,
        SDR_REC_709_PERCEPTUALQUANTIZER_10_BITS = 0x20010002,
        BT_2020_SDR_PERCEPTUALQUANTIZER = 0x20010003,
        BT_2020_HDR_HYBRIDLOGGAMMA = 0x20010004,
        BT_2020_HDR_PERCEPTUALQUANTIZER = 0x20010005,
        BT_2020_HDR_HYBRIDLOGGAMMA_XCODE = 0x20010006,
        BT_2020_HDR_PERCEPTUALQUANTIZER_XCODE = 0x20010007,
        Z_HDR_HYBRIDLOGGAMMA = 0x20010008,
        HDR_HYBRIDLOGGAMMA_8_BITS = 0x20010009,
        HDR_HYBRIDLOGGAMMA_10_BITS = 0x2001000A,

        /// <summary>
        /// Codec family by mask: f &amp; 0xFFF00000 is 0x20100000 for H.264 and 0x20200000 for
        /// every HEVC variant, including HEVC_L5_H (0x20200010) and
        /// BITSTREAM_FORMAT_VIDEO_H265_RGB10_ALPHA (0x20200003).
        /// </summary>
        BITSTREAM_FORMAT_H264 = 0x20100000,
        BITSTREAM_FORMAT_VIDEO_H264 = BITSTREAM_FORMAT_H264,
        MP4WITHAVC = BITSTREAM_FORMAT_H264,
        See5k = BITSTREAM_FORMAT_H264,
        BITSTREAM_FORMAT_HEVC = 0x20200000,
        BITSTREAM_FORMAT_VIDEO_H265_YUV420 = BITSTREAM_FORMAT_HEVC,
        MP4WITHHEVC = BITSTREAM_FORMAT_HEVC,
        See56k = BITSTREAM_FORMAT_HEVC,
        BITSTREAM_FORMAT_VIDEO_H265_10BIT_YUV420 = 0x20200001,
        BITSTREAM_FORMAT_VIDEO_H265_RGB_ALPHA = 0x20200002,
        BITSTREAM_FORMAT_VIDEO_H265_RGB10_ALPHA = 0x20200003,
        HEVC_L5_H = 0x20200010,
        BITSTREAM_FORMAT_CF = 0x20800020,
        MOVWITHCFHD = BITSTREAM_FORMAT_CF,

        /// <summary>
        /// The one audio format keeps the AUDIO bit, so for it (f &amp; AUDIO) != 0 and (f &amp;
        /// VISUAL) == 0, since 0x40010001 &amp; 0x30000000 is 0.
        /// </summary>
        BITSTREAM_FORMAT_AUDIO_PCM_F32LE = 0x40010001,
    }

    /// <summary>
    /// Numbers as in the Player's Generate: 0x1 GPU acceleration, 0x2 low latency.
    /// </summary>
    public enum CodecFlag
    {
        /// <summary>
        /// These bits differ from Feature's, so casting one type to the other does not carry the
        /// meaning across: Feature.ENCODE_USE_GPU_ACCELERATION (0x02) read as a CodecFlag is
        /// LOW_LATENCY, and Feature.DECODE_LOW_LATENCY (0x08) matches no member here.
        /// </summary>
        NONE = 0x0,
        GPU_ACCELERATION = 0x1,
        LOW_LATENCY = 0x2,
    }

    public enum CameraMode
    {
        /// <summary>
        /// Auto is 0, the default of the type.
        /// </summary>
        Auto = 0,
        Freeform = 1,
        Traditional = 2,
    }

    public enum CameraTransformFilter
    {
        ROTATES = 0,
        SCALE_ONLY = 1,
    }

    /// <summary>
    /// Each of these four color enums names only 0, as UNSPECIFIED, which is also its default; any
    /// other number cast in is still a valid value of the type but has no name and prints as
    /// digits.
    /// </summary>
    public enum ColorNominalRange
    {
        UNSPECIFIED = 0,
    }

    public enum ColorPrimaries
    {
        UNSPECIFIED = 0,
    }

    public enum ColorRGBTransferFunction
    {
        UNSPECIFIED = 0,
    }

    public enum ColorYUVTransferMatrix
    {
        UNSPECIFIED = 0,
    }

    /// <summary>
    /// HEVC_DEFAULT lets the engine choose the container for the visual format (a JPEG for a
    /// frame export).
    /// </summary>
    public enum ContainerFormat
    {
        /// <summary>
        /// CONTAINER_FORMAT_UNKNOWN (0) is what an unset field holds.
        /// </summary>
        CONTAINER_FORMAT_UNKNOWN = 0,
        CONTAINER_FORMAT_MP4 = 1,
        HEVC_DEFAULT = 2,
    }

    public enum ErrorCode
    {
        /// <summary>
        /// NONE is 0, the default, so a fresh ErrorCode reads as no error; SUCCESS further down is
        /// the same value.
        /// </summary>
        NONE = 0x00,
        UNKNOWN = 0x01,
        EXTRACT_FRAME_FAILED = 0x02,
        FILENOTFOUND = 0x03,
        FILENOTRECOGNIZED = 0x04,
        FILECORRUPTED = 0x05,
        FILENEEDSREPAIR = 0x06,
        RESOURCENOTFOUND = 0x07,
        SERVICEUNAVAILABLE = 0x08,
        FORMATNOTSUPPORTED = 0x09,
        DECODE_NOT_SUPPORTED = 0x0A,
        DECODE_HW_NOT_SUPPORTED = 0x0B,
        DECODE_NOT_ACTIVABLE = 0x0C,
        ENCODE_NOT_SUPPORTED = 0x0D,
        INTERACTION_NOT_SUPPORTED = 0x0E,
        SOURCE_PROJECTION_NOT_SUPPORTED = 0x0F,
        INVALID_DEVICE = 0x10,
        INVALID_VIEW = 0x11,
        INVALID_OUTPUT_FILEPATH = 0x12,
        INVALID_OUTPUT_RESOLUTION = 0x13,
        INVALID_OUTPUT_ASPECT_RATIO = 0x14,
        INVALID_MEDIA_SOURCE = 0x15,
        INVALID_MEDIA_TARGET = 0x16,
        INVALID_BYTERANGE = 0x17,
        INVALID_TIMERANGE = 0x18,
        INVALID_STABILIZATION = 0x19,
        INVALID_SESSION_STATE = 0x1A,
        INVALID_KEYFRAMING_STATE = 0x1B,
        INVALID_VIDEO_PROCESSOR_INPUT_FORMAT = 0x1C,
        INVALID_VIDEO_PROCESSOR_OUTPUT_FORMAT = 0x1D,
        METADATA_INJECTION_FAILED = 0x1E,
        TRANSFORM_NOT_APPLIED = 0x1F,
        KEYFRAME_ADD_FAILED = 0x20,
        KEYFRAME_UPDATE_FAILED = 0x21,
        KEYFRAME_REMOVE_FAILED = 0x22,
        KEYFRAME_SERIALIZATION_FAILED = 0x23,
        STREAM_OPEN_FAILED = 0x24,
        TRIM_MEDIA_FAILED = 0x25,
        VIDEO_PROCESSOR_INIT_FAILED = 0x26,
        GRAPHICS_DEVICE_UNAVAILABLE = 0x27,
        AUDIO_ENGINE_INIT_FAILED = 0x28,
        AUDIO_DEVICE_MISSING = 0x29,
        AUDIO_FAILED = 0x2A,
        AUDIO_IMPL_NOT_FOUND = 0x2B,
        AUDIO_PUSH_NOT_AVAILABLE = 0x2C,
        AUDIO_STATE_INVALID = 0x2D,
        BYTESTREAM_CREATE_DIRECTORY_FAILED = 0x2E,
        BYTESTREAM_IMPL_NOT_FOUND = 0x2F,
        BYTESTREAM_OPEN_FAILED = 0x30,
        BYTESTREAM_READ_FAILED = 0x31,
        BYTESTREAM_READ_NOT_SUPPORTED = 0x32,
        BYTESTREAM_SEEK_FAILED = 0x33,
        BYTESTREAM_STATE_INVALID = 0x34,
        BYTESTREAM_URL_INVALID = 0x35,
        BYTESTREAM_WRITE_FAILED = 0x36,
        BYTESTREAM_WRITE_NOT_SUPPORTED = 0x37,
        CODEC_DRAIN_FAILED = 0x38,
        CODEC_FAILED = 0x39,
        CODEC_FLUSH_FAILED = 0x3A,
        CODEC_FORMAT_CHANGED = 0x3B,
        CODEC_FORMAT_INVALID = 0x3C,
        CODEC_GPU_ACCEL_NOT_SUPPORTED = 0x3D,
        CODEC_IMPL_NOT_FOUND = 0x3E,
        CODEC_MISSING = 0x3F,
        CODEC_NOT_SUPPORTED = 0x40,
        CODEC_BITRATE_NOT_SUPPORTED = 0x41,
        CODEC_QUALITY_NOT_SUPPORTED = 0x42,
        CODEC_SAMPLE_KEY_EXPECTED = 0x43,
        CODEC_SAMPLE_POP_FAILED = 0x44,
        CODEC_SAMPLE_POP_NOT_AVAILABLE = 0x45,
        CODEC_SAMPLE_PUSH_FAILED = 0x46,
        CODEC_SAMPLE_PUSH_NOT_AVAILABLE = 0x47,
        CODEC_STATE_INVALID = 0x48,
        COMPONENT_CODECSUPPORT_FORMAT_INVALID = 0x49,
        COMPONENT_DESERIALIZE_FAILED = 0x4A,
        COMPONENT_SERIALIZE_FAILED = 0x4B,
        COMPONENT_EXPORTER_CONTAINER_INVALID = 0x4C,
        COMPONENT_EXPORTER_DISK_SPACE_INSUFFICIENT = 0x4D,
        COMPONENT_EXPORTER_FILEPATH_INVALID = 0x4E,
        COMPONENT_EXPORTER_MEDIA_INVALID = 0x4F,
        COMPONENT_EXPORTER_METADATA_INJECTION_FAILED = 0x50,
        COMPONENT_MEDIATRIM_INPUT_INVALID = 0x51,
        COMPONENT_MEDIATRIM_OUTPUT_INVALID = 0x52,
        COMPONENT_MEDIATRIM_TIMERANGE_INVALID = 0x53,
        COMPONENT_MEDIATRIM_FAILED = 0x54,
        COMPONENT_PLAYER_CAMERA_NOT_FOUND = 0x55,
        COMPONENT_PLAYER_MEDIA_NOT_FOUND = 0x56,
        /// <summary>
        /// FIRST and NONE share 0x57, and RSGO_LAST and FAILED share 0x79, marking the LIB block: a
        /// code c falls in it when FIRST &lt;= c &amp;&amp; c &lt;= RSGO_LAST, which covers 35
        /// values from 0x57 to 0x79.
        /// </summary>
        COMPONENT_REELSTEADY_LIB_FIRST = 0x57,
        COMPONENT_REELSTEADY_LIB_NONE = 0x57,
        COMPONENT_REELSTEADY_LIB_UNAVAILABLE = 0x58,
        COMPONENT_REELSTEADY_LIB_FILE_NOT_FOUND = 0x59,
        COMPONENT_REELSTEADY_LIB_INVALID_FILE = 0x5A,
        COMPONENT_REELSTEADY_LIB_OUT_OF_MEMORY = 0x5B,
        COMPONENT_REELSTEADY_LIB_UNKNOWN_CAMERA = 0x5C,
        COMPONENT_REELSTEADY_LIB_UNSUPPORTED_CAMERA = 0x5D,
        COMPONENT_REELSTEADY_LIB_NO_METADATA = 0x5E,
        COMPONENT_REELSTEADY_LIB_NO_PAYLOADS = 0x5F,
        COMPONENT_REELSTEADY_LIB_GYRO_RECORDING_ERROR = 0x60,
        COMPONENT_REELSTEADY_LIB_ACCEL_RECORDING_ERROR = 0x61,
        COMPONENT_REELSTEADY_LIB_IORI_RECORDING_ERROR = 0x62,
        COMPONENT_REELSTEADY_LIB_STABILIZATION_ENABLED = 0x63,
        COMPONENT_REELSTEADY_LIB_FAILED_ACTIVATION = 0x64,
        COMPONENT_REELSTEADY_LIB_NO_INTERNET = 0x65,
        COMPONENT_REELSTEADY_LIB_LINEAR_MODE = 0x66,
        COMPONENT_REELSTEADY_LIB_VERTICAL_VIDEO = 0x67,
        COMPONENT_REELSTEADY_LIB_NO_PRESET = 0x68,
        COMPONENT_REELSTEADY_LIB_NO_SESSION_PRESET = 0x69,
        COMPONENT_REELSTEADY_LIB_NO_GYRO_PAYLOADS = 0x6A,
        COMPONENT_REELSTEADY_LIB_NO_ACCEL_PAYLOADS = 0x6B,
        COMPONENT_REELSTEADY_LIB_MISSING_PAYLOADS = 0x6C,
        COMPONENT_REELSTEADY_LIB_CORRUPT_BUILD = 0x6D,
        COMPONENT_REELSTEADY_LIB_TIMELAPSE_VIDEO = 0x6E,
        COMPONENT_REELSTEADY_LIB_STATE_INVALID = 0x6F,
        COMPONENT_REELSTEADY_LIB_TERMINATOR_START_FAILED = 0x70,
        COMPONENT_REELSTEADY_LIB_TERMINATOR_ADD_STAGE_FAILED = 0x71,
        COMPONENT_REELSTEADY_LIB_TERMINATOR_SET_INPUTS_FAILED = 0x72,
        COMPONENT_REELSTEADY_LIB_TERMINATOR_GET_OUTPUTS_FAILED = 0x73,
        COMPONENT_REELSTEADY_LIB_TERMINATOR_SMOOTHING_FAILED = 0x74,
        COMPONENT_REELSTEADY_LIB_UPDATE_SMOOTHING_VALUE_FAILED = 0x75,
        COMPONENT_REELSTEADY_LIB_UPDATE_CROPPING_VALUE_FAILED = 0x76,
        COMPONENT_REELSTEADY_LIB_UPDATE_DEFISH_VALUE_FAILED = 0x77,
        COMPONENT_REELSTEADY_LIB_VIDEO_TOO_SHORT = 0x78,
        COMPONENT_REELSTEADY_LIB_FAILED = 0x79,
        COMPONENT_REELSTEADY_LIB_RSGO_LAST = 0x79,
        /// <summary>
        /// The codes after the LIB block start at 0x7A, one past RSGO_LAST, so they fail the range
        /// test above.
        /// </summary>
        COMPONENT_REELSTEADY_CACHE_FILEPATH_INVALID = 0x7A,
        COMPONENT_REELSTEADY_GET_SYNCPOINT_FAILED = 0x7B,
        COMPONENT_REELSTEADY_ADD_SYNCPOINT_FAILED = 0x7C,
        COMPONENT_REELSTEADY_REMOVE_SYNCPOINT_FAILED = 0x7D,
        COMPONENT_REELSTEADY_UPDATE_SYNCPOINT_FAILED = 0x7E,
        COMPONENT_REELSTEADY_FAILED = 0x7F,
        COMPONENT_REELSTEADY_UNAVAILABLE = 0x80,
        COMPONENT_REELSTEADY_STATE_INVALID = 0x81,
        COMPONENT_REFRAME_ADD_FAILED = 0x82,
        COMPONENT_REFRAME_CAMERA_NOT_FOUND = 0x83,
        COMPONENT_REFRAME_DESERIALIZE_FAILED = 0x84,
        COMPONENT_REFRAME_DURATION_INVALID = 0x85,
        COMPONENT_REFRAME_REMOVE_FAILED = 0x86,
        COMPONENT_REFRAME_SERIALIZE_FAILED = 0x87,
        COMPONENT_REFRAME_UPDATE_FAILED = 0x88,
        COMPONENT_STABILIZATION_EXTRACT_FAILED = 0x89,
        DEMUXER_BYTESTREAM_INVALID = 0x8A,
        DEMUXER_CONTAINER_NOT_SUPPORTED = 0x8B,
        DEMUXER_FAILED = 0x8C,
        DEMUXER_FLUSH_FAILED = 0x8D,
        DEMUXER_GPMF_PARSE_FAILED = 0x8E,
        DEMUXER_HEADER_INVALID = 0x8F,
        DEMUXER_IMPL_NOT_FOUND = 0x90,
        DEMUXER_READ_FAILED = 0x91,
        DEMUXER_SEEK_FAILED = 0x92,
        DEMUXER_STATE_INVALID = 0x93,
        DEMUXER_STREAM_INVALID = 0x94,
        EFFECT_BUFFER_FAILED = 0x95,
        EFFECT_GEOMETRY_FAILED = 0x96,
        ENGINE_SCENE_COINIT_FAILED = 0x97,
        ENGINE_COMPONENT_STATE_INVALID = 0x98,
        ENGINE_SCENE_GRAPHICS_DEVICE_CREATE_FAILED = 0x99,
        FILESYSTEM_FILE_CLOSE_FAILED = 0x9A,
        FILESYSTEM_FILE_LOCK_FAILED = 0x9B,
        FILESYSTEM_FILE_OPEN_FAILED = 0x9C,
        FILESYSTEM_FILE_UNLOCK_FAILED = 0x9D,
        GRAPHICS_API_NOT_SUPPORTED = 0x9E,
        GRAPHICS_CHECK_FORMAT_SUPPORT_FAILED = 0x9F,
        GRAPHICS_CREATE_FAILED = 0xA0,
        GRAPHICS_DEVICE_NOT_FOUND = 0xA1,
        GRAPHICS_SHADER_NOT_FOUND = 0xA2,
        MUXER_BYTESTREAM_INVALID = 0xA3,
        MUXER_FAILED = 0xA4,
        MUXER_FLUSH_FAILED = 0xA5,
        MUXER_FORMAT_NOT_SUPPORTED = 0xA6,
        MUXER_IMPL_NOT_FOUND = 0xA7,
        MUXER_SAMPLE_WRITE_FAILED = 0xA8,
        MUXER_STATE_INVALID = 0xA9,
        MUXER_STREAM_ADD_FAILED = 0xAA,
        READER_SAMPLE_LOST = 0xAB,
        READER_SAMPLE_MISSING = 0xAC,
        READER_STATE_INVALID = 0xAD,
        SAMPLE_BUFFER_CREATE_FAILED = 0xAE,
        SAMPLE_BUFFER_EMPTY = 0xAF,
        SAMPLE_BUFFER_LOCK_FAILED = 0xB0,
        SAMPLE_BUFFER_UNLOCK_FAILED = 0xB1,
        SAMPLE_SURFACE_CREATE_FAILED = 0xB2,
        WRITER_STATE_INVALID = 0xB3,
        /// <summary>
        /// LAST is one past WRITER_STATE_INVALID (0xB3), so it equals the number of values from 0
        /// through 0xB3, which is 180. The codes run without gaps, so any c with 0 &lt;= c
        /// &amp;&amp; c &lt; LAST is a named code.
        /// </summary>
        LAST = 0xB4,

        // Names the Player uses, each an alias of the code with the same meaning.
        SUCCESS = NONE,
        /// <summary>
        /// Each alias equals its target, so a switch over ErrorCode can name only one of the two in
        /// its case labels; naming both is a compile error.
        /// </summary>
        OPERATION_INVALID = ENGINE_COMPONENT_STATE_INVALID,
        GPUINSUFFICIENTDISKSPACE = COMPONENT_EXPORTER_DISK_SPACE_INSUFFICIENT,
        EXPORTBADINPUTFILE = COMPONENT_EXPORTER_MEDIA_INVALID,
        PLAYBACK_BADINPUTDATA = FILECORRUPTED,
        TS_STABLIZATION_NOT_FOUND = COMPONENT_STABILIZATION_EXTRACT_FAILED,
        TC_ENCODER_FAILED = CODEC_FAILED,
        /// <summary>
        /// Every E_RSGO name maps onto a LIB code between 0x5B and 0x70, so the LIB range test also
        /// accepts them.
        /// </summary>
        E_RSGO_INVALID_NO_STABILIZATION_PAYLOADS = COMPONENT_REELSTEADY_LIB_OUT_OF_MEMORY,
        E_RSGO_INVALID_UNABLE_TO_IDENTIFY_CAMERA = COMPONENT_REELSTEADY_LIB_UNKNOWN_CAMERA,
        E_RSGO_INVALID_UNSUPPORTED_CAMERA = COMPONENT_REELSTEADY_LIB_UNSUPPORTED_CAMERA,
        E_RSGO_INVALID_NO_METADATA = COMPONENT_REELSTEADY_LIB_NO_METADATA,
        E_RSGO_INVALID_NO_PAYLOADS = COMPONENT_REELSTEADY_LIB_NO_PAYLOADS,
        E_RSGO_INVALID_GYRO_RECORDING_ERROR = COMPONENT_REELSTEADY_LIB_GYRO_RECORDING_ERROR,
        E_RSGO_INVALID_ACCEL_RECORDING_ERROR = COMPONENT_REELSTEADY_LIB_ACCEL_RECORDING_ERROR,
        E_RSGO_INVALID_STABILIZATION_ENABLED = COMPONENT_REELSTEADY_LIB_STABILIZATION_ENABLED,
        E_RSGO_INVALID_LINEAR_MODE = COMPONENT_REELSTEADY_LIB_LINEAR_MODE,
        E_RSGO_INVALID_VERTICAL_VIDEO = COMPONENT_REELSTEADY_LIB_VERTICAL_VIDEO,
        E_RSGO_INVALID_NO_PRESET = COMPONENT_REELSTEADY_LIB_NO_PRESET,
        E_RSGO_INVALID_NO_SESSION_PRESET = COMPONENT_REELSTEADY_LIB_NO_SESSION_PRESET,
        E_RSGO_INVALID_NO_GYRO_PAYLOADS = COMPONENT_REELSTEADY_LIB_NO_GYRO_PAYLOADS,
        E_RSGO_INVALID_NO_ACCEL_PAYLOADS = COMPONENT_REELSTEADY_LIB_NO_ACCEL_PAYLOADS,
        E_RSGO_INVALID_MISSING_PAYLOADS = COMPONENT_REELSTEADY_LIB_MISSING_PAYLOADS,
        E_RSGO_INVALID_TIMELAPSE_VIDEO = COMPONENT_REELSTEADY_LIB_TIMELAPSE_VIDEO,
        E_RSGO_INVALID_STATE_CHANGE_DURING_OPERATION = COMPONENT_REELSTEADY_LIB_STATE_INVALID,
        E_RSGO_INVALID_FAILURE_WITH_TERMINATOR_SEQUENCE = COMPONENT_REELSTEADY_LIB_TERMINATOR_START_FAILED,
    }

    public enum ErrorInternal
    {
        /// <summary>
        /// ErrorInternal starts at 0x8000, well above ErrorCode's top value of 0xB4, so the two
        /// sets never overlap as numbers.
        /// </summary>
        ERROR_INTERNAL_INVALIDSHADER = 0x8000,
        ERROR_INTERNAL_INVALIDPARAMETER = 0x8001,
        ERROR_INTERNAL_OUTOFMEMORY = 0x8002,
    }

    public enum ExporterFlag
    {
        /// <summary>
        /// These are single bits: an exporter that is started and paused holds STARTED | PAUSED =
        /// 0x0C, and a test is (f &amp; PAUSED) != 0. The value 0 means no flag is set and has no
        /// name.
        /// </summary>
        LOADED = 0x01,
        START_REQUESTED = 0x02,
        STARTED = 0x04,
        PAUSED = 0x08,
        FINISHED = 0x10,
    }

    public enum Feature
    {
        /// <summary>
        /// Bits combine, so decoding on the GPU with low latency is 0x01 | 0x08 = 0x09, and NONE is
        /// the empty set.
        /// </summary>
        NONE = 0x00,
        DECODE_USE_GPU_ACCELERATION = 0x01,
        ENCODE_USE_GPU_ACCELERATION = 0x02,
        GPU_USE_COMPUTE_PASS = 0x04,
        DECODE_LOW_LATENCY = 0x08,
    }

    public enum FileCapability
    {
        /// <summary>
        /// These are bits, so all four capabilities together read 0x01 | 0x02 | 0x04 | 0x08 = 0x0F.
        /// </summary>
        VALID = 0x01,
        DECODE = 0x02,
        VIDEO = 0x04,
        SPHERICAL = 0x08,
    }

    public enum FormatLayout
    {
        /// <summary>
        /// L420 is 0 and therefore the default, not UNDEFINED (3).
        /// </summary>
        L420 = 0,
        L422 = 1,
        L444 = 2,
        UNDEFINED = 3,
    }

    public enum GraphicsApi
    {
        DEFAULT = 0x00,
        DIRECT3D_11 = 0x01,
    }

    public enum GraphicsDeviceType
    {
        UNKNOWN = 0x00,
        DEDICATED = 0x01,
        INTEGRATED = 0x02,
    }

    public enum GraphicsSettingsFlag
    {
        /// <summary>
        /// AUTO is 0x01, so the default 0 has no name.
        /// </summary>
        AUTO = 0x01,
    }

    public enum ImageInterlace
    {
        Progressive = 0x0,
        UpperField = 0x1,
        LowerField = 0x2,
        Interleaved_UpperFieldFirst = 0x3,
        Interleaved_LowerFieldFirst = 0x4,
        MixedInterlaceOrProgressive = 0x5,
    }

    public enum ImageRotation
    {
        /// <summary>
        /// The angle in degrees is the value times 90; for example, DEGREE_270 is 3, and 3 * 90 =
        /// 270.
        /// </summary>
        DEGREE_0 = 0,
        DEGREE_90 = 1,
        DEGREE_180 = 2,
        DEGREE_270 = 3,
        /// <summary>
        /// The UNCERTAIN names are aliases, so a stored rotation keeps no mark of uncertainty:
        /// ROTATION_90_UNCERTAIN == DEGREE_90 is true.
        /// </summary>
        ROTATION_0_UNCERTAIN = DEGREE_0,
        ROTATION_90_UNCERTAIN = DEGREE_90,
        ROTATION_270_UNCERTAIN = DEGREE_270,
    }

    public enum KeyFrameEvent
    {
        ADDED = 0,
        UPDATED = 1,
        REMOVED = 2,
    }

    public enum KeyframeEasing
    {
        /// <summary>
        /// After the jump cut (0) and linear (1), the curves come in in/out/in-out triples by
        /// power. For v &gt;= 2, (v - 2) / 3 picks quad, cubic, quart or quint, and (v - 2) % 3
        /// picks in, out or in-out. KeyframeEaseOutQuart is 9, which gives 2 (quart) and 1 (out).
        /// </summary>
        KeyframeEaseJumpCut = 0,
        KeyframeEaseLinear = 1,
        KeyframeEaseInQuad = 2,
        KeyframeEaseOutQuad = 3,
        KeyframeEaseInOutQuad = 4,
        KeyframeEaseInCubic = 5,
        KeyframeEaseOutCubic = 6,
        KeyframeEaseInOutCubic = 7,
        KeyframeEaseInQuart = 8,
        KeyframeEaseOutQuart = 9,
        KeyframeEaseInOutQuart = 10,
        KeyframeEaseInQuint = 11,
        KeyframeEaseOutQuint = 12,
        KeyframeEaseInOutQuint = 13,
    }

    public enum LoggingType
    {
        /// <summary>
        /// Each area has its own bit, so decode plus render is 0x01 | 0x04 = 0x05, and NONE (0) is
        /// the empty set.
        /// </summary>
        NONE = 0x00,
        DECODE = 0x01,
        ENCODE = 0x02,
        RENDER = 0x04,
        AUDIO = 0x08,
    }

    public enum MediaStabilizationFlag
    {
        /// <summary>
        /// Both changes at once are MEDIA_CHANGED | CURRENT_CHANGED = 0x03.
        /// </summary>
        NONE            = 0x00,
        MEDIA_CHANGED   = 0x01,
        CURRENT_CHANGED = 0x02,
    }

    public enum MediaStabilizationType
    {
        /// <summary>
        /// These values are sequential, not bits: ALL is its own value, 4, not WORLD_LOCK |
        /// HORIZON_LEVEL, which would be 3 (HORIZON_LEVEL). Compare Stabilization, whose members
        /// are bits.
        /// </summary>
        NONE = 0,
        ANTI_SHAKE = 1,
        WORLD_LOCK = 2,
        HORIZON_LEVEL = 3,
        ALL = 4,
        MEDIA_STABILIZATION_TYPE_NONE = NONE,
        MEDIA_STABILIZATION_TYPE_HORIZON_LOCK = HORIZON_LEVEL,
        MEDIA_STABILIZATION_TYPE_WORLD_LOCK = WORLD_LOCK,
        MEDIA_STABILIZATION_TYPE_HORIZON_LOCK_WORLD_LOCK = ALL,
    }

    public enum Mode
    {
        /// <summary>
        /// PLAYER is 0 and so the default.
        /// </summary>
        PLAYER = 0x00,
        EXPORTER = 0x01,
    }

    public enum ObjectFlag
    {
        /// <summary>
        /// These are single bits, and the default 0 has no name.
        /// </summary>
        CACHEABLE = 0x01,
        VISIBLE = 0x02,
    }

    public enum ObjectState
    {
        /// <summary>
        /// CLEAR (0) is the empty set and the rest are bits, so MOVED together with COMPLETED is
        /// 0x02 | 0x08 = 0x0A.
        /// </summary>
        CLEAR = 0x00,
        UPDATED = 0x01,
        MOVED = 0x02,
        LOADING = 0x04,
        COMPLETED = 0x08,
    }

    public enum PlayerFlag
    {
        /// <summary>
        /// There are eighteen single bits, from 0x00001 to 0x20000, all within the range of int.
        /// LOADED with PAUSED holds 0x00003, and clearing one flag is f &amp; ~PAUSED.
        /// </summary>
        LOADED = 0x00001,
        PAUSED = 0x00002,
        SEEK_REQUESTED = 0x00004,
        SUSPENDED = 0x00008,
        SAMPLE_CHANGED = 0x00010,
        MEDIA_CHANGED = 0x00020,
        CAMERA_CHANGED = 0x00040,
        STABILIZATION_CHANGED = 0x00080,
        VIEW_CHANGED = 0x00100,
        WINDOW_CHANGED = 0x00200,
        QUALITY_CHANGED = 0x00400,
        SPEED_CHANGED = 0x00800,
        SHADER_INPUTS_CHANGED = 0x01000,
        DRAW_FORCED = 0x02000,
        CLEAR_SWAPCHAIN = 0x04000,
        CLEAR_SPHERICAL = 0x08000,
        START_REQUESTED = 0x10000,
        STREAM_ROTATION_ENABLED = 0x20000,
    }

    public enum PlayerSeekMode
    {
        /// <summary>
        /// QUALITY (0) is the default, and FORWARD_PRESENTATION_TIME_ACCURATE is that same value.
        /// </summary>
        QUALITY = 0,
        PERFORMANCE = 1,
        FORWARD_PRESENTATION_TIME_ACCURATE = QUALITY,
    }

    public enum PostProcess
    {
        REFRAME_GRID = 1,
    }

    public enum ProcessState
    {
        /// <summary>
        /// The implicit values make PAUSED 1 and STOPPED 2, the same numbers SceneState gives those
        /// names.
        /// </summary>
        STARTED = 0x00,
        PAUSED,
        STOPPED
    }

    public enum ProjectionFormat
    {
        /// <summary>
        /// UNKNOWN is 0 and the default. A comparison against STANDARD also matches FLAT,
        /// PROJECTION_NOT_SPHERICAL and PROJECTION_FORMAT_2D, which share its value of 1.
        /// </summary>
        UNKNOWN = 0,
        STANDARD = 1,
        ERP = 2,           //Equirectangular Projection
        EAC_SINGLE = 3,    //Equi-Angular Cubemap and single lens projection
        EAC_SINGLE_WITH_OVERLAP = 4,
        EAC_DUAL = 5,      //Equi-Angular Cubemap and dual lens projection
        EAC_DUAL_WITH_OVERLAP = 6,
        FISHEYES = 7,
        FISHEYES_SPLIT = 8,
        PUNCH = 9,
        PROJECTION_CYLINDRICAL_EQUIRECTANGULAR_WAVE = 10,
        PROJECTION_UNKNOWN = UNKNOWN,
        PROJECTION_NOT_SPHERICAL = STANDARD,
        PROJECTION_FORMAT_2D = STANDARD,
        FLAT = STANDARD,
        PROJECTION_CYLINDRICAL_EQUIRECTANGULAR = ERP,
        EQUIRECTANGULAR = ERP,
        REFRAME = PUNCH,
    }

    public enum ReelSteadyAction
    {
        /// <summary>
        /// Implicit numbering gives NONE 0 up to FINISH_EDITING_SYNC_POINT 7, so the explicit 8 and
        /// 9 continue the run without a gap; STABILIZE and CHANGE are 1 and 2.
        /// </summary>
        NONE,
        ENABLE,
        UPDATE,
        RESTART,
        ADD_SYNC_POINT,
        REMOVE_SYNC_POINT,
        UPDATE_SYNC_POINT,
        FINISH_EDITING_SYNC_POINT,
        ENABLE_LEVELING = 8,
        DISABLE_LEVELING = 9,
        STABILIZE = ENABLE,
        CHANGE = UPDATE,
    }

    public enum ReelSteadyFlag
    {
        /// <summary>
        /// The bits are 0x01, 0x02 and 0x08, with 0x04 unnamed, so all three set is 0x0B.
        /// </summary>
        MEDIA_CHANGED = 0x01,
        DIRTY_PREVIEW = 0x02,
        ADJUSTING = 0x08,
    }

    public enum ReelSteadyState
    {
        /// <summary>
        /// Implicit values run from INITIALIZE (0) to FAILED (5). READY and STOPPED both equal
        /// COMPLETE (4), so a stored state cannot tell them apart.
        /// </summary>
        INITIALIZE,
        ANALYZE_FRAMES,
        STABILIZE,
        ADJUST_SYNCPOINT,
        COMPLETE,
        FAILED,
        READY = COMPLETE,
        STOPPED = COMPLETE,
    }

    public enum SampleState
    {
        /// <summary>
        /// Implicit values run from 0 to 3, with SKIPPED (0) as the default.
        /// </summary>
        SKIPPED,
        PROCESSED,
        COMPLETED,
        ERROR_OCCURED,
    }

    public enum SceneFlag
    {
        /// <summary>
        /// These are single bits, and the default 0 means none is set.
        /// </summary>
        INITIALIZED = 0x01,
        FRAME_BY_FRAME = 0x02,
        GRAPHICS_DEVICE_CHANGE_ENABLED = 0x04,
    }

    public enum SceneMode
    {
        /// <summary>
        /// SceneMode's FRAME_BY_FRAME is 0x01 while SceneFlag's is 0x02, so the two numbers are not
        /// interchangeable.
        /// </summary>
        DEFAULT = 0x00,
        FRAME_BY_FRAME = 0x01,
    }

    public enum SceneState
    {
        /// <summary>
        /// STARTED is 0 and the default here, whereas the default of State (0) is STOPPED.
        /// </summary>
        STARTED = 0x00,
        PAUSED = 0x01,
        STOPPED = 0x02,
    }

    public enum Stabilization
    {
        /// <summary>
        /// These are bits, unlike MediaStabilizationType: all three on is 0x01 | 0x02 | 0x04 =
        /// 0x07, and MediaStabilizationType.HORIZON_LEVEL (3) cast here reads as ANTI_SHAKE |
        /// NORTH_LOCK.
        /// </summary>
        NONE = 0x00,
        ANTI_SHAKE = 0x01,
        NORTH_LOCK = 0x02,
        HORIZON_LEVELING = 0x04,
    }

    public enum State
    {
        STOPPED = 0x00,
        PAUSED = 0x01,
        PLAYING = 0x02,
    }

    public enum SyncState
    {
        /// <summary>
        /// NORMAL (0) is the empty set and the others are bits, so STEP with REVERSE is 0x01 | 0x08
        /// = 0x09.
        /// </summary>
        NORMAL          = 0x00,
        STEP            = 0x01,
        DISCONTINUITY   = 0x02,
        LOW_LATENCY     = 0x04,
        REVERSE         = 0x08,
    }

    public enum TransformFlag
    {
        /// <summary>
        /// NONE and CHANGED are 0 and 1, so the value works as a one-bit flag set.
        /// </summary>
        NONE = 0x00,
        CHANGED = 0x01,
    }
}
