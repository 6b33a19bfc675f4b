/*
 * Defines an abstract base for codec settings that serializes only its quality field to JSON and
 * orders instances by that quality, plus conversions between the AspectRatio enum and width/height
 * tuples. Subclasses override the virtual properties, and the base reports an unknown format and
 * zeros. ToTuple and FromTuple are inverses for the eleven named ratios. Any other input maps to
 * the caller's fallback resolution or (0, 0) in one direction and to ASPECT_RATIO_UNKNOWN in the
 * other.
 */
using JalteTor.Harmony;
using Newtonsoft.Json;
using System.Collections.Generic;
using System;
using System.Linq;

namespace Player
{
    /// <summary>
    /// With OptIn, Json.NET writes only members marked JsonProperty, so among the members declared
    /// here only Quality is serialized and the virtual properties are not.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public abstract class CodecProperties : IComparable
    {
        [JsonProperty]
        public CodecQuality Quality;
        public CodecProperties()
        {
            // New instances report UNKNOWN until a subclass or caller sets a quality.
            Quality = CodecQuality.UNKNOWN;
        }
        /// <summary>
        /// These base defaults are an unknown format and zero for the ratio, size, quality value
        /// and speed; subclasses override them to report real values.
        /// </summary>
        public virtual BitstreamFormat BitstreamFormat => BitstreamFormat.BITSTREAM_FORMAT_UNKNOWN;
        public static IEnumerable<CodecQuality> GetQualityOptions()
        {
            // Returns every CodecQuality member, UNKNOWN included, in enum value order.
            return Enum.GetValues(typeof(CodecQuality)).Cast<CodecQuality>();
        }
        public virtual float BitrateRatio => 0f;
        public virtual uint FileSize => 0;
        public virtual uint QualityValue => 0;
        public virtual uint Speed => 0;
        /// <summary>
        /// Orders by Quality alone through the enum's own CompareTo, so instances of different
        /// subclasses with equal quality compare as 0. A null argument makes this instance compare
        /// greater.
        /// </summary>
        public virtual int CompareTo(object obj)
        {
            if (obj == null) return 1;

            // Any argument that is not a CodecProperties throws ArgumentException instead of being
            // ordered.
            CodecProperties otherCodecProperties = obj as CodecProperties;
            if (otherCodecProperties != null)
                return Quality.CompareTo(otherCodecProperties.Quality);
            else
                throw new ArgumentException("Object is not of type CodecProperties");
        }
    }

    public static class AspectRatioExtensions
    {
        /// <summary>
        /// Maps each named ratio to its width:height pair, for example ASPECT_RATIO_21_9 gives (21,
        /// 9); any other value falls to the default case.
        /// </summary>
        public static (uint Width, uint Height) ToTuple(this AspectRatio aspectRatio, (uint Width, uint Height)? mediaResolution = default((uint Width, uint Height)?))
        {
            switch (aspectRatio)
            {
                case AspectRatio.ASPECT_RATIO_3_1:
                    return (3, 1);
                case AspectRatio.ASPECT_RATIO_2_1:
                    return (2, 1);
                case AspectRatio.ASPECT_RATIO_16_9:
                    return (16, 9);
                case AspectRatio.ASPECT_RATIO_21_9:
                    return (21, 9);
                case AspectRatio.ASPECT_RATIO_4_3:
                    return (4, 3);
                case AspectRatio.ASPECT_RATIO_8_7:
                    return (8, 7);
                case AspectRatio.ASPECT_RATIO_1_1:
                    return (1, 1);
                case AspectRatio.ASPECT_RATIO_4_5:
                    return (4, 5);
                case AspectRatio.ASPECT_RATIO_3_4:
                    return (3, 4);
                case AspectRatio.ASPECT_RATIO_9_16:
                    return (9, 16);
                case AspectRatio.ASPECT_RATIO_1_2:
                    return (1, 2);
                default:
                    // For UNKNOWN or unlisted values, returns the caller's media resolution if one
                    // is given, else (0, 0); for example UNKNOWN with (1920, 1080) yields (1920,
                    // 1080).
                    return mediaResolution ?? (0, 0);
            }
        }

        public static AspectRatio FromTuple((uint Width, uint Height) aspectRatio)
        {
            // Matches exact pairs only, without reducing them: (32, 18) or (1920, 1080) returns
            // ASPECT_RATIO_UNKNOWN even though both are 16:9, so ToTuple's fallback output does
            // not round-trip.
            if (aspectRatio.Width == 3 && aspectRatio.Height == 1)
                return AspectRatio.ASPECT_RATIO_3_1;
            else if (aspectRatio.Width == 2 && aspectRatio.Height == 1)
                return AspectRatio.ASPECT_RATIO_2_1;
            else if (aspectRatio.Width == 16 && aspectRatio.Height == 9)
                return AspectRatio.ASPECT_RATIO_16_9;
            else if (aspectRatio.Width == 21 && aspectRatio.Height == 9)
                return AspectRatio.ASPECT_RATIO_21_9;
            else if (aspectRatio.Width == 4 && aspectRatio.Height == 3)
                return AspectRatio.ASPECT_RATIO_4_3;
            else if (aspectRatio.Width == 8 && aspectRatio.Height == 7)
                return AspectRatio.ASPECT_RATIO_8_7;
            else if (aspectRatio.Width == 1 && aspectRatio.Height == 1)
                return AspectRatio.ASPECT_RATIO_1_1;
            else if (aspectRatio.Width == 4 && aspectRatio.Height == 5)
                return AspectRatio.ASPECT_RATIO_4_5;
            else if (aspectRatio.Width == 3 && aspectRatio.Height == 4)
                return AspectRatio.ASPECT_RATIO_3_4;
            else if (aspectRatio.Width == 9 && aspectRatio.Height == 16)
                return AspectRatio.ASPECT_RATIO_9_16;
            else if (aspectRatio.Width == 1 && aspectRatio.Height == 2)
                return AspectRatio.ASPECT_RATIO_1_2;
            else
                return AspectRatio.ASPECT_RATIO_UNKNOWN;
        }
    }
}
