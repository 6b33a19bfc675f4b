using JalteTor.Harmony;

namespace Player {
    /// <summary>
    /// One reframe keyframe as the timeline shows it, with the time, easing and motion blur its
    /// engine key holds. The key keeps no lens correction, so that starts at its default; all the
    /// edit values are sent with the key on every update.
    /// </summary>
    public class KeyFrameModel : ViewModelBase {
        public ulong TimeUs { get; set; }
        public KeyframeEasing Easing { get; set; }
        public float MotionBlur { get; set; }
        public float LensCorrection { get; set; }

        /// <summary>
        /// Notifies, since it is changed for every keyframe at once while they are shown.
        /// </summary>
        public bool MotionBlurEnabled {
            get { return mMotionBlurEnabled; }
            set {
                mMotionBlurEnabled = value;
                OnPropertyChanged(nameof(MotionBlurEnabled));
            }
        }

        public KeyFrameModel(Keyframe keyframe) {
            TimeUs = keyframe.presentationTime;
            Easing = keyframe.easing;
            MotionBlurEnabled = keyframe.motionBlurEnabled;
            MotionBlur = keyframe.motionBlur;
        }

        bool mMotionBlurEnabled;
    }
}
