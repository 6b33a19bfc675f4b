/*
 * Runs a media player on top of an engine scene. The constructor builds a scene with camera,
 * playback and media-list entities. Open loads one file under the media list and configures
 * playback, and Close and Release tear that down again. Many setters store their value in Model or
 * a field, raise a property change and, once playback exists, queue a script on mScene that pushes
 * the value into the engine components. The load, error, key-frame and sync-point handlers post
 * their updates through the WPF dispatcher. Optional features live in mFeatures by enum index,
 * reframe mode adds a Reframe component mirrored into KeyFrames, and trimming and frame extraction
 * run on worker tasks.
 */
using JalteTor;
using JalteTor.Core.Log;
using JalteTor.Feature.ReelSteady;
using JalteTor.Harmony;
using JalteTor.Storage;
using JalteTor.Utils;
using Player.Utils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;
using Timer = System.Timers.Timer;
using Error = JalteTor.Harmony.Error;
using ErrorCode = JalteTor.Harmony.ErrorCode;

namespace Player {
    public class PlayerViewModel : ViewModelBase {

        /// <summary>
        /// Raised with app-level errors: scene errors go through OnErrorInternal on the dispatcher,
        /// and Open, frame extraction and a deleted open file raise it directly.
        /// </summary>
        public delegate void ErrorDelegate(Utils.Error error);
        public event ErrorDelegate OnError;

        public delegate void OnFullScreenStateChangedDelegate(bool fullscreen);
        public event OnFullScreenStateChangedDelegate OnFullScreenStateChanged;

        public delegate void OnModeChangedDelegate(PlayerMode mode);
        public event OnModeChangedDelegate OnModeChanged;

        public delegate void OnMediaLoadedDelegate();
        public event OnMediaLoadedDelegate OnMediaLoaded;

        public delegate void OnMediaOpenedDelegate();
        public event OnMediaOpenedDelegate OnMediaOpened;

        public delegate void OnMediaClosedDelegate();
        public event OnMediaClosedDelegate OnMediaClosed;

        /// <summary>
        /// Raised from OnMediaProgressedInternal inside the playback's OnProgressed callback, not
        /// through the dispatcher, and only when the reported time differs from Model.MediaTimeUs.
        /// </summary>
        public delegate void OnMediaProgressedDelegate(ulong timeUs, ulong durationUs);
        public event OnMediaProgressedDelegate OnMediaProgressed;

        /// <summary>
        /// Raised by SetEnableFeature on the dispatcher with the feature, the requested state and
        /// the result code. Close disables features through the internal method, so closing raises
        /// none.
        /// </summary>
        public event Action<Feature, bool, ErrorCode> FeatureEnableChanged;
        /// <summary>
        /// Raised when an enable succeeds on a media with no cached feature file and the first
        /// settings were applied. It is raised in the enable's task continuation, not through the
        /// dispatcher.
        /// </summary>
        public event Action<Feature> FirstTimeFeatureApplied;

        public event Action ReelSteadySyncPointAdded;
        public event Action ReelSteadySyncPointRemoved;
        /// <summary>
        /// Carries the new state, whether sync-point editing and horizon leveling are available,
        /// and the callback's error code, all read in OnReelSteadyStateChangedInternal before
        /// marshalling.
        /// </summary>
        public event Action<ReelSteadyState, bool, bool, ErrorCode> ReelSteadyStateChanged;
        /// <summary>
        /// Raised on the dispatcher after ReelSteady is disabled, right after the media's adjusted
        /// resolution is cleared.
        /// </summary>
        public event Action ResetSyncPointsRequested;

        /// <summary>
        /// Index of the 0 entry in mPlaybackSpeeds, used as the paused index: 4 selects speed 0,
        /// and 5 selects speed 1.
        /// </summary>
        private static readonly int mPlaybackSpeedPaused = 4;

        private ReelSteadyAction mLastReelSteadyAction;
        private bool mShowSyncPointsControls;
        private bool mAccessingStore;
        private AppStore.Service mStoreService;
        /// <summary>
        /// Kept so Release can unsubscribe the same delegate instance the constructor added; a new
        /// lambda would not match it.
        /// </summary>
        private Action<bool> mOnSearchingForStoreProducts;

        public PlayerModel Model;
        private EngineImage mEngineImage;
        /// <summary>
        /// Window handle taken from mEngineImage in Open and handed to the playback as OutputWindow
        /// again after grid changes, size changes and non-preview feature updates.
        /// </summary>
        private nint mEngineImageHandle;

        private MediaModel mMedia;
        private GestureCameraViewModel mCameraViewModel;
        private bool mIsMediaLoaded;
        private ObservableCollection<KeyFrameModel> mKeyFrames;
        private ObservableCollection<RSGOSyncPointModel> mSyncPoints;

        private Scene mScene;
        private EntityHandle mMediaListEntity;
        private EntityHandle mMediaEntity;
        private EntityHandle mPlaybackEntity;
        private EntityHandle mCameraEntity;
        private MediaAsset mMediaAsset;
        private MediaStabilization mMediaStabilization;
        private Transform mTransform;
        private Camera mCamera;
        private AudioEmitter mAudioEmitter;
        private Reframe mReframe;
        private JalteTor.Harmony.Player mPlayback;

        private ExporterResolution mResolution;
        private List<ExporterResolution> mPunchResolutions;

        private GraphicsSettings.QualityType mQuality;
        private ProjectionFormat mProjection;

        private bool mIsHorizonLevelEnabled;
        private bool mIsWorldLockEnabled;

        /// <summary>
        /// Camera state stored by SaveTransform and written back by RestoreTransform; the two
        /// fields only change together.
        /// </summary>
        private Matrix44 mCachedTransform;
        private float mCachedLensZoom;

        private bool mReframeGrid;

        /// <summary>
        /// Indexed by (int)Feature, so Feature's values must run from 0 to its count minus one. It
        /// is null until Open passes its checks and again after Close, and an entry stays null
        /// until its feature is first enabled.
        /// </summary>
        private FeatureModel[] mFeatures;
        private ReelSteadyState mReelSteadyState = ReelSteadyState.READY;
        private bool mSyncPointsGeneratedBefore = true; // Default behavior

        // Frame-by-frame stepping
        private int[] mPlaybackSpeeds = new int[] { -10, -5, -2, -1, 0, 1, 2, 5, 10 };
        /// <summary>
        /// Moved by Status, Close and the speed-stepping methods; SendPlaybackSpeed turns the index
        /// into both a speed and a play or pause status.
        /// </summary>
        private int mCurrentPlaybackSpeedIndex = mPlaybackSpeedPaused;

        /// <summary>
        /// Open reads EngineWindowHandle from this image, so it has to be assigned before the first
        /// Open.
        /// </summary>
        public EngineImage Image { get { return mEngineImage; } set { mEngineImage = value; OnPropertyChanged(nameof(Image)); } }

        public GestureCameraViewModel Camera { get { return mCameraViewModel; } }
        public MediaModel Media { get { return mMedia; } }

        public PlayerMode Mode {
            get {
                return Model.Mode;
            }
            set {
                if (Model.Mode == value) {
                    return;
                }
                // Playback is paused before anything else changes. The properties below read the
                // mode, so each is raised for the new value.
                Status = PlayerStatus.PAUSED;

                Model.Mode = value;
                OnPropertyChanged(nameof(Mode));
                OnPropertyChanged(nameof(IsWorldLockEnabled));
                OnPropertyChanged(nameof(IsHorizonLevelEnabled));
                OnPropertyChanged(nameof(IsKeyFrameEnabled));
                OnPropertyChanged(nameof(CanExport));
                OnPropertyChanged(nameof(CanEnterTrimMode));
                OnPropertyChanged(nameof(Resolutions));
                OnPropertyChanged(nameof(AspectRatios));

                switch (Model.Mode) {
                    case PlayerMode.PLAYER:
                        // Undoes what the REFRAME branch sets up: fisheye correction back to 0,
                        // the playback unlinked from its reframe entity, and the Reframe component
                        // removed from the playback entity.
                        mScene.InjectScriptAsync((EntityHandle root) => {
                            mCamera.LensFishEye.Data = 0;
                            mPlayback.ReframeEntity.Data = null;
                            mReframe = null;
                            mPlaybackEntity.RemoveComponent<Reframe>();
                            return null;
                        });
                        // Cleared before AspectRatio is set below, so the AspectRatio setter finds
                        // no key frames and does not serialize a reframe that is being removed.
                        mKeyFrames.Clear();
                        ReframeGrid = false;
                        AspectRatio = mMedia.AspectRatio;
                        break;

                    case PlayerMode.REFRAME:
                        if (Media.Type == PlayerMedia.SPHERICAL_VIDEO) {
                            // The path is computed here and captured. The script attaches Reframe
                            // to the playback entity, connects the handlers that fill KeyFrames,
                            // sets duration, camera and file, and links the playback to its
                            // reframe entity.
                            string reframeFilepath = FileHelper.GetReframeFilePath(Media.FilePath);
                            mScene.InjectScriptAsync((EntityHandle root) => {
                                mReframe = mPlaybackEntity.InsertComponent<JalteTor.Harmony.Player, Reframe>();
                                mReframe.OnKeyAdded.Connect(OnKeyFrameAdded);
                                mReframe.OnKeyRemoved.Connect(OnKeyFrameRemoved);
                                mReframe.Duration.Data = mMedia.DurationUs;
                                mReframe.CameraEntity.Data = mCameraEntity;
                                mReframe.FilePath.Data = reframeFilepath;
                                mPlayback.ReframeEntity.Data = mPlaybackEntity;
                                return null;
                            });
                        }
                        // Reframe mode always starts at AUTO, but only spherical video gets a
                        // Reframe component and key frames.
                        AspectRatio = AspectRatio.AUTO;
                        break;
                }
                if (OnModeChanged != null) {
                    OnModeChanged.Invoke(Model.Mode);
                }
            }
        }

        public ProjectionFormat Projection {
            get {
                return mProjection;
            }
            set {
                mProjection = value;
                // The value is stored even before playback exists; Open overwrites mProjection for
                // each file, REFRAME for spherical media and FLAT otherwise.
                if (mPlayback != null) {
                    mScene.InjectScriptAsync((EntityHandle root) => {
                        mPlayback.OutputProjection.Data = mProjection;
                        return null;
                    });
                }
                OnPropertyChanged(nameof(Projection));
            }
        }

        public bool IsVolumeEnabled {
            get {
                return Model.IsVolumeEnabled;
            }
            set {
                Model.IsVolumeEnabled = value;
                // The next window starts with the volume chosen last.
                App.Instance.Settings.PlayerVolumeMuted = !value;
                if (mAudioEmitter != null) {
                    // Volume reads 0 while muted, so it is read after Model.IsVolumeEnabled
                    // changed and captured for the script: muting sends 0 and unmuting sends
                    // Model.Volume.
                    float volume = Volume;
                    OnPropertyChanged(nameof(Volume));
                    mScene.InjectScriptAsync((EntityHandle root) => {
                        mAudioEmitter.Volume.Data = volume;
                        return null;
                    });
                }
                OnPropertyChanged(nameof(IsVolumeEnabled));
            }
        }

        public float Volume {
            get {
                return !Model.IsVolumeEnabled ? 0.0f : Model.Volume;
            }
            set {
                Model.Volume = value;
                App.Instance.Settings.PlayerVolume = value;
                // Zero means mute: Model.Volume stays 0, and the IsVolumeEnabled setter sends 0
                // and raises Volume, so this path returns without raising it a second time.
                if (value == 0) {
                    IsVolumeEnabled = false;
                    return;
                } else {
                    // Model.Volume already holds the new value, so an unmute here sends it through
                    // the IsVolumeEnabled setter, and the script below sends it again when the
                    // emitter exists.
                    if (!IsVolumeEnabled) {
                        IsVolumeEnabled = true;
                    }
                    if (mAudioEmitter != null) {
                        mScene.InjectScriptAsync((EntityHandle root) => {
                            mAudioEmitter.Volume.Data = value;
                            return null;
                        });
                    }
                }
                OnPropertyChanged(nameof(Volume));
            }
        }

        public bool IsHorizonLevelEnabled {
            get {
                // Availability, not the setting itself: true only with the stored flag,
                // Media.HasGpmf, player mode and spherical video. The Mode setter raises it
                // whenever the mode changes.
                return mIsHorizonLevelEnabled && Media.HasGpmf && Mode == PlayerMode.PLAYER && Media.Type == PlayerMedia.SPHERICAL_VIDEO;
            }
            set {
                mIsHorizonLevelEnabled = value;
                OnPropertyChanged(nameof(IsHorizonLevelEnabled));
            }
        }

        public bool HorizonLevel {
            get {
                return Model.HorizonLevel;
            }
            set {
                Model.HorizonLevel = value;
                if (mMediaStabilization != null) {
                    // The script reads HorizonLevel and WorldLock when it runs, so both flags
                    // reach the stabilization component together. The WorldLock setter sends the
                    // same combined value.
                    mScene.InjectScriptAsync((EntityHandle root) => {
                        mMediaStabilization.Current.Data = HorizonLevel.Generate(WorldLock);
                        return null;
                    });
                }
                OnPropertyChanged(nameof(HorizonLevel));
            }
        }

        public bool IsWorldLockEnabled {
            get {
                return mIsWorldLockEnabled && Media.HasGpmf && Mode == PlayerMode.PLAYER && Media.Type == PlayerMedia.SPHERICAL_VIDEO;
            }
            set {
                mIsWorldLockEnabled = value;
                OnPropertyChanged(nameof(IsWorldLockEnabled));
            }
        }

        public bool WorldLock {
            get {
                return Model.WorldLock;
            }
            set {
                Model.WorldLock = value;
                if (mMediaStabilization != null) {
                    mScene.InjectScriptAsync((EntityHandle root) => {
                        mMediaStabilization.Current.Data = HorizonLevel.Generate(WorldLock);
                        return null;
                    });
                }
                OnPropertyChanged(nameof(WorldLock));
            }
        }

        public PlayerStatus Status {
            get {
                return Model.Status;
            }
            set {
                // Ignored before playback exists or when the value is unchanged. The speed index
                // is reset to paused when pausing, and to 1x when playing from that index.
                if (Model.Status == value || mPlayback == null) {
                    return;
                }
                Model.Status = value;
                mScene.InjectScriptAsync((EntityHandle root) => {
                    switch (value) {
                        case PlayerStatus.PAUSED:
                            mPlayback.Pause();
                            mCurrentPlaybackSpeedIndex = mPlaybackSpeedPaused;
                            break;
                        case PlayerStatus.PLAYING:
                            // Playing moves an interactive reframe to RESUME, as a seek in
                            // MediaTimeUs does. The gesture camera's OnPreChanged handler set up
                            // in Open moves it the other way, to INTERACTIVE.
                            if (mReframe != null && mReframe.Mode.Data == Reframe.ModeType.INTERACTIVE) {
                                mReframe.Mode.Data = Reframe.ModeType.RESUME;
                            }
                            mPlayback.Start();
                            // Example: paused at index 4 (speed 0), playing selects index 5 and
                            // sends speed 1. If DecrementPlaybackSpeed moved the index to 3 first,
                            // it is not the paused index, so speed -1 is sent.
                            if (mCurrentPlaybackSpeedIndex == mPlaybackSpeedPaused) {
                                mCurrentPlaybackSpeedIndex = mPlaybackSpeedPaused + 1;
                            }
                            mPlayback.Speed.Data = mPlaybackSpeeds[mCurrentPlaybackSpeedIndex];
                            break;
                    }
                    return null;
                });
                OnPropertyChanged(nameof(Status));
            }
        }

        public bool IsFullScreen {
            get {
                return Model.IsFullScreen;
            }
            set {
                if (Model.IsFullScreen == value) {
                    return;
                }
                Model.IsFullScreen = value;
                if (OnFullScreenStateChanged != null) {
                    OnFullScreenStateChanged.Invoke(Model.IsFullScreen);
                }
                OnPropertyChanged(nameof(IsFullScreen));
            }
        }

        public bool IsMediaLoaded {
            get {
                return mIsMediaLoaded;
            }
        }
        public PlayerMedia MediaType {
            get {
                return mMedia.Type;
            }
        }
        public bool IsMediaImage {
            get {
                return mMedia.IsImage;
            }
        }
        public bool IsMediaVideo {
            get {
                return mMedia.IsVideo;
            }
        }
        public bool IsMediaSpherical {
            get {
                return mMedia.IsSpherical;
            }
        }
        public bool HasMediaGPMF {
            get {
                return mMedia.HasGpmf;
            }
        }
        public string MediaFilePath {
            get {
                return mMedia.FilePath;
            }
        }

        public AspectRatio MediaAspectRatio {
            get {
                return mMedia.AspectRatio;
            }
        }
        public uint MediaWidth {
            get {
                return mMedia.Width;
            }
        }
        public uint MediaHeight {
            get {
                return mMedia.Height;
            }
        }
        public ulong MediaFramerateNumerator {
            get {
                return mMedia.FramerateNumerator;
            }
        }
        public ulong MediaFramerateDenominator {
            get {
                return mMedia.FramerateDenominator;
            }
        }
        public double MediaFrameDurationUs {
            get {
                // Seconds per frame is denominator over numerator, scaled by
                // Player_Constants.SEC_TO_USEC. MediaTimeUs and AddSyncPoint divide a time by this
                // value to get a frame index.
                return ((double)mMedia.FramerateDenominator / (double)mMedia.FramerateNumerator) * Player_Constants.SEC_TO_USEC;
            }
        }

        public ulong MediaTimeUs {
            get {
                return Model.MediaTimeUs;
            }
            set {
                if (Model.MediaTimeUs == value) {
                    return;
                }
                // The previous time is kept so the frame indexes before and after the change can
                // be compared.
                ulong previousTimeUs = Model.MediaTimeUs;
                Model.MediaTimeUs = value;
                if (mPlayback != null) {
                    // A seek is queued only when the frame index changes. With frames lasting D, a
                    // move from 0.2D to 0.9D stays on index 0 and only updates Model, while a move
                    // to 1.1D gives index 1 and seeks. The script seeks to Model.MediaTimeUs as it
                    // is when it runs, so the latest time wins.
                    ulong previousFrameIndex = (ulong)(previousTimeUs / MediaFrameDurationUs);
                    ulong frameIndex = (ulong)(value / MediaFrameDurationUs);
                    if (previousFrameIndex != frameIndex) {
                        mScene.InjectScriptAsync((EntityHandle root) => {
                            if (mReframe != null && mReframe.Mode.Data == Reframe.ModeType.INTERACTIVE) {
                                mReframe.Mode.Data = Reframe.ModeType.RESUME;
                            }
                            mPlayback.Seek(Model.MediaTimeUs);
                            return null;
                        });
                    }
                }
                OnPropertyChanged(nameof(MediaTimeUs));
            }
        }
        public ulong MediaDurationUs {
            get {
                return mMedia.DurationUs;
            }
        }

        public bool Loop {
            get {
                return Model.Loop;
            }
            set {
                Model.Loop = value;
                // OnMediaFinishedInternal also reads Loop to decide whether reaching the end jumps
                // to the duration and pauses.
                if (mPlayback != null) {
                    mScene.InjectScriptAsync((EntityHandle root) => {
                        mPlayback.Loop.Data = value;
                        return null;
                    });
                }
                OnPropertyChanged(nameof(Loop));
            }
        }

        public (ulong startUs, ulong endUs)? MediaTimeRange {
            get {
                return Model.MediaTimeRange;
            }
            set {
                Model.MediaTimeRange = value;
                // A null range is sent to the playback as TimeRange(0, 0); CacheTimeRange below
                // does the same.
                if (mPlayback != null) {
                    mScene.InjectScriptAsync((EntityHandle root) => {
                        TimeRange timeRange = value.HasValue ? new TimeRange(value.Value.startUs, value.Value.endUs) : new TimeRange(0, 0);
                        mPlayback.MediaTimeRange.Data = timeRange;
                        return null;
                    });
                }
                OnPropertyChanged(nameof(MediaTimeRange));
            }
        }

        public (ulong startUs, ulong endUs)? CacheTimeRange {
            get {
                return Model.CacheTimeRange;
            }
            set {
                Model.CacheTimeRange = value;
                if (mPlayback != null) {
                    mScene.InjectScriptAsync((EntityHandle root) => {
                        TimeRange timeRange = value.HasValue ? new TimeRange(value.Value.startUs, value.Value.endUs) : new TimeRange(0, 0);
                        mPlayback.CacheTimeRange.Data = timeRange;
                        return null;
                    });
                }
                OnPropertyChanged(nameof(CacheTimeRange));
            }
        }

        public bool ReframeGrid {
            get {
                return mReframeGrid;
            }
            set {
                // The grid can only be on in REFRAME mode, so asking for it in PLAYER mode stores
                // and sends false. Without a scene the field keeps its old value, though the
                // change is still raised.
                bool enable = value && Mode == PlayerMode.REFRAME;
                if (mScene != null) {
                    mReframeGrid = enable;
                    mScene.InjectScriptAsync((EntityHandle root) => {
                        if (enable) {
                            mPlaybackEntity.AddComponent<EffectGrid>();
                        } else {
                            mPlaybackEntity.RemoveComponent<EffectGrid>();
                        }
                        // The output window is assigned again after the effect is added or
                        // removed, the same step OnImageSizeChanged and a non-preview
                        // UpdateFeature take.
                        mPlayback.OutputWindow.Data = mEngineImageHandle;
                        return null;
                    });
                }
                OnPropertyChanged(nameof(ReframeGrid));
            }
        }

        public AspectRatio AspectRatio {
            get {
                return Model.AspectRatio;
            }
            set {
                Model.AspectRatio = value;
                OnPropertyChanged(nameof(AspectRatio));
                if (mCameraViewModel != null) {
                    (uint width, uint height) = value.ToTuple((Media.Width, Media.Height));
                    // The ratio's ToTuple is given the media's width and height, and its result
                    // becomes the gesture camera's aspect size.
                    mCameraViewModel.AspectRatio = new SizeFloat(width, height);
                }
                // With key frames present, the reframe data is serialized again after a ratio
                // change; with none, nothing is written.
                if (mKeyFrames.Count > 0 && mReframe != null) {
                    mScene.InjectScriptAsync((EntityHandle root) => { return mReframe.Serialize(); });
                }
            }
        }

        public ExporterResolution Resolution {
            get {
                return mResolution;
            }
            set {
                mResolution = value;
                // PunchResolutions is raised too, so controls bound to both lists refresh
                // together.
                if (mPlayback != null) {
                    mScene.InjectScriptAsync((EntityHandle root) => {
                        mPlayback.SphericalResolution.Data = mResolution.GetSizeUInt();
                        return null;
                    });
                }
                OnPropertyChanged(nameof(PunchResolutions));
                OnPropertyChanged(nameof(Resolution));
            }
        }

        public IEnumerable<ExporterResolution> PunchResolutions {
            get {
                return mPunchResolutions;
            }
        }

        public IEnumerable<ExporterResolution> Resolutions {
            get {
                // Recomputed on every read from mode, media type and size; the Mode setter and
                // OnMediaLoadedInternal raise it.
                return ExporterFileModel.GetAvailableResolution(Mode == PlayerMode.REFRAME, Media.Type == PlayerMedia.SPHERICAL_VIDEO, Media.Width, Media.Height);
            }
        }

        /// <summary>
        /// The ratios a reframe is shown and exported at: AUTO and those AspectRatioExtensions
        /// gives a size for, as ReelSteady offers them. None in player mode.
        /// </summary>
        public IEnumerable<AspectRatio> AspectRatios {
            get {
                return Mode == PlayerMode.REFRAME ? RSGOModel.AspectRatiosSupported : Enumerable.Empty<AspectRatio>();
            }
        }

        /// <summary>
        /// Key frames exist only where the Mode setter adds a Reframe component: reframe mode on
        /// spherical video.
        /// </summary>
        public bool IsKeyFrameEnabled { get { return Mode == PlayerMode.REFRAME && Media.Type == PlayerMedia.SPHERICAL_VIDEO; } }

        /// <summary>
        /// Export and frame extraction read the feature table, which a file that failed to open
        /// leaves null.
        /// </summary>
        public bool CanExport {
            get {
                if (mReelSteadyState != ReelSteadyState.READY) {
                    return false;
                }
                return IsMediaVideo && mFeatures != null;
            }
        }

        public bool CanEnterTrimMode {
            get {
                // Unlike CanExport, trimming does not need the feature table, so a file with
                // unsupported features can still be trimmed once it is READY.
                if (mReelSteadyState != ReelSteadyState.READY) {
                    return false;
                }
                return IsMediaVideo;
            }
        }

        public bool CanExtractFrame {
            get {
                if (mReelSteadyState != ReelSteadyState.READY) {
                    return false;
                }
                // Spherical images qualify too, since ExtractFrame has a spherical path in player
                // mode.
                return (IsMediaVideo || IsMediaSpherical) && mFeatures != null;
            }
        }

        public ReelSteadyState ReelSteadyState {
            get {
                return mReelSteadyState;
            }
            set {
                // The three Can* properties depend on READY, so each state change raises them.
                mReelSteadyState = value;
                OnPropertyChanged(nameof(ReelSteadyState));
                OnPropertyChanged(nameof(CanExport));
                OnPropertyChanged(nameof(CanEnterTrimMode));
                OnPropertyChanged(nameof(CanExtractFrame));
            }
        }
        public ReelSteadyAction LastReelSteadyAction {
            get {
                return mLastReelSteadyAction;
            }
            set {
                mLastReelSteadyAction = value;
                OnPropertyChanged(nameof(LastReelSteadyAction));
            }
        }
        public bool ShowSyncPointsControls {
            get {
                return mShowSyncPointsControls;
            }
            set {
                mShowSyncPointsControls = value;
                OnPropertyChanged(nameof(ShowSyncPointsControls));
            }
        }
        public bool SyncPointsGeneratedBefore {
            get {
                return mSyncPointsGeneratedBefore;
            }
            set {
                mSyncPointsGeneratedBefore = value;
                OnPropertyChanged(nameof(SyncPointsGeneratedBefore));
            }
        }
        public bool AccessingStore {
            get {
                return mAccessingStore;
            }
            set {
                mAccessingStore = value;
                OnPropertyChanged(nameof(AccessingStore));
            }
        }
        public ObservableCollection<KeyFrameModel> KeyFrames {
            get {
                return mKeyFrames;
            }
        }

        public ObservableCollection<RSGOSyncPointModel> SyncPoints {
            get {
                return mSyncPoints;
            }
        }

        public PlayerViewModel(PlayerModel playerModel) {
            // Only Model is set; the scene, media model, collections and watcher handlers are
            // created by the other constructor.
            Model = playerModel;
        }

        public PlayerViewModel(AppStore.Service service) {
            // Volume and mute come from settings. Horizon level and world lock start on, and each
            // Open then sets both from Media.HasGpmf.
            Model = new PlayerModel {
                // Player model
                IsVolumeEnabled = !App.Instance.Settings.PlayerVolumeMuted,
                Volume = App.Instance.Settings.PlayerVolume,
                IsFullScreen = false,
                HorizonLevel = true,
                WorldLock = true,
            };

            mMedia = new MediaModel();
            mKeyFrames = new ObservableCollection<KeyFrameModel>();
            mSyncPoints = new ObservableCollection<RSGOSyncPointModel>();

            // The fixed list returned by PunchResolutions; it does not change with the media.
            mPunchResolutions = new List<ExporterResolution>() {
                ExporterResolution.WIDTH_5376_HEIGHT_2688,
                ExporterResolution.WIDTH_3840_HEIGHT_1920,
                ExporterResolution.WIDTH_3072_HEIGHT_1536,
                ExporterResolution.WIDTH_1920_HEIGHT_1080,
                ExporterResolution.WIDTH_1280_HEIGHT_720
            };

            // Create scene
            ExpectedScene expectedScene = App.Instance.Engine.CreateScene();
            // Without a scene the error is reported and construction stops, so the entity tree,
            // watcher handlers and store subscription below are never set up.
            if (expectedScene.Error != null) {
                OnErrorInternal(expectedScene.Error);
                return;
            }
            mScene = expectedScene.Value;
            mScene.OnError.Connect(OnErrorInternal);

            // Inject script
            mScene.InjectScriptSync((EntityHandle root) => {
                // Builds the tree the rest of the class relies on: MediaList for per-file
                // entities, Camera with Transform and Camera components, and Playback with the
                // player component linked to that camera.
                mMediaListEntity = root.AddChild("MediaList");

                // Camera
                mCameraEntity = root.AddChild("Camera");
                mTransform = mCameraEntity.AddComponent<Transform>();
                mCamera = mCameraEntity.AddComponent<Camera>();
                mCamera.Mode.Data = App.Instance.Settings.CameraMode;

                // Playback
                mPlaybackEntity = root.AddChild("Playback");
                mPlayback = mPlaybackEntity.AddComponent<JalteTor.Harmony.Player>();
                mPlayback.CameraEntity.Data = mCameraEntity;
                mPlayback.SeekMode.Data = PlayerSeekMode.FORWARD_PRESENTATION_TIME_ACCURATE;
                mPlayback.Flags.Data = CodecFlagExtensions.Generate(App.Instance.Settings.HardwareDecode, false);
                mPlayback.Threads.Data = App.Instance.Settings.DecodeThreads;
                // Two handlers on OnResourceCreated. This one fetches the AudioEmitter once the
                // playback has created it and applies the current Volume, and
                // OnMediaLoadedInternal follows. Until then the volume setters skip the engine.
                mPlayback.OnResourceCreated.Connect(() => {
                    mAudioEmitter = mPlaybackEntity.GetComponent<AudioEmitter>();
                    if (mAudioEmitter != null) {
                        // Volume is 0 while muted.
                        mAudioEmitter.Volume.Data = Volume;
                    }
                });
                mPlayback.OnResourceCreated.Connect(OnMediaLoadedInternal);
                mPlayback.OnProgressed.Connect(OnMediaProgressedInternal);
                mPlayback.OnEnded.Connect(OnMediaFinishedInternal);
                // Open sets this per file: true for flat media, false for spherical.
                mPlayback.OutputWindowHonorAspectRatio.Data = false;

                // Read, change, write back: each color field takes the stored setting, or
                // UNSPECIFIED when the setting has no value.
                ColorProfile overrideColorProfile = mPlayback.OverrideColorProfile.Data;
                overrideColorProfile.primaries = App.Instance.Settings.PlayerColorPrimaries ?? ColorPrimaries.UNSPECIFIED;
                overrideColorProfile.rgbTransferFunction = App.Instance.Settings.PlayerColorRGBTransferFunction ?? ColorRGBTransferFunction.UNSPECIFIED;
                overrideColorProfile.yuvTransferMatrix = App.Instance.Settings.PlayerColorYUVTransferMatrix ?? ColorYUVTransferMatrix.UNSPECIFIED;
                overrideColorProfile.nominalRange = App.Instance.Settings.PlayerColorNominalRange ?? ColorNominalRange.UNSPECIFIED;
                mPlayback.OverrideColorProfile.Data = overrideColorProfile;
                return null;
            }, false);

            // Release removes both watcher handlers and the store handler.
            App.Instance.Watcher.FileMoved += OnMediaMovedInternal;
            App.Instance.Watcher.FileDeleted += OnMediaDeletedInternal;
            mStoreService = service;
            mOnSearchingForStoreProducts = (bool searching) => { AccessingStore = searching; };
            service.SearchingForStoreProducts += mOnSearchingForStoreProducts;
        }

        public bool Open(string filepath) {
            // Close runs first, so any open, including the reopen after a file move, starts from a
            // paused scene with an empty media list; Start below resumes the scene.
            Close();

            // Post-init
            mEngineImageHandle = mEngineImage.EngineWindowHandle;
            mScene.Start();

            // Inject script
            mScene.InjectScriptSync((EntityHandle root) => {
                // Runs synchronously, because the metadata read just below uses mMediaAsset, which
                // this script assigns.
                mMediaEntity = mMediaListEntity.AddChild("Media0");
                mMediaAsset = mMediaEntity.AddComponent<MediaAsset>();
                mMediaAsset.FilePath.Data = filepath;
                return null;
            }, false);

            // Check media
            FileMetadata2 metadata = mMediaAsset.GetMetadata();
            if (metadata == null) {
                mMedia = new MediaModel();
            } else {
                // Features are checked only for video bitstreams, and .Result blocks until the
                // check ends; other media get a null feature list.
                FeatureDescModel[] featureDescs = metadata.GetType() == BitstreamFormat.VIDEO ? SceneHelper.CheckAllFeaturesSupport(mScene, mMediaEntity).Result : null;
                mMedia = new MediaModel(metadata, featureDescs);
            }
            // Each open resets time, stabilization flags and aspect ratio. Horizon level and world
            // lock start on only when the media has GPMF data.
            Model.MediaTimeUs = 0;
            Model.HorizonLevel = Media.HasGpmf;
            Model.WorldLock = Media.HasGpmf;
            Model.AspectRatio = mMedia.AspectRatio;
            IsHorizonLevelEnabled = true;
            IsWorldLockEnabled = true;
            mProjection = IsMediaSpherical ? ProjectionFormat.REFRAME : ProjectionFormat.FLAT;
            // HIGH quality only for the HEVC_L5_H visual format, MEDIUM for every other format.
            mQuality = mMedia.VisualFormat == BitstreamFormat.HEVC_L5_H ? GraphicsSettings.QualityType.HIGH : GraphicsSettings.QualityType.MEDIUM;

            // Update UI
            OnPropertyChanged(nameof(Projection));
            // Raised before the metadata check, so a failed open still refreshes the UI from the
            // empty MediaModel.
            OnPropertyChanged(nameof(AspectRatio));
            OnPropertyChanged(nameof(HorizonLevel));
            OnPropertyChanged(nameof(WorldLock));
            OnPropertyChanged(nameof(IsMediaImage));
            OnPropertyChanged(nameof(IsMediaVideo));
            OnPropertyChanged(nameof(IsMediaSpherical));
            OnPropertyChanged(nameof(IsKeyFrameEnabled));
            OnPropertyChanged(nameof(CanExport));
            OnPropertyChanged(nameof(CanEnterTrimMode));
            OnPropertyChanged(nameof(CanExtractFrame));

            // Check read settings
            if (metadata == null) {
                // Returning here, or for an unsupported format below, leaves mFeatures null and no
                // camera view model, so CanExport and CanExtractFrame stay false.
                Log.Warn("Failed to open file, metadata null");
                return false;
            }

            Log.Info($"Opened media with bitstream format {mMedia.MajorType}, projection format {mMedia.Projection}, size {mMedia.Size}, duration ms {mMedia.DurationUs}, frame rate {mMedia.FramerateNumerator}:{mMedia.FramerateDenominator}");

            // An unsupported visual format is reported through OnError and the open fails after
            // the UI refresh above.
            if (!mMedia.IsVisualFormatSupported()) {
                Utils.Error error = ErrorHelper.Create(Utils.ErrorCode.MEDIA_NOT_SUPPORTED);
                OnError.Invoke(error);
                return false;
            }

            if (mMedia.IsSpherical) {
                // Enum.GetValues lists values in ascending order of their underlying numbers. The
                // first entry whose height fits within the punch height wins, else
                // WIDTH_5376_HEIGHT_2688 stays. Example: with a punch height of 1920, an entry
                // 2688 high is skipped and one 1920 high is taken. The Resolution setter sends the
                // choice to the playback.
                uint height = mMedia.PunchHeight;
                ExporterResolution res = ExporterResolution.WIDTH_5376_HEIGHT_2688;
                foreach (ExporterResolution item in Enum.GetValues(typeof(ExporterResolution))) {
                    if (height >= item.GetSizeUInt().height) {
                        res = item;
                        break;
                    }
                }
                Resolution = res;
            }

            // A new gesture camera for each file. Its OnPreChanged handler switches a resuming
            // reframe to INTERACTIVE, while playing or seeking switches it back to RESUME.
            mCameraViewModel = new GestureCameraViewModel(mScene, mTransform, mCamera);
            mCameraViewModel.OnPreChanged += () => {
                if (Mode == PlayerMode.REFRAME && mReframe != null && mReframe.Mode.Data == Reframe.ModeType.RESUME) {
                    mScene.InjectScriptAsync((EntityHandle root) => {
                        mReframe.Mode.Data = Reframe.ModeType.INTERACTIVE;
                        return null;
                    });
                }
            };

            // Sized by the Feature enum count; from this point CanExport and CanExtractFrame can
            // become true.
            mFeatures = new FeatureModel[Enum.GetValues(typeof(Feature)).Length];
            OnPropertyChanged(nameof(CanExport));
            OnPropertyChanged(nameof(CanExtractFrame));

            if (OnMediaOpened != null) {
                OnMediaOpened.Invoke();
            }

            // Inject script
            mScene.InjectScriptAsync((EntityHandle root) => {
                // Queued, not waited for. The script adds stabilization for spherical media, sets
                // the camera aspect, output color format, window and quality, and links
                // MediaEntity to the playback. Loading is reported later through
                // OnResourceCreated.
                if (IsMediaSpherical) {
                    mMediaStabilization = mMediaEntity.AddComponent<MediaStabilization>();
                    mMediaStabilization.MediaEntity.Data = mMediaEntity;
                    mMediaStabilization.Current.Data = HorizonLevel.Generate(WorldLock);
                }
                (uint width, uint height) = mMedia.AspectRatio.ToTuple((mMedia.Width, mMedia.Height));
                mCamera.AspectRatio.Data = new SizeFloat(width, height);
                // Default render format; for video, the RGB format of the recommended codec
                // replaces it when CodecSupport finds one.
                BitstreamFormat renderFormat = BitstreamFormat.RGFFFFUINT8;
                if (mMedia.IsVideo) {
                    CodecCapabilities codecs = Utils.CodecSupport.Check(mMedia.VisualFormat, mMedia.SuggestedDecodeFormat, (mMedia.FramerateNumerator, mMedia.FramerateDenominator));
                    if (codecs.Recommended != null) {
                        renderFormat = Utils.CodecSupport.GetRGBFormat(codecs.Recommended.Format);
                    }
                }
                mPlayback.MediaEntity.Data = mMediaEntity;
                mPlayback.OutputColorFormat.Data = renderFormat;
                mPlayback.OutputWindow.Data = mEngineImageHandle;
                mPlayback.OutputWindowHonorAspectRatio.Data = !mMedia.IsSpherical;
                mPlayback.Quality.Data = mQuality;
                mPlayback.OutputProjection.Data = mProjection;
                return null;
            });
            return true;
        }

        public void Close() {
            // Stop all features
            if (mFeatures != null) {
                // Enabled features are turned off through the internal method, so no
                // FeatureEnableChanged is raised. The returned tasks are discarded, and
                // mScene.WaitScriptAsync is called before the entities they use are removed.
                foreach (Feature feature in Enum.GetValues(typeof(Feature))) {
                    FeatureModel model = mFeatures[(int)feature];
                    if (model != null && model.Enabled) {
                        _ = SetEnableFeatureInternal(feature, false, model.Data);
                    }
                }
                mScene.WaitScriptAsync();
            }

            // Stops watching the file that OnMediaLoadedInternal started watching.
            if (Media != null) {
                App.Instance.Watcher.RemoveFile(Media.FilePath);
            }
            // Key frames and ReelSteady state are reset even though the mode itself stays as it
            // was.
            mKeyFrames.Clear();
            ReelSteadyState = ReelSteadyState.READY;
            LastReelSteadyAction = ReelSteadyAction.NONE;
            ShowSyncPointsControls = false;
            SyncPointsGeneratedBefore = true;
            if (mCameraViewModel != null) {
                mCameraViewModel.Reset(CameraTransformFilter.SCALE_ONLY);
            }
            mCameraViewModel = null;
            // Destroy games objects
            if (mScene != null) {
                // Detaches stabilization and playback from the media entity before disposing it.
                // The second script then empties MediaList, and the scene stays paused until the
                // next Open starts it.
                mScene.InjectScriptSync((EntityHandle root) => {
                    if (mMediaStabilization != null) {
                        mMediaStabilization.MediaEntity.Data = null;
                    }
                    mMediaStabilization = null;
                    mPlayback.MediaEntity.Data = null;
                    mPlayback.ReframeEntity.Data = null;
                    if (mMediaEntity != null) {
                        mMediaEntity.Dispose();
                        mMediaEntity = null;
                    }
                    return null;
                }, mIsMediaLoaded);
                mScene.InjectScriptSync((EntityHandle root) => {
                    mMediaListEntity.RemoveAllChilds();
                    return null;
                }, false);
                mScene.Pause();
            }
            mFeatures = null;
            // Written to Model directly, not through Status, so no pause script is queued; the
            // speed index goes back to paused as well.
            Model.Status = PlayerStatus.PAUSED;
            mCurrentPlaybackSpeedIndex = mPlaybackSpeedPaused;
            OnPropertyChanged(nameof(Status));
            // Media becomes an empty MediaModel and the loaded flag is cleared, so IsMediaLoaded
            // stays false until the next OnResourceCreated.
            mMedia = new MediaModel();
            Model.MediaTimeUs = 0;
            mIsMediaLoaded = false;
            OnPropertyChanged(nameof(MediaType));
            OnPropertyChanged(nameof(IsMediaLoaded));
            if (OnMediaClosed != null) {
                OnMediaClosed.Invoke();
            }
        }

        public void Release() {
            // Close runs first, then the handlers are removed, the component references dropped
            // and the constructor's entity tree disposed.
            Close();
            App.Instance.Watcher.FileMoved -= OnMediaMovedInternal;
            App.Instance.Watcher.FileDeleted -= OnMediaDeletedInternal;
            if (mStoreService != null) {
                mStoreService.SearchingForStoreProducts -= mOnSearchingForStoreProducts;
            }
            mCameraViewModel = null;
            mTransform = null;
            mCamera = null;
            mAudioEmitter = null;
            mReframe = null;
            mPlayback = null;
            mMediaAsset = null;
            mMediaStabilization = null;
            if (mScene != null) {
                mScene.InjectScriptSync((EntityHandle root) => {
                    mPlaybackEntity.Dispose();
                    mCameraEntity.Dispose();
                    mMediaListEntity.RemoveAllChilds();
                    mMediaListEntity.Dispose();
                    root.RemoveAllChilds();
                    return null;
                }, false);
                // The scene is copied to a local for the task, because mScene is set to null right
                // after and the destroy runs on a pool thread.
                Scene scene = mScene;
                Task.Run(() => { App.Instance.Engine.DestroyScene(scene); });
                mScene = null;
            }
        }

        public object GetDataFeature(Feature feature) {
            // Needs an open media, because the feature table is indexed directly. Returns null for
            // a feature that was never enabled.
            FeatureModel model = mFeatures[(int)feature];
            return model != null ? model.Data : null;
        }

        public async Task<ErrorCode> SetEnableFeature(Feature feature, bool enabled, object data) {
            // Runs the internal enable, then posts FeatureEnableChanged to the dispatcher with the
            // result and returns that result unchanged.
            return await SetEnableFeatureInternal(feature, enabled, data)
                .ContinueWith((Task<ErrorCode> t) => {
                    Application.Current.Dispatcher.InvokeAsync(() => {
                        FeatureEnableChanged?.Invoke(feature, enabled, t.Result);
                    });
                    return t.Result;
                });
        }

        private async Task<ErrorCode> SetEnableFeatureInternal(Feature feature, bool enabled, object data) {
            // With no playback or no media entity there is nothing to enable or disable.
            if (mPlayback == null || mMediaEntity == null) {
                return ErrorCode.OPERATION_INVALID;
            }
            // Support comes from the MediaModel, which Open built with the descriptions from
            // SceneHelper.CheckAllFeaturesSupport.
            ErrorCode supportResult = Media.CheckFeatureSupport(feature).SupportStatus;
            if (supportResult != ErrorCode.SUCCESS) {
                return supportResult;
            }
            FeatureModel featureModel = mFeatures[(int)feature];
            // Asking for the current state is a success without engine work.
            if (featureModel != null && featureModel.Enabled == enabled) {
                return ErrorCode.SUCCESS;
            }

            // The model is created on first use. For REEL_STEADY it keeps one set of handler
            // delegates, so disabling can disconnect the same instances that enabling connected.
            if (featureModel == null) {
                featureModel = new FeatureModel();
                object events = null;
                switch (feature) {
                    case Feature.REEL_STEADY:
                        events = new ReelSteadyEvents() {
                            OnStateChanged = OnReelSteadyStateChangedInternal,
                            OnSyncPointAdded = OnReelSteadySyncPointAddedInternal,
                            OnSyncPointRemoved = OnReelSteadySyncPointRemovedInternal,
                            OnAllSyncPointsRemoved = OnReelSteadyAllSyncPointsRemovedInternal,
                        };
                        break;
                }
                featureModel.Events = events;
                mFeatures[(int)feature] = featureModel;
            }
            // State and data are stored before the engine call, so they stay set even when the
            // call fails.
            featureModel.Enabled = enabled;
            featureModel.Data = data;
            if (!enabled) {
                // Disable: disconnect the handlers and unlink the playback from the stabilized
                // entity. Then, on the dispatcher, clear the media's adjusted resolution and raise
                // ResetSyncPointsRequested.
                mScene.InjectScriptAsync((EntityHandle root) => {
                    switch (feature) {
                        case Feature.REEL_STEADY:
                            if (mMediaEntity == null || mPlayback.ReelSteadyEntity == null) {
                                break;
                            }
                            ReelSteady reelSteady = mMediaEntity.GetComponent<ReelSteady>();
                            ReelSteadyEvents reelSteadyEvents = (ReelSteadyEvents)featureModel.Events;
                            reelSteady.OnStateChanged.Disconnect(reelSteadyEvents.OnStateChanged);
                            reelSteady.OnSyncPointAdded.Disconnect(reelSteadyEvents.OnSyncPointAdded);
                            reelSteady.OnSyncPointRemoved.Disconnect(reelSteadyEvents.OnSyncPointRemoved);
                            reelSteady.OnAllSyncPointsRemoved.Disconnect(reelSteadyEvents.OnAllSyncPointsRemoved);
                            mPlayback.ReelSteadyEntity.Data = null;
                            Application.Current.Dispatcher.InvokeAsync(() => {
                                mMedia.ClearAdjustedResolution();
                                ResetSyncPointsRequested?.Invoke();
                            });
                            break;
                    }
                    return null;
                });
            }

            // Main thread operation
            Action applyUpdated = null;
            switch (feature) {
                case Feature.REEL_STEADY:
                    if (enabled) {
                        // On enable this delegate connects the four handlers to the ReelSteady
                        // component; it is handed to SceneHelper.SetEnableFeature below.
                        applyUpdated = delegate () {
                            ReelSteady reelSteady = mMediaEntity.GetComponent<ReelSteady>();
                            ReelSteadyEvents reelSteadyEvents = (ReelSteadyEvents)featureModel.Events;
                            reelSteady.OnStateChanged.Connect(reelSteadyEvents.OnStateChanged);
                            reelSteady.OnSyncPointAdded.Connect(reelSteadyEvents.OnSyncPointAdded);
                            reelSteady.OnSyncPointRemoved.Connect(reelSteadyEvents.OnSyncPointRemoved);
                            reelSteady.OnAllSyncPointsRemoved.Connect(reelSteadyEvents.OnAllSyncPointsRemoved);
                        };
                    }
                    break;
            }

            Task<ErrorCode> setEnabledTask = SceneHelper.SetEnableFeature(mScene, mMediaEntity, feature, enabled, applyUpdated);
            // Only a successful enable continues. A feature with no cached file for this media is
            // treated as applied for the first time.
            if (enabled) {
                setEnabledTask = setEnabledTask.ContinueWith((Task<ErrorCode> t) => {
                    ErrorCode errorCode = t.Result;
                    if (errorCode != ErrorCode.SUCCESS) {
                        return errorCode;
                    }
                    if (!FileHelper.FileExists(FeatureModel.GetCachedFilePath(feature, Media.FilePath))) {
                        // Apply supported settings on first time apply feature.
                        SydeFenSettings reelSteadySettings = App.Instance.Settings.Features.SydeFen;
                        // With AutoApplyLastSettings, the last saved settings (or a new RSGOModel)
                        // are copied, marked enabled and merged with the requested model by
                        // ApplySupportableLastSettings. Only the local data changes here;
                        // mFeatures keeps the requested object.
                        if (feature == Feature.REEL_STEADY && reelSteadySettings.AutoApplyLastSettings) {
                            RSGOModel originalModel = data as RSGOModel;
                            RSGOModel lastSettingModel = reelSteadySettings.LastSettings != null ? reelSteadySettings.LastSettings.DeepCopy() : new RSGOModel();
                            lastSettingModel.IsEnabled = true;
                            lastSettingModel.ApplySupportableLastSettings(originalModel);
                            data = lastSettingModel;
                        }
                        // Blocks the continuation until the update ends; a failure ends the enable
                        // with that code.
                        errorCode = SceneHelper.UpdateFeature(mScene, mMediaEntity, feature, data, false).Result;
                        if (errorCode != ErrorCode.SUCCESS) {
                            return errorCode;
                        }

                        FirstTimeFeatureApplied?.Invoke(feature);
                    }

                    // Copies the component's properties into the stored model, so mFeatures
                    // reflects what was applied. It then links the playback to the stabilized
                    // entity and records the component's output size as the media's adjusted
                    // resolution.
                    mScene.InjectScriptSync((EntityHandle root) => {
                        switch (feature) {
                            case Feature.REEL_STEADY:
                                if (mMediaEntity == null || mPlayback.ReelSteadyEntity == null) {
                                    break;
                                }
                                ReelSteady reelSteady = mMediaEntity.GetComponent<ReelSteady>();
                                if (reelSteady == null) {
                                    break;
                                }
                                // Copy feature model to player model
                                object modelData = mFeatures[(int)feature].Data;
                                SceneHelper.CopyPropertiesToModelScript(mScene, feature, reelSteady, modelData);
                                SizeFloat outputSize = reelSteady.OutputSize.Data;
                                mPlayback.ReelSteadyEntity.Data = mMediaEntity;
                                mMedia.SetAdjustedResolution((uint)outputSize.width, (uint)outputSize.height);
                                break;
                        }
                        return null;
                    }, false);
                    return errorCode;
                });
            }
            return await setEnabledTask;
        }

        public async Task<ErrorCode> UpdateFeature(Feature feature, object data, bool preview = false) {
            // Needs an open media, since the table is indexed directly; a feature never enabled is
            // refused.
            FeatureModel model = mFeatures[(int)feature];
            if (model == null) {
                return ErrorCode.OPERATION_INVALID;
            }
            // The data is kept even when the update is refused below, so later reads of the model
            // see it.
            model.Data = data;
            if (mPlayback == null || mMediaEntity == null || !model.Enabled) {
                return ErrorCode.OPERATION_INVALID;
            }
            return await SceneHelper.UpdateFeature(mScene, mMediaEntity, feature, data, preview)
                .ContinueWith((Task<ErrorCode> t) => {
                    // Preview updates leave the output window alone; a final update assigns it
                    // again.
                    if (!preview && mScene != null) {
                        mScene.InjectScriptAsync((EntityHandle root) => {
                            // Reset preview window
                            mPlayback.OutputWindow.Data = mEngineImageHandle;
                            return null;
                        });
                    }
                    return t.Result;
                });
        }

        public void OnImageSizeChanged() {
            if (mPlayback != null) {
                mScene.InjectScriptAsync((EntityHandle root) => {
                    mPlayback.OutputWindow.Data = mEngineImageHandle;
                    // Aspect ratio is honored for flat media only, as Open sets it.
                    mPlayback.OutputWindowHonorAspectRatio.Data = !Media.IsSpherical;
                    return null;
                });
            }
        }

        #region Add / Update / Remove KeyFrames Operations
        public void AddKeyFrame() {
            if (mReframe == null) {
                return;
            }
            // Uses the current time, and a key already at that exact time is skipped. KeyFrames
            // changes only when the engine calls OnKeyFrameAdded.
            ulong keyframeTimeUs = Model.MediaTimeUs;
            if (mKeyFrames.Any(keyframe => keyframe.TimeUs == keyframeTimeUs)) {
                return;
            }
            // Each add is followed by Serialize; update, remove and clear follow the same pattern.
            mScene.InjectScriptAsync((EntityHandle root) => {
                Error error = mReframe.AddKey(keyframeTimeUs);
                if (error != null) {
                    return error;
                }
                error = mReframe.Serialize();
                if (error != null) {
                    return error;
                }
                return null;
            });
        }

        public void UpdateKeyFrame(KeyFrameModel keyFrameModel, bool updateTransform) {
            mScene.InjectScriptAsync((EntityHandle root) => {
                if (mReframe == null || mCamera == null) {
                    return null;
                }
                // The camera fisheye and the reframe's Current* values are set from the model
                // before UpdateKey writes the key at its time; updateTransform is passed through.
                mCamera.LensFishEye.Data = keyFrameModel.LensCorrection;
                mReframe.CurrentEasing.Data = keyFrameModel.Easing;
                mReframe.CurrentMotionBlurEnabled.Data = keyFrameModel.MotionBlurEnabled;
                mReframe.CurrentMotionBlur.Data = keyFrameModel.MotionBlur;
                Error error = mReframe.UpdateKey(keyFrameModel.TimeUs, updateTransform);
                if (error != null) {
                    return error;
                }
                return mReframe.Serialize();
            });
        }

        public void RemoveKeyFrame(KeyFrameModel keyFrameModel) {
            if (mReframe == null) {
                return;
            }
            // KeyFrames is updated by OnKeyFrameRemoved when the engine reports the removal, not
            // here.
            mScene.InjectScriptAsync((EntityHandle root) => {
                Error error = mReframe.RemoveKey(keyFrameModel.TimeUs);
                if (error != null) {
                    return error;
                }
                error = mReframe.Serialize();
                if (error != null) {
                    return error;
                }
                return null;
            });
        }

        public void ClearKeyFrames() {
            if (mReframe == null) {
                return;
            }
            mScene.InjectScriptAsync((EntityHandle root) => {
                Error error = mReframe.ClearAllKeys();
                if (error != null) {
                    return error;
                }
                error = mReframe.Serialize();
                if (error != null) {
                    return error;
                }
                return null;
            });
        }
        #endregion

        public void SetMotionBlurOnAllTransitions(bool enabled) {
            if (mReframe == null) {
                return;
            }
            // Set directly on this thread. Each key frame then queues its own update, and every
            // update copies that key's values into Current*, so the model's flag is set before
            // UpdateKeyFrame.
            mReframe.CurrentMotionBlurEnabled.Data = enabled;
            foreach (KeyFrameModel keyFrameModel in mKeyFrames) {
                keyFrameModel.MotionBlurEnabled = enabled;
                UpdateKeyFrame(keyFrameModel, false);
            }
        }

        public void SaveTransform() {
            if (Camera != null) {
                // Reads the engine components directly, guarded by the gesture camera's existence.
                // RestoreTransform writes back through the gesture camera, so its own state
                // follows.
                mCachedLensZoom = mCamera.LensZoom.Data;
                mCachedTransform = mTransform.Matrix.Data;
            }
        }

        public void RestoreTransform() {
            if (Camera != null) {
                Camera.LensZoom = mCachedLensZoom;
                Camera.Matrix = mCachedTransform;
            }
        }

        public ExporterFileModel PrepareExport(ScrubberModel scrubber, bool batch) {
            // Needs an open media, because the feature table is read by index below. Each call
            // builds a new settings object.
            ExporterFileModel file = new ExporterFileModel(mMedia);
            file.Settings = new ExporterSetting();
            // A TrimEndUs of 0 means no trim, and the whole clip is exported.
            if (scrubber.TrimEndUs != 0) {
                file.Settings.StartTimeUs = scrubber.TrimStartUs;
                file.Settings.StopTimeUs = scrubber.TrimEndUs;
            }

            // Player mode exports spherical media at 16:9 and flat media with the default ratio;
            // reframe mode uses the chosen ratio and the reframe file.
            AspectRatio aspectRatio = IsMediaSpherical ? AspectRatio.W_16_H_9 : default(AspectRatio);
            string reframeFilepath = null;
            if (Mode == PlayerMode.REFRAME) {
                aspectRatio = AspectRatio;
                reframeFilepath = FileHelper.GetReframeFilePath(Media.FilePath);
            }
            file.Settings.Reframe = reframeFilepath;

            // Batch and single exports go to separate folders taken from settings.
            if (batch) {
                file.Settings.OutputDirectory = App.Instance.Settings.DestinationVideoBatchFolder;
            } else {
                file.Settings.OutputDirectory = App.Instance.Settings.DestinationVideoFolder;
            }

            file.Settings.AspectRatio = aspectRatio;
            file.Settings.HorizonLevel = HorizonLevel;
            file.Settings.WorldLock = WorldLock;
            // Spherical media uses the punch size and flat media its own size; a stabilized size
            // below can replace either.
            file.Settings.CustomResolutionWidth = Media.IsSpherical ? Media.PunchWidth : Media.Width;
            file.Settings.CustomResolutionHeight = Media.IsSpherical ? Media.PunchHeight : Media.Height;

            FeatureModel reelSteadyModel = mFeatures[(int)Feature.REEL_STEADY];
            if (reelSteadyModel != null && reelSteadyModel.Data != null) {
                ExporterFeatureSetting featureSetting = file.Settings.Features;
                featureSetting.ReelSteady = ((RSGOModel)reelSteadyModel.Data).DeepCopy(); // Copy to per-export instance
                // The cache file is copied, overwriting, to the export's own path, and the export
                // refers to it only when FileCopy returns null.
                string cachedFilepath = FeatureModel.GetCachedFilePath(Feature.REEL_STEADY, mMedia.FilePath);
                if (FileHelper.FileExists(cachedFilepath)) {
                    string targetFilepath = FeatureModel.GetCachedFilePath(Feature.REEL_STEADY, mMedia.FilePath, true);
                    if (FileHelper.FileCopy(cachedFilepath, targetFilepath, true) == null) {
                        featureSetting.ReelSteadyCached = targetFilepath;
                    }
                }
                // The stabilized output size, as frame extraction takes it, is the export's size
                (uint width, uint height)? stabilized = GetReelSteadyResolution();
                // The stabilized size for the chosen ratio sets the file's adjusted size, and the
                // file's Width and Height then become the custom resolution.
                if (stabilized != null) {
                    file.SetAdjustedResolution(stabilized.Value.width, stabilized.Value.height);
                    file.Settings.CustomResolutionWidth = file.Width;
                    file.Settings.CustomResolutionHeight = file.Height;
                }
            }
            return file;
        }

        public void TrimMedia(string filepath, ulong startTimeUs, ulong endTimeUs, Action onStarted, Action<uint> onProgressed, Action<Utils.Error> onFinished) {
            // Runs on a pool thread, with every callback posted to the dispatcher. The trim runs
            // inside a synchronous script on the player's scene: a MediaTrim component is added to
            // root, executed and then removed, whether or not it failed.
            Task.Run(() => {
                if (onStarted != null) {
                    Application.Current.Dispatcher.InvokeAsync(onStarted);
                }

                Utils.Error appError = null;
                mScene.InjectScriptSync((EntityHandle root) => {
                    MediaTrim mediaTrim = root.AddComponent<MediaTrim>();
                    mediaTrim.InputFilePath.Data = MediaFilePath;
                    mediaTrim.OutputFilePath.Data = filepath;
                    mediaTrim.StartTime.Data = startTimeUs;
                    mediaTrim.EndTime.Data = endTimeUs;
                    if (onProgressed != null) {
                        // Progress percents arrive from the engine and are posted one by one to
                        // the dispatcher.
                        mediaTrim.OnProgressed.Connect((uint percent) => { Application.Current.Dispatcher.InvokeAsync(() => onProgressed.Invoke(percent)); });
                    }

                    Error engineError = mediaTrim.Execute();
                    if (engineError != null) {
                        appError = ErrorHelper.Create(engineError);
                    }

                    root.RemoveComponent<MediaTrim>();
                    return null;
                }, false);

                if (onFinished != null) {
                    Application.Current.Dispatcher.InvokeAsync(() => { onFinished.Invoke(appError); });
                }
            });
        }

        public void ExtractFrame(string filepath, Action onStarted, Action<uint> onProgressed, Action<Utils.Error> onFinished) {
            switch (Mode) {
                case PlayerMode.PLAYER:
                    // Spherical media in player mode is extracted as equirectangular at 5376 by
                    // 2688.
                    if (IsMediaSpherical) {
                        ExtractFrameInternal(filepath, 5376, 2688, ProjectionFormat.EQUIRECTANGULAR, onStarted, onProgressed, onFinished);
                    } else {
                        (uint width, uint height)? stabilized = GetReelSteadyResolution();
                        // Flat media: while ReelSteady is on, the stabilized size becomes the
                        // media's adjusted size, which the frame then uses.
                        if (stabilized != null) {
                            Media.SetAdjustedResolution(stabilized.Value.width, stabilized.Value.height);
                        }
                        ExtractFrameInternal(filepath, Media.AdjustedWidth, Media.AdjustedHeight, ProjectionFormat.FLAT, onStarted, onProgressed, onFinished);
                    }
                    break;
                case PlayerMode.REFRAME:
                    uint reframeWidth = 0;
                    uint reframeHeight = 0;
                    // Size derived from WIDTH_3840_HEIGHT_1920_UPSCALED with the current ratio and
                    // media size, written into the two refs.
                    ExporterFileModel.GetDefinedResolution(ExporterResolution.WIDTH_3840_HEIGHT_1920_UPSCALED, AspectRatio, Media.Width, Media.Height, ref reframeWidth, ref reframeHeight);
                    ExtractFrameInternal(filepath, reframeWidth, reframeHeight, ProjectionFormat.REFRAME, onStarted, onProgressed, onFinished);
                    break;
            }
        }

        /// <summary>
        /// The stabilized output size for the chosen aspect ratio while ReelSteady is on and
        /// supported, else null.
        /// </summary>
        private (uint width, uint height)? GetReelSteadyResolution() {
            FeatureModel reelSteadyModel = mFeatures[(int)Feature.REEL_STEADY];
            FeatureDescModel reelSteadyDesc = Media.CheckFeatureSupport(Feature.REEL_STEADY);
            // Support is checked first; an unsupported, disabled or never-enabled feature gives
            // null.
            if (reelSteadyDesc.SupportStatus != ErrorCode.SUCCESS || reelSteadyModel == null || !reelSteadyModel.Enabled) {
                return null;
            }
            return ((RSGODescModel)reelSteadyDesc.Desc).AspectRatioToResolution[((RSGOModel)reelSteadyModel.Data).AspectRatio];
        }

        private void ExtractFrameInternal(string filepath, uint width, uint height, ProjectionFormat projection, Action onStarted, Action<uint> onProgressed, Action<Utils.Error> onFinished) {
            // Each extraction builds its own scene on a pool thread, copies the player's current
            // state into it, exports one JPEG frame and destroys the scene.
            Task.Run(() => {
                // Create scene
                ExpectedScene expectedScene = App.Instance.Engine.CreateScene();
                if (expectedScene.Error != null) {
                    OnErrorInternal(expectedScene.Error);
                    return;
                }

                // PreInit callback
                if (onStarted != null) {
                    Application.Current.Dispatcher.InvokeAsync(onStarted);
                }

                // Init
                Scene scene = expectedScene.Value;
                scene.SetGraphicsDeviceChange(false);
                scene.Start();
                // The timer runs even without a progress callback, because its Enabled flag is
                // what the polling loop waits on; OnStopped and the error handler stop it.
                Timer extractTimer = new Timer(16);
                // On an engine error, a failed exporter start among them, onFinished is invoked
                // without a null check. Stopping the timer ends the polling below, which then
                // destroys the scene as on success.
                scene.OnError.Connect((Error error) => {
                    Utils.Error appError = ErrorHelper.Create(error);
                    // Invoke, not InvokeAsync, so the timer is stopped on the dispatcher before
                    // this engine callback returns.
                    Application.Current.Dispatcher.Invoke(() => {
                        extractTimer.Stop();
                        onFinished.Invoke(appError);
                        OnError.Invoke(appError);
                    });
                });

                // Progress don't have support from script yet, mildly fake the progress percentage
                if (onProgressed != null) {
                    // Example: 400 ms after start the timer reports 40. From 990 ms on it stays at
                    // 99 until OnStopped reports 100.
                    Application.Current.Dispatcher.InvokeAsync(() => { onProgressed.Invoke(0); });
                    long extractTimerStart = DateTime.Now.Ticks;
                    extractTimer.Elapsed += (object s, ElapsedEventArgs e) => {
                        Application.Current.Dispatcher.InvokeAsync(() => {
                            double elapsed = TimeSpan.FromTicks(DateTime.Now.Ticks - extractTimerStart).TotalMilliseconds;
                            double clampedElapsed = Math.Max(0, Math.Min(elapsed, 990)); // 99% max of progress from timer, 1% on finished
                            onProgressed.Invoke((uint)(clampedElapsed * 0.1));
                        });
                    };
                }
                extractTimer.Start();

                EntityHandle resourceEntity = null;
                EntityHandle exporterEntity = null;

                // Inject script
                scene.InjectScriptAsync((EntityHandle root) => {
                    // Resource entity for exporter
                    resourceEntity = root.AddChild("Resource");
                    // One entity plays every role: media asset, stabilization, transform and
                    // camera are copied from the player, and the exporter uses it as both camera
                    // and media source.
                    MediaAsset mediaAsset = resourceEntity.AddComponent<MediaAsset>();
                    mediaAsset.FilePath.Data = MediaFilePath;
                    // Resource camera
                    if (mMediaStabilization != null) {
                        MediaStabilization mediaStabilization = resourceEntity.AddComponent<MediaStabilization>();
                        mediaStabilization.MediaEntity.Data = resourceEntity;
                        mediaStabilization.Current.Data = mMediaStabilization.Current.Data;
                    }
                    Transform transform = resourceEntity.AddComponent<Transform>();
                    transform.Matrix.Data = mTransform.Matrix.Data;
                    Camera camera = resourceEntity.AddComponent<Camera>();
                    camera.LensZoom.Data = mCamera.LensZoom.Data;
                    camera.LensFishEye.Data = mCamera.LensFishEye.Data;
                    camera.AspectRatio.Data = mCamera.AspectRatio.Data;

                    // Exporter entity with resource entity
                    exporterEntity = root.AddChild("Exporter");
                    Exporter exporter = exporterEntity.AddComponent<Exporter>();
                    exporter.CameraEntity.Data = resourceEntity;
                    exporter.MediaEntity.Data = resourceEntity;

                    // ReelSteady
                    FeatureModel reelSteadyModel = mFeatures[(int)Feature.REEL_STEADY];
                    // Stabilization is copied only when the feature is enabled with data, and an
                    // existing cache file is handed to the copy.
                    object reelSteadyModelData = reelSteadyModel != null ? reelSteadyModel.Data : null;
                    if (reelSteadyModelData != null && reelSteadyModel.Enabled) {
                        // Make sure feature enabled after reopen
                        SceneHelper.SetEnableFeatureScript(scene, resourceEntity, Feature.REEL_STEADY, true);
                        // Apply model data
                        ReelSteady reelSteady = resourceEntity.GetComponent<ReelSteady>();
                        reelSteady.AutoStart.Data = true;
                        string cachedFilepath = FeatureModel.GetCachedFilePath(Feature.REEL_STEADY, MediaFilePath);
                        SceneHelper.CopyPropertiesToComponentScript(scene, Feature.REEL_STEADY, reelSteady, reelSteadyModelData);
                        if (FileHelper.FileExists(cachedFilepath)) {
                            reelSteady.CacheFilePath.Data = cachedFilepath;
                        }
                        exporter.ReelSteadyEntity.Data = resourceEntity;
                    }

                    // Reframe
                    if (projection == ProjectionFormat.REFRAME && mReframe != null) {
                        // Reframe is copied only for a reframe projection with a live Reframe, and
                        // it reads the same reframe file.
                        Reframe reframe = resourceEntity.AddComponent<Reframe>();
                        reframe.Mode.Data = mReframe.Mode.Data;
                        reframe.Duration.Data = mReframe.Duration.Data;
                        reframe.CameraEntity.Data = resourceEntity;
                        reframe.FilePath.Data = FileHelper.GetReframeFilePath(Media.FilePath);
                        exporter.ReframeEntity.Data = resourceEntity;
                    }

                    exporter.OutputProjection.Data = projection;
                    // Start and end both sit at the current time, so one frame is exported.
                    exporter.MediaTrimRange.Data = new TimeRange(MediaTimeUs, MediaTimeUs);
                    exporter.VisualFormat.Data = BitstreamFormat.JPEG;
                    exporter.VisualResolution.Data = new SizeUInt(width, height);
                    exporter.VisualEncodingQuality.Data = App.Instance.ExportSettings.ImageQuality;
                    exporter.OutputFilePath.Data = filepath;
                    exporter.OutputContainerFormat.Data = ContainerFormat.HEVC_DEFAULT;
                    // Stopping ends the wait: the timer stops, progress goes to 100 and onFinished
                    // gets null.
                    exporter.OnStopped.Connect((bool result) => {
                        Application.Current.Dispatcher.InvokeAsync(() => {
                            extractTimer.Stop();
                            if (onProgressed != null) {
                                onProgressed.Invoke(100);
                            }
                            if (onFinished != null) {
                                onFinished.Invoke(null);
                            }
                        });
                    });
                    return exporter.Start();
                });

                // Wait extract finished with polling
                while (extractTimer.Enabled) {
                    // Blocks this pool thread, polling every millisecond, until the dispatcher
                    // stops the timer.
                    System.Threading.Thread.Sleep(1);
                }

                // Cleanup resources
                scene.InjectScriptSync((EntityHandle root) => {
                    // Cleanup runs after both stop and error, and the scene is then destroyed from
                    // this thread.
                    exporterEntity.RemoveAllComponents();
                    exporterEntity.Dispose();
                    resourceEntity.RemoveAllComponents();
                    resourceEntity.Dispose();
                    root.RemoveAllChilds();
                    return null;
                }, false);
                App.Instance.Engine.DestroyScene(scene);
            });
        }

        public static double GetWidthRatio(AspectRatio aspectRatio, uint sourceWidth, uint sourceHeight) {
            // Indexed by the AspectRatio value, so the entries must follow the enum's order, and
            // index 0 uses the source size. Example: a 1920 by 1080 source gives 1920 / 1080,
            // about 1.778, at index 0, and index 6 is 1.0.
            double[] ratios = new double[] {
                    sourceWidth / (double)sourceHeight,
                    16.0 / 9.0,
                    3.0,
                    2.0,
                    16.0 / 9.0,
                    4.0 / 3.0,
                    1.0,
                    4.0 / 5.0,
                    3.0 / 4.0,
                    9.0 / 16.0,
                    1.0 / 2.0
                };

            return ratios[(int)aspectRatio];
        }

        /// <summary>
        /// The camera reads the mouse control style when the scene is made; a new choice is
        /// handed to it here.
        /// </summary>
        public void SetCameraMode(CameraMode mode) {
            mScene.InjectScriptAsync((EntityHandle root) => {
                mCamera.Mode.Data = mode;
                return null;
            });
        }

        public void PausePlayback() {
            // Only videos, and only while playing; the Status setter also resets the speed index.
            if (!Media.IsVideo) {
                return;
            }
            if (Status == PlayerStatus.PLAYING) {
                Status = PlayerStatus.PAUSED;
            }
        }

        public void IncrementPlaybackSpeed() {
            if (!Media.IsVideo) {
                return;
            }
            // Stepping stops at the ends of mPlaybackSpeeds, so at index 8 (speed 10) a further
            // increment does nothing. Example: from index 5 (speed 1), an increment selects index
            // 6 and sends speed 2.
            if (mCurrentPlaybackSpeedIndex >= (mPlaybackSpeeds.Length - 1)) {
                return;
            }
            ++mCurrentPlaybackSpeedIndex;
            SendPlaybackSpeed();
        }

        public void DecrementPlaybackSpeed() {
            if (!Media.IsVideo) {
                return;
            }
            // Example: paused at index 4, a decrement selects index 3, speed -1, and
            // SendPlaybackSpeed starts playback at that speed through Status.
            if (mCurrentPlaybackSpeedIndex <= 0) {
                return;
            }
            --mCurrentPlaybackSpeedIndex;
            SendPlaybackSpeed();
        }

        /// <summary>
        /// Hands the speed at the current index of mPlaybackSpeeds to the engine's player.
        /// </summary>
        private void SendPlaybackSpeed() {
            int speed = mPlaybackSpeeds[mCurrentPlaybackSpeedIndex];
            // Speed 0 is paused, and any other speed plays, from pause too.
            PlayerStatus status = speed == 0 ? PlayerStatus.PAUSED : PlayerStatus.PLAYING;
            // A status change lets the Status setter send the speed from the new index; otherwise
            // only the speed is pushed. Decrementing from index 5 to 4 gives speed 0 and pauses.
            if (Status != status) {
                Status = status;
                return;
            }
            mScene.InjectScriptAsync((EntityHandle root) => {
                mPlayback.Speed.Data = speed;
                return null;
            });
        }

        private void OnErrorInternal(Error error) {
            // Scene errors, whichever thread reports them, reach OnError on the dispatcher.
            Utils.Error appError = ErrorHelper.Create(error);
            Application.Current.Dispatcher.InvokeAsync(() => { OnError.Invoke(appError); });
        }

        private void OnMediaLoadedInternal() {
            // Only the first OnResourceCreated after an open counts; Close clears the flag.
            if (mIsMediaLoaded) {
                return;
            }
            Application.Current.Dispatcher.InvokeAsync(() => {
                // The media may be closed before the dispatcher runs this, and then nothing is
                // raised.
                if (mMediaEntity == null) {
                    return;
                }

                OnPropertyChanged(nameof(MediaType));
                OnPropertyChanged(nameof(MediaTimeUs));
                OnPropertyChanged(nameof(MediaDurationUs));
                OnPropertyChanged(nameof(PunchResolutions));
                OnPropertyChanged(nameof(Resolutions));
                if (OnMediaLoaded != null) {
                    OnMediaLoaded.Invoke();
                }
                mIsMediaLoaded = true;
                OnPropertyChanged(nameof(IsMediaLoaded));
                // Watching starts only after a load; Close stops it, and OnMediaMovedInternal and
                // OnMediaDeletedInternal act on the watcher's events.
                App.Instance.Watcher.AddFile(Media.FilePath);
            });
        }

        private void OnMediaProgressedInternal(ulong timeUs, ulong durationUs) {
            // Written to Model instead of through MediaTimeUs, so a playback report never queues a
            // seek back to the engine.
            if (Model.MediaTimeUs != timeUs) {
                Model.MediaTimeUs = timeUs;
                OnPropertyChanged(nameof(MediaTimeUs));
                if (OnMediaProgressed != null) {
                    OnMediaProgressed.Invoke(timeUs, durationUs);
                }
            }
        }

        private void OnMediaFinishedInternal() {
            // Without loop the time jumps to the duration and playback pauses; the MediaTimeUs
            // setter seeks there if the frame index changes.
            if (!Loop) {
                MediaTimeUs = MediaDurationUs;
                Status = PlayerStatus.PAUSED;
            }
        }

        private void OnKeyFrameAdded(Keyframe keyFrame) {
            // The engine's key is valid only during this call, so it is read here.
            KeyFrameModel keyFrameViewModel = new KeyFrameModel(keyFrame);
            Application.Current.Dispatcher.InvokeAsync(() => {
                // Insert binary search
                ulong presentationTime = keyFrameViewModel.TimeUs;
                // Example: times [0, 100, 300] and a new 200. Middle 1 (100) is smaller, so left
                // becomes 2; middle 2 (300) is larger, so right becomes 2; 200 is inserted at 2.
                // An equal time stops the search and inserts at that middle.
                int left = 0;
                int right = mKeyFrames.Count;
                while (left < right) {
                    int middle = left + (int)((right - left) * 0.5f);
                    if (presentationTime > mKeyFrames[middle].TimeUs) {
                        left = middle + 1;
                    } else if (presentationTime < mKeyFrames[middle].TimeUs) {
                        right = middle;
                    } else {
                        break;
                    }
                }

                mKeyFrames.Insert(left, keyFrameViewModel);

                // Sends the ReframeStarted analytics event when the list gets its first key.
                if (mKeyFrames.Count == 1) {
                    JalteTor.Instance.AnalyticsInstance.Service.SendEvent(AnalyticsEvents.Playback.ReframeStarted);
                }
            });
        }

        private void OnKeyFrameRemoved(Keyframe keyFrame) {
            // Read before marshalling, as with the add; the list is expected to hold a key at that
            // time.
            ulong presentationTime = keyFrame.presentationTime;
            Application.Current.Dispatcher.InvokeAsync(() => {
                KeyFrameModel keyFrameModel = mKeyFrames.First((keyframe) => { return keyframe.TimeUs == presentationTime; });
                mKeyFrames.Remove(keyFrameModel);
            });
        }

        public void AddSyncPoint(ulong centerTimeUs) {
            // Avoid duplicated sync point being added
            ulong frameIndex = (ulong)(centerTimeUs / MediaFrameDurationUs);
            // Example: with frames lasting D, a center of 2.5D gives frame 2. A new frame gets a
            // CREATING entry, which OnReelSteadySyncPointAddedInternal replaces; if frame 2 is
            // already listed nothing is added, but the request still goes to the engine.
            RSGOSyncPointModel syncPoint = AddSyncPointInternal(frameIndex, centerTimeUs, 0);
            if (syncPoint != null) {
                syncPoint.State = ReelSteadySyncPointState.CREATING;
            }

            mScene.InjectScriptAsync((EntityHandle root) => {
                ReelSteady reelSteady = mMediaEntity.GetComponent<ReelSteady>();
                if (reelSteady == null) {
                    return null;
                }
                Error error = reelSteady.AddSyncPoint(centerTimeUs);
                if (error != null) {
                    return error;
                }
                return null;
            });
        }

        /// <summary>
        /// Sends the point's offset to ReelSteady, which reports the update through its state.
        /// </summary>
        public void UpdateSyncPoint(RSGOSyncPointModel syncpoint) {
            mScene.InjectScriptAsync((EntityHandle root) => {
                ReelSteady reelSteady = mMediaEntity.GetComponent<ReelSteady>();
                if (reelSteady == null) {
                    return null;
                }
                return reelSteady.UpdateSyncPoint(syncpoint.FrameIndex, syncpoint.Offset);
            });
        }

        public void RemoveSyncPoint(RSGOSyncPointModel syncpoint) {
            if (syncpoint.State != ReelSteadySyncPointState.READY) {
                // Doesn't mean can't remove from list before removed from backend
                return;
            }
            // Marked DELETING here; the entry leaves the list only when
            // OnReelSteadySyncPointRemovedInternal hears back from the engine.
            syncpoint.State = ReelSteadySyncPointState.DELETING;

            mScene.InjectScriptAsync((EntityHandle root) => {
                ReelSteady reelSteady = mMediaEntity.GetComponent<ReelSteady>();
                if (reelSteady == null) {
                    return null;
                }
                Error error = reelSteady.RemoveSyncPoint(syncpoint.FrameIndex);
                if (error != null) {
                    return error;
                }
                return null;
            });
        }

        private RSGOSyncPointModel AddSyncPointInternal(ulong frameIndex, ulong centerTimeUs, double offset) {
            // Check duplicate syncpoint, insert it at frame index order
            int left = 0;
            // Binary search by FrameIndex keeps the list sorted and rejects duplicates. Example:
            // frames [2, 5, 9] and 7: middle 1 (5) is smaller, so left becomes 2; middle 2 (9) is
            // larger, so right becomes 2; 7 goes in at 2. A second 5 returns null.
            int right = mSyncPoints.Count;
            while (left < right) {
                int middle = left + (int)((right - left) * 0.5f);
                if (frameIndex > mSyncPoints[middle].FrameIndex) {
                    left = middle + 1;
                } else if (frameIndex < mSyncPoints[middle].FrameIndex) {
                    right = middle;
                } else {
                    return null;
                }
            }

            RSGOSyncPointModel syncPoint = new RSGOSyncPointModel(frameIndex, centerTimeUs, offset);
            mSyncPoints.Insert(left, syncPoint);
            return syncPoint;
        }

        public void StartEditingSyncPointInternal(ulong frameIndex) {
            // Start and finish name the frame being edited, while
            // AdjustEditingSyncPointOffsetInternal passes only an offset change.
            mScene.InjectScriptAsync((EntityHandle root) => {
                ReelSteady reelSteady = mMediaEntity.GetComponent<ReelSteady>();
                if (reelSteady == null) {
                    return null;
                }
                Error error = reelSteady.StartEditingSyncPoint(frameIndex);
                if (error != null) {
                    return error;
                }
                return null;
            });
        }

        public void AdjustEditingSyncPointOffsetInternal(double offsetAdjustment) {
            mScene.InjectScriptAsync((EntityHandle root) => {
                ReelSteady reelSteady = mMediaEntity.GetComponent<ReelSteady>();
                if (reelSteady == null) {
                    return null;
                }
                Error error = reelSteady.AdjustEditingSyncPointOffset(offsetAdjustment);
                if (error != null) {
                    return error;
                }
                return null;
            });
        }

        public void FinishEditingSyncPointInternal(ulong frameIndex, double offset, bool updateOffset) {
            // The final offset and the updateOffset flag are passed through unchanged.
            mScene.InjectScriptAsync((EntityHandle root) => {
                ReelSteady reelSteady = mMediaEntity.GetComponent<ReelSteady>();
                if (reelSteady == null) {
                    return null;
                }
                Error error = reelSteady.FinishEditingSyncPoint(frameIndex, offset, updateOffset);
                if (error != null) {
                    return error;
                }
                return null;
            });
        }

        private void OnReelSteadyStateChangedInternal(ErrorCode errorCode, ReelSteadyState state) {
            ReelSteady reelSteady = mMediaEntity?.GetComponent<ReelSteady>();
            if (reelSteady == null) {
                return;
            }
            // Component values are read here, in the callback, and only the copies are passed to
            // the dispatcher.
            ReelSteadyAction lastAction = reelSteady.GetLastAction();
            bool syncPointsGeneratedBefore = reelSteady.SyncPointsGeneratedBefore.Data;
            bool syncPointsSupported = reelSteady.SyncPointEditingAvailable.Data;
            bool horizonLevelingSupported = reelSteady.HorizonLevelingSupported.Data;
            Application.Current.Dispatcher.InvokeAsync(() => {
                ReelSteadyState = state;
                LastReelSteadyAction = lastAction;
                SyncPointsGeneratedBefore = syncPointsGeneratedBefore;
                ShowSyncPointsControls = syncPointsSupported;
                ReelSteadyStateChanged?.Invoke(state, syncPointsSupported, horizonLevelingSupported, errorCode);
            });

            // The is-or pattern covers all four actions, so data is serialized when the component
            // is READY after stabilize, change or either leveling action.
            if (reelSteady.GetState() == ReelSteadyState.READY && lastAction is ReelSteadyAction.STABILIZE or ReelSteadyAction.CHANGE or ReelSteadyAction.ENABLE_LEVELING or ReelSteadyAction.DISABLE_LEVELING) {
                // Serialize data changed from script side.
                reelSteady.Serialize();
            }
        }

        private void OnReelSteadySyncPointAddedInternal(ErrorCode errorCode, ulong frameIndex, ulong centerTimeUs, double offset) {
            if (errorCode != ErrorCode.SUCCESS) {
                return;
            }
            ReelSteady reelSteady = mMediaEntity?.GetComponent<ReelSteady>();
            if (reelSteady == null) {
                return;
            }
            Application.Current.Dispatcher.InvokeAsync(() => {
                // The first CREATING entry, which only AddSyncPoint sets, is removed, and the
                // confirmed point is inserted with the engine's frame, time and offset.
                RSGOSyncPointModel tempSyncPoint = mSyncPoints.FirstOrDefault((RSGOSyncPointModel o) => { return o.State == ReelSteadySyncPointState.CREATING; });
                if (tempSyncPoint != null) {
                    mSyncPoints.Remove(tempSyncPoint);
                }
                AddSyncPointInternal(frameIndex, centerTimeUs, offset);
                ReelSteadySyncPointAdded?.Invoke();
            });
        }

        private void OnReelSteadySyncPointRemovedInternal(ErrorCode errorCode, ulong frameIndex) {
            if (errorCode != ErrorCode.SUCCESS) {
                return;
            }

            ReelSteady reelSteady = mMediaEntity?.GetComponent<ReelSteady>();
            if (reelSteady == null) {
                return;
            }
            Application.Current.Dispatcher.InvokeAsync(() => {
                // Matched by frame index; the list is expected to hold that frame.
                RSGOSyncPointModel syncPoint = mSyncPoints.First((RSGOSyncPointModel sp) => { return sp.FrameIndex == frameIndex; });
                mSyncPoints.Remove(syncPoint);
                ReelSteadySyncPointRemoved?.Invoke();
            });
        }

        private void OnReelSteadyAllSyncPointsRemovedInternal() {
            Application.Current.Dispatcher.InvokeAsync(() => {
                mSyncPoints.Clear();
            });
        }

        private void OnMediaMovedInternal(string oldFilepath, string newFilepath) {
            // A move of the open file reopens it at the new path through Open, which closes the
            // old one first.
            if (oldFilepath == Media.FilePath) {
                Open(newFilepath);
            }
        }

        private void OnMediaDeletedInternal(string filepath) {
            // Only the open file matters, and the error is raised only when OnError has listeners.
            if (filepath == Media.FilePath && OnError != null) {
                OnError.Invoke(ErrorHelper.Create(Utils.ErrorCode.FILESYSTEM_MOVED_OR_DELETED));
            }
        }
    }
}
