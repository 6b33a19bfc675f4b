using System.ComponentModel;
using System.Runtime.CompilerServices;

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
    public class RSGOSyncPointModel : INotifyPropertyChanged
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
                OnPropertyChanged();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public RSGOSyncPointModel(ulong frameIndex, ulong centerTimeUs, double offset)
        {
            FrameIndex = frameIndex;
            CenterTimeUs = centerTimeUs;
            Offset = offset;
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private ReelSteadySyncPointState mState;
    }
}
