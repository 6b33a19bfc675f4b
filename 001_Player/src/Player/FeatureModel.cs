using JalteTor.Harmony;
using JalteTor.Storage;
using System.Collections.Generic;
using System.IO;

namespace Player {
    /// <summary>
    /// The Player's optional features. Arrays are indexed by the value, so the values run from 0
    /// without gaps.
    /// </summary>
    public enum Feature {
        REEL_STEADY = 0
    }

    /// <summary>
    /// One feature of the opened media: whether it is on, its settings (an RSGOModel for
    /// ReelSteady) and the engine handlers connected for it (a ReelSteadyEvents).
    /// </summary>
    public class FeatureModel {
        public bool Enabled;
        public object Data;
        public object Events;

        /// <summary>
        /// The feature's cache file of a media file lives in a folder of the feature in the
        /// application data folder, named like the media's reframe file, so reopening the media
        /// finds it. With copy set, a fresh name is given for a per-export copy.
        /// </summary>
        public static string GetCachedFilePath(Feature feature, string mediaFilePath, bool copy = false) {
            string folder = Path.Combine(FileHelper.AppDataFolder, feature.ToString());
            Directory.CreateDirectory(folder);
            string name = Path.GetFileNameWithoutExtension(FileHelper.GetReframeFilePath(mediaFilePath, copy));
            return Path.Combine(folder, name + ".cache");
        }
    }

    /// <summary>
    /// Whether a feature can run on the opened media, and what it offers there (an RSGODescModel
    /// for ReelSteady).
    /// </summary>
    public class FeatureDescModel {
        public ErrorCode SupportStatus;
        public object Desc;
    }

    public class RSGODescModel {
        /// <summary>
        /// The stabilized output size for each aspect ratio.
        /// </summary>
        public Dictionary<AspectRatio, (uint width, uint height)> AspectRatioToResolution = new Dictionary<AspectRatio, (uint width, uint height)>();
    }

    /// <summary>
    /// The handlers connected to the ReelSteady component's signals. They are kept so that
    /// Disconnect gets the same delegate instances that Connect got.
    /// </summary>
    public class ReelSteadyEvents {
        public SignalReelSteadyStateChanged.ChangedDelegate OnStateChanged;
        public SignalErrorULongULongDouble.ChangedDelegate OnSyncPointAdded;
        public SignalErrorULong.ChangedDelegate OnSyncPointRemoved;
        public SignalVoid.ChangedDelegate OnAllSyncPointsRemoved;
    }
}
