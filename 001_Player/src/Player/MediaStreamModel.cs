using JalteTor.Harmony;

namespace Player {
    public enum PlayerMedia {
        UNKNOWN,
        VIDEO,
        SPHERICAL_VIDEO,
        PHOTO,
        SPHERICAL_PHOTO,
        AUDIO
    }

    /// <summary>
    /// The values of one stream of a media file, copied out of the engine's stream format.
    /// </summary>
    public class MediaStreamModel {
        public BitstreamFormat Type;
        public uint ImageColorDepth;
        public ImageRotation ImageRotation;

        public MediaStreamModel(StreamFormat format) {
            Type = format.GetType();
            ImageColorDepth = format.GetImageColorDepth();
            ImageRotation = format.GetImageRotation();
        }
    }
}
