using JalteTor.Harmony;

namespace Player {
    /// <summary>
    /// The two views of the player. PLAYER is the default, so a new PlayerModel starts in it.
    /// </summary>
    public enum PlayerMode {
        PLAYER,
        REFRAME
    }

    /// <summary>
    /// PAUSED is the default, since playback starts paused.
    /// </summary>
    public enum PlayerStatus {
        PAUSED,
        PLAYING
    }

    /// <summary>
    /// Plain state of one player window; PlayerViewModel wraps each field and talks to the engine.
    /// </summary>
    public class PlayerModel {
        public PlayerMode Mode;
        public PlayerStatus Status;

        public bool IsVolumeEnabled;
        public float Volume;
        public bool IsFullScreen;

        public bool HorizonLevel;
        public bool WorldLock;

        public ulong MediaTimeUs;
        public bool Loop;
        public (ulong startUs, ulong endUs)? MediaTimeRange;
        public (ulong startUs, ulong endUs)? CacheTimeRange;

        public AspectRatio AspectRatio;
    }

    /// <summary>
    /// What a seek is relative to: Begin seeks to the given time, Current moves by it.
    /// </summary>
    public enum SeekPosition {
        Begin,
        Current
    }

    public static class Player_Constants {
        /// <summary>
        /// Signed, so that a backward step can be written as a negative count of seconds.
        /// </summary>
        public const long SEC_TO_USEC = 1000000;
    }
}
