/*
 * Holds CineForm encoder settings, of which only Quality is written to JSON (opt-in
 * serialization). It reports the CF bitstream format and maps the chosen quality to fixed
 * file-size, quality and speed figures through switches. Instances order by Quality.
 */
using System.Linq;

namespace Player
{
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    public class CineFormCodecProperties : CodecProperties
    {
        [Newtonsoft.Json.JsonProperty]
        public CineFormCodecQuality Quality;

        /// <summary>
        /// Adds one, so index 0 gives enum value 1. QualityToIndex subtracts one, so the two
        /// helpers undo each other.
        /// </summary>
        public static CineFormCodecQuality IndexToQuality(int index) { return (CineFormCodecQuality)(index + 1); }

        public static int QualityToIndex(CineFormCodecQuality quality) { return (int)quality - 1; }

        public CineFormCodecProperties() : base()
        {
            Quality = CineFormCodecQuality.HIGH;
        }

        public override JalteTor.Harmony.BitstreamFormat BitstreamFormat
        {
            get { return JalteTor.Harmony.BitstreamFormat.BITSTREAM_FORMAT_CF; }
        }

        /// <summary>
        /// Zero for every quality.
        /// </summary>
        public override float BitrateRatio { get { return 0; } }

        public static System.Collections.Generic.IEnumerable<int> GetQualityOptions()
        {
            // Yields the raw values of every declared quality, not zero-based indices. Pass them
            // through QualityToIndex before using them as list positions.
            return System.Enum.GetValues(typeof(CineFormCodecQuality)).Cast<int>();
        }

        public override uint FileSize
        {
            get 
            {
                switch (Quality)
                {
                    case CineFormCodecQuality.LOW: return 50;
                    case CineFormCodecQuality.MEDIUM: return 55;
                    case CineFormCodecQuality.HIGH: return 60;
                    case CineFormCodecQuality.FILM_SCAN_1: return 70;
                    case CineFormCodecQuality.FILM_SCAN_2: return 100;
                    // An undeclared Quality value falls back to 50, the same as LOW.
                    default: return 50;
                }
            }
        }

        public override uint QualityValue
        {
            get
            {
                switch (Quality)
                {
                    case CineFormCodecQuality.LOW: return 80;
                    case CineFormCodecQuality.MEDIUM: return 90;
                    case CineFormCodecQuality.HIGH: return 95;
                    case CineFormCodecQuality.FILM_SCAN_1: return 98;
                    case CineFormCodecQuality.FILM_SCAN_2: return 100;
                    // Here the fallback of 50 is below LOW's 80.
                    default: return 50;
                }
            }
        }

        public override uint Speed
        {
            get
            {
                switch (Quality)
                {
                    // Speed is 75 whatever Quality holds.
                    default: return 75;
                }
            }
        }

        public override int CompareTo(object obj)
        {
            // A null argument sorts before any instance.
            if (obj == null)
            {
                return 1;
            }

            CineFormCodecProperties properties = obj as CineFormCodecProperties;
            if (properties != null)
            {
                return this.Quality.CompareTo(properties.Quality);
            }

            // A non-null object of another type throws instead of comparing.
            throw new System.ArgumentException("Object is not of type CineFormCodecProperties");
        }
    }
}
