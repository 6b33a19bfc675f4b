/*
 * Small mapping helpers for output settings. Two booleans become a stabilization type or a
 * combined codec flag, and a bitstream format becomes a file extension and a container format.
 * ExporterCodecSetting holds a CineForm properties instance that is created with it. The helpers
 * keep no state, and each one returns a fixed fallback for unmatched input.
 */
using JalteTor.Harmony;
using System.Windows;

namespace Player
{
    public static class MediaStabilizationTypeExtensions
    {
        /// <summary>
        /// Extension on the horizon flag, called as horizonLevel.Generate(worldLock). The case
        /// where both are true is checked first so the single-flag branches cannot catch it.
        /// </summary>
        public static MediaStabilizationType Generate(this bool horizonLevel, bool worldLock)
        {
            if (horizonLevel && worldLock)
            {
                return MediaStabilizationType.MEDIA_STABILIZATION_TYPE_HORIZON_LOCK_WORLD_LOCK;
            }
            else if (horizonLevel)
            {
                return MediaStabilizationType.MEDIA_STABILIZATION_TYPE_HORIZON_LOCK;
            }
            else if (worldLock)
            {
                return MediaStabilizationType.MEDIA_STABILIZATION_TYPE_WORLD_LOCK;
            }
            else
            {
                return MediaStabilizationType.MEDIA_STABILIZATION_TYPE_NONE;
            }
        }
    }
    public static class CodecFlagExtensions
    {
        /// <summary>
        /// Not an extension method, so it is called through the class. It ORs the selected flags as
        /// ints: both true gives GPU_ACCELERATION | LOW_LATENCY, and both false gives the zero
        /// value cast to CodecFlag.
        /// </summary>
        public static CodecFlag Generate(bool gpuAccel, bool lowLatency)
        {
            int codecFlags = 0;

            if (gpuAccel)
            {
                codecFlags |= (int)CodecFlag.GPU_ACCELERATION;
            }

            if (lowLatency)
            {
                codecFlags |= (int)CodecFlag.LOW_LATENCY;
            }

            return (CodecFlag)codecFlags;
        }
    }

    public static class BitstreamFormatExtensions
    {
        /// <summary>
        /// CineForm gets a "mov" extension while GetContainerFormat below reports MP4 for it;
        /// unknown formats get "bin".
        /// </summary>
        public static string GetExtension(this BitstreamFormat bitstreamFormat)
        {
            switch (bitstreamFormat)
            {
                case BitstreamFormat.BITSTREAM_FORMAT_H264:
                    return "mp4";
                case BitstreamFormat.BITSTREAM_FORMAT_HEVC:
                    return "mp4";
                case BitstreamFormat.BITSTREAM_FORMAT_CF:
                    return "mov";
                default:
                    return "bin";
            }
        }
        /// <summary>
        /// H.264 and HEVC also report MP4; every other format reports CONTAINER_FORMAT_UNKNOWN.
        /// </summary>
        public static ContainerFormat GetContainerFormat(this BitstreamFormat bitstreamFormat)
        {
            switch (bitstreamFormat)
            {
                case BitstreamFormat.BITSTREAM_FORMAT_H264:
                    return ContainerFormat.CONTAINER_FORMAT_MP4;
                case BitstreamFormat.BITSTREAM_FORMAT_HEVC:
                    return ContainerFormat.CONTAINER_FORMAT_MP4;
                case BitstreamFormat.BITSTREAM_FORMAT_CF:
                    return ContainerFormat.CONTAINER_FORMAT_MP4;
                default:
                    return ContainerFormat.CONTAINER_FORMAT_UNKNOWN;
            }
        }
    }

    public class ExporterCodecSetting
    {
        public CineFormCodecProperties CineFormProperties;
        /// <summary>
        /// Fills CineFormProperties at construction, so it is non-null unless a caller replaces it.
        /// </summary>
        public ExporterCodecSetting()
        {
            CineFormProperties = new CineFormCodecProperties();
        }
    }
}
