/*
 * Translates each ExporterResolution value into the pixel dimensions it names as a SizeUInt,
 * returning 0 by 0 for anything unlisted.
 */
using JalteTor.Harmony;

namespace Player
{
    public static class ExporterResolutionExtensions
    {
        public static SizeUInt GetSizeUInt(this ExporterResolution resolution)
        {
            switch (resolution)
            {
                case ExporterResolution.WIDTH_5376_HEIGHT_2688:
                    return new SizeUInt(5376, 2688);
                // The upscaled variant returns the same 3840 by 1920 as the plain one, so the two
                // cannot be told apart from the size alone.
                case ExporterResolution.WIDTH_3840_HEIGHT_1920_UPSCALED:
                    return new SizeUInt(3840, 1920);
                case ExporterResolution.WIDTH_3840_HEIGHT_1920:
                    return new SizeUInt(3840, 1920);
                case ExporterResolution.WIDTH_3072_HEIGHT_1536:
                    return new SizeUInt(3072, 1536);
                case ExporterResolution.WIDTH_1920_HEIGHT_1080:
                    return new SizeUInt(1920, 1080);
                case ExporterResolution.WIDTH_1280_HEIGHT_720:
                    return new SizeUInt(1280, 720);
                default:
                    // Unlisted values give a zero size instead of throwing.
                    return new SizeUInt(0, 0);
            }
        }
    }
}
