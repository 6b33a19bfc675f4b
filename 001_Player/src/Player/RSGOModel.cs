using JalteTor.Harmony;
using System.Collections.Generic;
using System.Linq;

namespace Player {
    /// <summary>
    /// STARTUP and UNAVAILABLE block the ReelSteady controls; STANDBY is ready for edits.
    /// </summary>
    public enum RSGOState {
        STARTUP,
        UNAVAILABLE,
        STANDBY
    }

    /// <summary>
    /// The ReelSteady settings of one media, in the panel's slider units. SceneHelper copies them
    /// to and from the ReelSteady component; the settings file stores the last applied ones.
    /// </summary>
    public class RSGOModel {
        public bool IsEnabled;
        public bool IsHorizonLevelEnabled;
        public int Smoothness = 50;
        public int CroppingSpeed = 50;
        public bool SmoothnessAndCroppingSpeedLinked = true;
        public float LensCorrection;
        /// <summary>
        /// AUTO keeps the media's own aspect ratio.
        /// </summary>
        public AspectRatio AspectRatio = AspectRatio.AUTO;

        /// <summary>
        /// AUTO and the ratios AspectRatioExtensions gives a size for.
        /// </summary>
        public static IEnumerable<AspectRatio> AspectRatiosSupported {
            get {
                return new AspectRatio[] { AspectRatio.AUTO, AspectRatio.ASPECT_RATIO_16_9, AspectRatio.ASPECT_RATIO_21_9, AspectRatio.ASPECT_RATIO_2_1,
                    AspectRatio.ASPECT_RATIO_3_1, AspectRatio.ASPECT_RATIO_4_3, AspectRatio.ASPECT_RATIO_8_7, AspectRatio.ASPECT_RATIO_1_1,
                    AspectRatio.ASPECT_RATIO_4_5, AspectRatio.ASPECT_RATIO_3_4, AspectRatio.ASPECT_RATIO_9_16, AspectRatio.ASPECT_RATIO_1_2 };
            }
        }

        public RSGOModel DeepCopy() {
            return (RSGOModel)MemberwiseClone();
        }

        /// <summary>
        /// These are the last settings, given to a media whose own model is original: an aspect
        /// ratio the panel no longer offers is taken from original.
        /// </summary>
        public void ApplySupportableLastSettings(RSGOModel original) {
            if (original != null && !AspectRatiosSupported.Contains(AspectRatio)) {
                AspectRatio = original.AspectRatio;
            }
        }
    }
}
