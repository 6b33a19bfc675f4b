namespace Player {
    /// <summary>
    /// The timeline's modes. PLAYBACK is the default, so a new ScrubberModel starts in it.
    /// </summary>
    public enum ScrubberMode {
        PLAYBACK,
        TRIM_PLAYBACK,
        REFRAME,
        TRIM_REFRAME,
        TRANSITION_REFRAME,
        SYNC_POINT_PLAYBACK,
        SYNC_POINT_ADJUST
    }

    /// <summary>
    /// What the timeline cursor does, or what the user is doing; NONE is the default.
    /// </summary>
    public enum ScrubberAction {
        NONE,
        SELECT_TRIM_START,
        SELECT_TRIM_END,
        SELECT_TRIM_INVALID,
        UPDATE_TRIM,
        ADD_KEYFRAME,
        EDIT_KEYFRAME,
        UPDATE_KEYFRAME,
        UPDATE_KEYFRAME_EASING,
        UPDATE_KEYFRAME_REMOVE,
        ADD_SYNC_POINT,
        EDIT_SYNC_POINT
    }

    /// <summary>
    /// One labelled step of the timeline. ScrubberModel reuses these objects and rewrites their
    /// values, so both notify.
    /// </summary>
    public class ScrubberTimelineStepModel : ViewModelBase {
        public ulong TimeUs {
            get { return mTimeUs; }
            set {
                mTimeUs = value;
                OnPropertyChanged(nameof(TimeUs));
            }
        }

        public double Offset {
            get { return mOffset; }
            set {
                mOffset = value;
                OnPropertyChanged(nameof(Offset));
            }
        }

        ulong mTimeUs;
        double mOffset;
    }
}
