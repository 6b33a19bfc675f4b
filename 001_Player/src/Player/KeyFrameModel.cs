using JalteTor.Harmony;

namespace Player {
    /// <summary>
    /// One reframe keyframe as the timeline shows it. The engine's key hands over only its time;
    /// the edit values start at their defaults and are sent with the key on every update.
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
        }

        bool mMotionBlurEnabled;
    }
}
