using Player;

namespace JalteTor.Feature.ReelSteady
{
    /// <summary>
    /// READY is the default: a point the engine confirmed can be edited or removed at once.
    /// </summary>
    public enum ReelSteadySyncPointState
    {
        READY,
        CREATING,
        DELETING
    }

    /// <summary>
    /// One ReelSteady sync point on the timeline. The state notifies, since a point shown while
    /// it is being created or deleted changes state in place.
    /// </summary>
    public class RSGOSyncPointModel : ViewModelBase
    {
        /// <summary>
        /// Width of the loop played around a sync point while its offset is adjusted, in
        /// microseconds.
        /// </summary>
        public static readonly ulong ADJUST_LOOPING_DURATION = 4000000;

        public ulong FrameIndex { get; }
        public ulong CenterTimeUs { get; }
        public double Offset { get; }

        public ReelSteadySyncPointState State
        {
            get { return mState; }
            set
            {
                mState = value;
                OnPropertyChanged(nameof(State));
            }
        }

        public RSGOSyncPointModel(ulong frameIndex, ulong centerTimeUs, double offset)
        {
            FrameIndex = frameIndex;
            CenterTimeUs = centerTimeUs;
            Offset = offset;
        }

        private ReelSteadySyncPointState mState;
    }
}
