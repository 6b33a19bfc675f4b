/*
 * Describes which software and hardware codecs can handle a conversion, and caches those answers
 * per input format, output format and frame rate. Check looks in the cache and, on a miss, asks
 * the subscriber of CheckRequested, then stores the reply. Clear drops every cached answer so
 * later calls ask again. The static helpers map H.265 formats between their YUV and RGB-with-alpha
 * variants and report bit depth.
 */
using System;
using System.Collections.Generic;
using JalteTor.Harmony;

namespace Player.Utils
{
    public class CodecCapabilities
    {
        /// <summary>
        /// Derived from which of the two capabilities is non-null: both give All, neither gives
        /// None.
        /// </summary>
        public CodecMode Mode
        {
            get
            {
                if (Software != null && Hardware != null)
                {
                    return CodecMode.All;
                }

                if (Hardware != null)
                {
                    return CodecMode.Hardware;
                }

                if (Software != null)
                {
                    return CodecMode.Software;
                }

                return CodecMode.None;
            }
        }

        /// <summary>
        /// Prefers Hardware whenever it exists, so All and Hardware both return it; Software is
        /// used only when there is no hardware capability, and None yields null.
        /// </summary>
        public CodecCapability Recommended
        {
            get
            {
                switch (Mode)
                {
                    case CodecMode.Software:
                        return Software;

                    case CodecMode.All:
                    case CodecMode.Hardware:
                        return Hardware;
                }

                return null;
            }
        }

        public CodecCapability Software { get; }
        public CodecCapability Hardware { get; }

        public CodecCapabilities(CodecCapability software, CodecCapability hardware)
        {
            Software = software;
            Hardware = hardware;
        }
    }

	public class CodecCapability
    {
        public BitstreamFormat          Format          { get; }
        public (uint Width, uint Height)  MaxResolution   { get; }

        public CodecCapability(BitstreamFormat format, (uint Width, uint Height) maxResolution)
		{
            Format          = format;
            MaxResolution   = maxResolution;
        }
    }

    public static class CodecSupport
    {
        /// <summary>
        /// Maps an H.265 format to the RGB-with-alpha variant of the same bit depth, e.g.
        /// H265_YUV420 gives H265_RGB_ALPHA and H265_10BIT_YUV420 gives H265_RGB10_ALPHA. Any other
        /// format, including H.264, gives BITSTREAM_FORMAT_UNKNOWN.
        /// </summary>
        public static BitstreamFormat GetRGBFormat(BitstreamFormat format)
        {
            switch (format)
            {
                case BitstreamFormat.BITSTREAM_FORMAT_VIDEO_H265_10BIT_YUV420:
                case BitstreamFormat.BITSTREAM_FORMAT_VIDEO_H265_RGB10_ALPHA:
                    return BitstreamFormat.BITSTREAM_FORMAT_VIDEO_H265_RGB10_ALPHA;
                case BitstreamFormat.BITSTREAM_FORMAT_VIDEO_H265_YUV420:
                case BitstreamFormat.BITSTREAM_FORMAT_VIDEO_H265_RGB_ALPHA:
                    return BitstreamFormat.BITSTREAM_FORMAT_VIDEO_H265_RGB_ALPHA;
            }

            return BitstreamFormat.BITSTREAM_FORMAT_UNKNOWN;
        }
        
        /// <summary>
        /// The counterpart of GetRGBFormat: each of the four H.265 formats maps to the YUV 4:2:0
        /// variant of its own bit depth, and anything else maps to UNKNOWN.
        /// </summary>
        public static BitstreamFormat GetYUVFormat(BitstreamFormat format)
        {
            switch (format)
            {
                case BitstreamFormat.BITSTREAM_FORMAT_VIDEO_H265_10BIT_YUV420:
                case BitstreamFormat.BITSTREAM_FORMAT_VIDEO_H265_RGB10_ALPHA:
                    return BitstreamFormat.BITSTREAM_FORMAT_VIDEO_H265_10BIT_YUV420;
                case BitstreamFormat.BITSTREAM_FORMAT_VIDEO_H265_YUV420:
                case BitstreamFormat.BITSTREAM_FORMAT_VIDEO_H265_RGB_ALPHA:
                    return BitstreamFormat.BITSTREAM_FORMAT_VIDEO_H265_YUV420;
            }

            return BitstreamFormat.BITSTREAM_FORMAT_UNKNOWN;
        }

        /// <summary>
        /// Returns 10 only for the two 10-bit H.265 formats; every other format, video or not,
        /// reports 8.
        /// </summary>
        public static uint GetColorDepth(BitstreamFormat format)
        {
            return format == BitstreamFormat.BITSTREAM_FORMAT_VIDEO_H265_10BIT_YUV420 ||
                   format == BitstreamFormat.BITSTREAM_FORMAT_VIDEO_H265_RGB10_ALPHA
                    ? 10u
                    : 8u;
        }

        /// <summary>
        /// The frame rate is kept as its raw numerator and denominator, so 30/1 and 60/2 are
        /// different keys and each is queried and cached separately.
        /// </summary>
        internal struct CodecSupportKey
        {
            private readonly uint mInputFormat;
            private readonly uint mOutputFormat;
            private readonly (ulong Num, ulong Den) mFramerate;

            public CodecSupportKey(uint inputFormat, uint outputFormat, (ulong Num, ulong Den) framerate)
            {
                mInputFormat = inputFormat;
                mOutputFormat = outputFormat;
                mFramerate = framerate;
            }

            public bool Equals(CodecSupportKey other)
            {
                return mInputFormat == other.mInputFormat && mOutputFormat == other.mOutputFormat && mFramerate.Num == other.mFramerate.Num && mFramerate.Den == other.mFramerate.Den;
            }

            public override bool Equals(object? obj)
            {
                return obj != null && obj is CodecSupportKey && Equals((CodecSupportKey) obj);
            }

            /// <summary>
            /// Equal keys always hash equally, because the hash is built from the same three fields
            /// that Equals compares.
            /// </summary>
            public override int GetHashCode()
            {
                return mInputFormat.GetHashCode() ^   mOutputFormat.GetHashCode() ^ mFramerate.GetHashCode();
            }
        }

        private static Dictionary<CodecSupportKey, CodecCapabilities> mCapabilities = new Dictionary<CodecSupportKey, CodecCapabilities>();

        /// <summary>
        /// Only the handler's return value is used; with several subscribers, the delegate
        /// invocation returns the last one's result.
        /// </summary>
        public static event Func<BitstreamFormat, BitstreamFormat, (ulong Num, ulong Den), CodecCapabilities> CheckRequested;

        public static CodecCapabilities Check(BitstreamFormat inputFormat, BitstreamFormat outputFormat, (ulong Num, ulong Den) framerate)
        {
            CodecSupportKey key = new CodecSupportKey((uint)inputFormat, (uint)outputFormat, framerate);
            CodecCapabilities caps = null;

            // The handler runs while the lock is held, so concurrent callers wait for it, and a
            // key is queried at most once until Clear.
            lock (mCapabilities)
            {
                if (!mCapabilities.TryGetValue(key, out caps))
                {
                    caps = CheckRequested?.Invoke(inputFormat, outputFormat, framerate);
                    // Whatever comes back is cached, including null when no handler is subscribed,
                    // and later calls with the same key return it without asking again.
                    mCapabilities.Add(key, caps);
                }
            }

            return caps;
        }

        public static void Clear()
        {
            lock (mCapabilities)
            {
                mCapabilities.Clear();
            }
        }
    }
}
