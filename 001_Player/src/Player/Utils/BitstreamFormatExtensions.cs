/*
 * Gives a readable codec name for display: H.264, HEVC or CineForm, and an empty string for every
 * other format, so an unknown codec shows a blank label rather than throwing.
 */
using JalteTor.Harmony;

namespace Player.Utils
{
    public static class BitstreamFormatExtensions
    {
        public static string ToDisplayString(this BitstreamFormat codec)
        {
            switch (codec)
            {
                case BitstreamFormat.BITSTREAM_FORMAT_H264:
                    return "H.264";
                case BitstreamFormat.BITSTREAM_FORMAT_HEVC:
                    return "HEVC";
                case BitstreamFormat.BITSTREAM_FORMAT_CF:
                    return "CineForm";
                default:
                    return string.Empty;
            }
        }
    }
}
