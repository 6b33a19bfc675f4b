/*
 * Maps each Resolution value to pixel dimensions and to a maximum frame rate, given as a
 * numerator/denominator pair in a Vector; unlisted values get empty or zero results.
 */
using System.Windows;

namespace Player
{
    public static class ResolutionExtensions
    {
        public static Size GetSize(this Resolution resolution)
        {
            switch (resolution)
            {
                case Resolution.R60K:
                    return new Size(5760, 2880);
                case Resolution.R56K:
                    return new Size(5376, 2688);
                case Resolution.R40K:
                    return new Size(3840, 1920);
                case Resolution.R30K:
                    return new Size(3072, 1536);
                case Resolution.R1080P:
                    return new Size(1920, 1080);
                case Resolution.R720P:
                    return new Size(1280, 720);
                default:
                    // Size.Empty has negative-infinity width and height rather than zero, so
                    // callers should test IsEmpty.
                    return Size.Empty;
            }
        }

        /// <summary>
        /// X is the numerator and Y the denominator: 30000/1001 (about 29.97 fps) for the three
        /// largest sizes and 60000/1001 (about 59.94 fps) for the rest. Unlisted values give (0,
        /// 0), and dividing those yields NaN.
        /// </summary>
        public static Vector GetMaxFramerate(this Resolution resolution)
        {
            switch (resolution)
            {
                case Resolution.R60K:
                    return new Vector(30000, 1001);
                case Resolution.R56K:
                    return new Vector(30000, 1001);
                case Resolution.R40K:
                    return new Vector(30000, 1001);
                case Resolution.R30K:
                    return new Vector(60000, 1001);
                case Resolution.R1080P:
                    return new Vector(60000, 1001);
                case Resolution.R720P:
                    return new Vector(60000, 1001);
                default:
                    return new Vector(0, 0);
            }
        }
    }
}
