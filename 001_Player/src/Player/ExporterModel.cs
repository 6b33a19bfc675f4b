using JalteTor.Harmony;
using JalteTor.Utils;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Error = JalteTor.Harmony.Error;

namespace Player {
    /// <summary>
    /// The export queue of both export windows. Files are exported one after the other, each by an
    /// Exporter component in a scene of the model's own, on a worker thread. The settings members
    /// read the first selected file and write every selected file. Status changes and events are
    /// raised on the thread that created the model (the UI thread), so their handlers may close
    /// windows; progress is set from the engine thread.
    /// </summary>
    public class ExporterModel : INotifyPropertyChanged, IDisposable {
        public delegate bool FileOverwriteDelegate(string filepath);
        public delegate void ErrorDelegate(Utils.Error error);
        public delegate void FinishedDelegate();

        /// <summary>
        /// Asked before an existing file is overwritten; with no handler, or a false answer, the
        /// file is not exported and ends FAILED.
        /// </summary>
        public event FileOverwriteDelegate OnFileOverwrite;
        /// <summary>
        /// Raised for each file that fails; the queue goes on with the next file.
        /// </summary>
        public event ErrorDelegate OnError;
        /// <summary>
        /// Raised when a run has gone through the queue; not after Cancel or Dispose.
        /// </summary>
        public event FinishedDelegate Finished;
        public event Action FileToProcessChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public ObservableCollection<ExporterFileModel> Files {
            get { return mFiles; }
            set {
                mFiles = value;
                OnPropertyChanged();
            }
        }

        public ObservableCollection<ExporterFileModel> SelectedFiles {
            get { return mSelectedFiles; }
            set {
                mSelectedFiles = value;
                OnSettingsChanged();
            }
        }

        public ExporterStatus Status {
            get { return mStatus; }
            private set {
                mStatus = value;
                OnPropertyChanged();
            }
        }

        public int FileExportedCount {
            get { return mFiles.Count(f => f.Status == ExporterFileStatus.FINISHED); }
        }

        /// <summary>
        /// Percent of the queue done: finished files count whole, the others by their progress.
        /// </summary>
        public uint Progress {
            get { return mProgress; }
            private set {
                if (mProgress != value) {
                    mProgress = value;
                    OnPropertyChanged();
                }
            }
        }

        public string OutputDirectory {
            get { return mOutputDirectory; }
            set {
                mOutputDirectory = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The view of the single export; its orientation and zoom are the export's.
        /// </summary>
        public GestureCameraViewModel Camera { get; set; }

        public IEnumerable<ExporterResolution> Resolutions {
            get {
                ExporterFileModel file = SelectedFiles.FirstOrDefault();
                return file != null ? file.GetAvailableResolution() : Enumerable.Empty<ExporterResolution>();
            }
        }

        public ExporterResolution? Resolution {
            get { return GetSetting(s => s.Resolution); }
            set { SetSetting(value, (s, v) => s.Resolution = v); }
        }

        public BitstreamFormat? VideoCodec {
            get { return GetSetting(s => s.VideoCodec); }
            set { SetSetting(value, (s, v) => s.VideoCodec = v); }
        }

        public bool? HardwareEncode {
            get { return GetSetting(s => s.HardwareEncode); }
            set { SetSetting(value, (s, v) => s.HardwareEncode = v); }
        }

        public uint? QualityLevel {
            get { return GetSetting(s => s.QualityLevel); }
            set { SetSetting(value, (s, v) => s.QualityLevel = v); }
        }

        public ulong? OutputBitrate {
            get { return GetSetting(s => s.OutputBitrate); }
            set { SetSetting(value, (s, v) => s.OutputBitrate = v); }
        }

        public BitrateType? OutputBitrateType {
            get { return GetSetting(s => s.OutputBitrateType); }
            set { SetSetting(value, (s, v) => s.OutputBitrateType = v); }
        }

        public uint? CustomResolutionWidth {
            get { return GetSetting(s => s.CustomResolutionWidth); }
            set { SetSetting(value, (s, v) => s.CustomResolutionWidth = v); }
        }

        public uint? CustomResolutionHeight {
            get { return GetSetting(s => s.CustomResolutionHeight); }
            set { SetSetting(value, (s, v) => s.CustomResolutionHeight = v); }
        }

        public bool? WorldLock {
            get { return GetSetting(s => s.WorldLock); }
            set { SetSetting(value, (s, v) => s.WorldLock = v); }
        }

        public bool? HorizonLevel {
            get { return GetSetting(s => s.HorizonLevel); }
            set { SetSetting(value, (s, v) => s.HorizonLevel = v); }
        }

        /// <summary>
        /// The first selected file's own CineForm properties; each selected file gets a copy.
        /// </summary>
        public CineFormCodecProperties OutputCodecCineForm {
            get { return SelectedFiles.FirstOrDefault()?.Settings.Codecs.CineFormProperties; }
            set {
                foreach (ExporterFileModel file in SelectedFiles) {
                    file.Settings.Codecs.CineFormProperties = value.DeepCopy();
                }
                OnPropertyChanged();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each export takes its threads from the export settings and the decode threads and
        /// colour profile from the program's settings, as they stand when it starts.
        /// </summary>
        public ExporterModel(Engine engine, Utils.AppSettings settings, Utils.ExportSettings exportSettings) {
            mEngine = engine;
            mSettings = settings;
            mExportSettings = exportSettings;
            mContext = SynchronizationContext.Current;
            mFiles = new ObservableCollection<ExporterFileModel>();
            mSelectedFiles = new ObservableCollection<ExporterFileModel>();
            mOutputDirectory = ExporterSetting.DefaultOutputDirectory;
            mStatus = ExporterStatus.IDLE;
        }

        /// <summary>
        /// Reads the file's metadata through the engine; the result is invalid (IsValid false)
        /// when the engine can't read it. Its settings are those PrepareExport gives an open file.
        /// </summary>
        public ExporterFileModel CreateFile(string path) {
            Scene scene = GetScene();
            if (scene == null) {
                return new ExporterFileModel(null);
            }
            EntityHandle entity = null;
            MediaAsset mediaAsset = null;
            scene.InjectScriptSync((EntityHandle root) => {
                entity = root.AddChild("Media");
                mediaAsset = entity.AddComponent<MediaAsset>();
                mediaAsset.FilePath.Data = path;
                return null;
            }, false);
            FileMetadata2 metadata = mediaAsset.GetMetadata();
            MediaModel media = metadata != null ? new MediaModel(metadata, null) : null;
            scene.InjectScriptSync((EntityHandle root) => {
                entity.RemoveAllComponents();
                entity.Dispose();
                return null;
            }, false);

            ExporterFileModel file = new ExporterFileModel(media);
            if (media != null) {
                file.Settings = new ExporterSetting();
                file.Settings.OutputDirectory = OutputDirectory;
                file.Settings.AspectRatio = media.IsSpherical ? AspectRatio.W_16_H_9 : default(AspectRatio);
                file.Settings.HorizonLevel = media.HasGpmf;
                file.Settings.WorldLock = media.HasGpmf;
                file.Settings.CustomResolutionWidth = media.IsSpherical ? media.PunchWidth : media.Width;
                file.Settings.CustomResolutionHeight = media.IsSpherical ? media.PunchHeight : media.Height;
            }
            return file;
        }

        /// <summary>
        /// Queues the file. Settings from an imported queue replace the file's own, and are
        /// refused (false) when they ask for a resolution the file doesn't offer; the file's own
        /// settings get the first offered one instead. With select, the file is the one the
        /// settings members edit.
        /// </summary>
        public bool AddFile(ExporterFileModel file, ExporterSetting settings = null, bool select = false) {
            if (!file.IsValid || mFiles.Contains(file)) {
                return false;
            }
            IEnumerable<ExporterResolution> resolutions = file.GetAvailableResolution();
            if (settings != null) {
                if (!resolutions.Contains(settings.Resolution)) {
                    return false;
                }
                file.Settings = new ExporterSetting(settings);
            } else if (!resolutions.Contains(file.Settings.Resolution)) {
                file.Settings.Resolution = resolutions.First();
            }

            UpdateFileDestination(file, file.Settings.OutputDirectory);
            mFiles.Add(file);
            if (select) {
                SelectedFiles = new ObservableCollection<ExporterFileModel> { file };
            }
            UpdateProgress();
            return true;
        }

        public void RemoveFile(ExporterFileModel file) {
            mFiles.Remove(file);
            mSelectedFiles.Remove(file);
            UpdateProgress();
        }

        /// <summary>
        /// Names the output after the source, with the codec's extension, in the given directory
        /// (null: the file's own). A number is added while the name is taken on disk or in the
        /// queue, so no export writes over another file or its source.
        /// </summary>
        public void UpdateFileDestination(ExporterFileModel file, string directory) {
            directory = directory ?? file.Settings.OutputDirectory ?? OutputDirectory;
            string name = Path.GetFileNameWithoutExtension(file.SourceFilePath);
            string extension = file.Settings.VideoCodec.GetExtension();
            string path = Path.Combine(directory, $"{name}.{extension}");
            for (int i = 1; File.Exists(path) || mFiles.Any(f => f != file && f.OutputFilePath == path); ++i) {
                path = Path.Combine(directory, $"{name}_{i}.{extension}");
            }
            file.OutputFilePath = path;
        }

        /// <summary>
        /// Moves the outputs to the directory; with readyOnly, files being or already exported
        /// keep theirs.
        /// </summary>
        public void UpdateAllFileDestinations(string directory, bool readyOnly) {
            foreach (ExporterFileModel file in mFiles) {
                if (!readyOnly || file.Status == ExporterFileStatus.READY) {
                    UpdateFileDestination(file, directory);
                }
            }
        }

        /// <summary>
        /// Hands the first selected file's CineForm properties, just edited in place, to the other
        /// selected files.
        /// </summary>
        public void UpdateCodecOutputProperties() {
            OutputCodecCineForm = OutputCodecCineForm;
        }

        /// <summary>
        /// Exports the READY files in queue order, or resumes a paused export. A run asked for
        /// while the last one is still ending starts after it.
        /// </summary>
        public void Start() {
            if (mPausedExporter != null) {
                Exporter exporter = mPausedExporter;
                mPausedExporter = null;
                mCurrentFile.Status = ExporterFileStatus.PROCESSING;
                exporter.Start();
                return;
            }
            if (Status == ExporterStatus.EXPORTING && !mCancelRequested) {
                return;
            }
            mCancelRequested = false;
            Status = ExporterStatus.EXPORTING;
            int run = ++mRun;
            mWorker = mWorker.ContinueWith(t => Run(run));
        }

        public void Pause() {
            Exporter exporter = mCurrentExporter;
            if (exporter != null && mPausedExporter == null) {
                mPausedExporter = exporter;
                mCurrentFile.Status = ExporterFileStatus.PAUSED;
                exporter.Pause();
            }
        }

        /// <summary>
        /// Stops the current export and the queue; the stopped file is READY again. It doesn't
        /// wait for the worker, which may be waiting for this thread.
        /// </summary>
        public void Cancel() {
            mCancelRequested = true;
            mPausedExporter = null;
            Exporter exporter = mCurrentExporter;
            if (exporter != null) {
                exporter.Stop();
            }
            mExportStopped?.Set();
        }

        /// <summary>
        /// Cancels and drops the handlers; the worker destroys the scene once it ends. Repeated
        /// calls do nothing.
        /// </summary>
        public void Dispose() {
            if (mDisposed) {
                return;
            }
            mDisposed = true;
            Cancel();
            OnFileOverwrite = null;
            OnError = null;
            Finished = null;
            FileToProcessChanged = null;
            mWorker = mWorker.ContinueWith(t => {
                if (mScene != null) {
                    mEngine.DestroyScene(mScene);
                    mScene = null;
                }
            });
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Methods (Private)

        T? GetSetting<T>(Func<ExporterSetting, T> read) where T : struct {
            ExporterFileModel file = SelectedFiles.FirstOrDefault();
            return file != null ? read(file.Settings) : (T?)null;
        }

        T? GetSetting<T>(Func<ExporterSetting, T?> read) where T : struct {
            ExporterFileModel file = SelectedFiles.FirstOrDefault();
            return file != null ? read(file.Settings) : null;
        }

        /// <summary>
        /// A null value (an emptied box) changes nothing.
        /// </summary>
        void SetSetting<T>(T? value, Action<ExporterSetting, T> write, [CallerMemberName] string propertyName = null) where T : struct {
            if (value.HasValue) {
                foreach (ExporterFileModel file in SelectedFiles) {
                    write(file.Settings, value.Value);
                }
            }
            OnPropertyChanged(propertyName);
        }

        void OnSettingsChanged() {
            OnPropertyChanged(nameof(SelectedFiles));
            OnPropertyChanged(nameof(Resolutions));
            OnPropertyChanged(nameof(Resolution));
            OnPropertyChanged(nameof(VideoCodec));
            OnPropertyChanged(nameof(HardwareEncode));
            OnPropertyChanged(nameof(QualityLevel));
            OnPropertyChanged(nameof(OutputBitrate));
            OnPropertyChanged(nameof(OutputBitrateType));
            OnPropertyChanged(nameof(CustomResolutionWidth));
            OnPropertyChanged(nameof(CustomResolutionHeight));
            OnPropertyChanged(nameof(WorldLock));
            OnPropertyChanged(nameof(HorizonLevel));
            OnPropertyChanged(nameof(OutputCodecCineForm));
        }

        /// <summary>
        /// Runs the action on the model's thread and waits for it, so what it changes is seen in
        /// order; a model made with no synchronization context runs it at once.
        /// </summary>
        void OnModelThread(Action action) {
            if (mContext != null) {
                mContext.Send(_ => action(), null);
            } else {
                action();
            }
        }

        void UpdateProgress() {
            ExporterFileModel[] files = mFiles.ToArray();
            if (files.Length > 0) {
                Progress = (uint)(files.Sum(f => f.Status == ExporterFileStatus.FINISHED ? 100 : f.Progress) / files.Length);
            }
        }

        Scene GetScene() {
            lock (mSceneLock) {
                if (mScene == null) {
                    ExpectedScene expectedScene = mEngine.CreateScene();
                    if (expectedScene.Error != null) {
                        mSceneError = Utils.ErrorHelper.Create(expectedScene.Error);
                        return null;
                    }
                    mScene = expectedScene.Value;
                    // A background scene made only for export, like the frame extraction's.
                    mScene.SetGraphicsDeviceChange(false);
                    mScene.Start();
                    mScene.OnError.Connect((Error error) => {
                        mSceneError = Utils.ErrorHelper.Create(error);
                    });
                }
                return mScene;
            }
        }

        /// <summary>
        /// The worker: takes the first READY file until none is left, the run is cancelled or a
        /// newer run was asked for.
        /// </summary>
        void Run(int run) {
            Func<bool> cancelled = () => mCancelRequested || run != mRun;
            while (!cancelled()) {
                ExporterFileModel file = null;
                OnModelThread(() => {
                    file = mFiles.FirstOrDefault(f => f.Status == ExporterFileStatus.READY);
                    mCurrentFile = file;
                    FileToProcessChanged?.Invoke();
                });
                if (file == null || cancelled()) {
                    break;
                }

                bool finished = ExportFile(file, out Utils.Error error);
                OnModelThread(() => {
                    if (finished) {
                        file.Progress = 100;
                        file.Status = ExporterFileStatus.FINISHED;
                    } else if (error != null) {
                        file.Message = error.Message;
                        file.Status = ExporterFileStatus.FAILED;
                        OnError?.Invoke(error);
                    } else {
                        // Stopped by Cancel: ready to be exported again
                        file.Progress = 0;
                        file.Status = ExporterFileStatus.READY;
                    }
                    UpdateProgress();
                });
            }

            OnModelThread(() => {
                if (run != mRun) {
                    return;
                }
                mCurrentFile = null;
                Status = ExporterStatus.IDLE;
                FileToProcessChanged?.Invoke();
                if (!mCancelRequested) {
                    Finished?.Invoke();
                }
            });
        }

        /// <summary>
        /// Exports one file and waits for the exporter to stop. True when the output was written;
        /// false with the error that made it fail, or with none when it was cancelled.
        /// </summary>
        bool ExportFile(ExporterFileModel file, out Utils.Error error) {
            error = null;
            string outputFilePath = file.OutputFilePath;
            if (File.Exists(outputFilePath)) {
                bool overwrite = false;
                OnModelThread(() => { overwrite = OnFileOverwrite != null && OnFileOverwrite(outputFilePath); });
                if (!overwrite) {
                    error = Utils.ErrorHelper.Create(Utils.ErrorCode.FILESYSTEM_GENERIC, outputFilePath);
                    return false;
                }
            }

            Scene scene = GetScene();
            if (scene == null) {
                error = mSceneError;
                return false;
            }
            OnModelThread(() => {
                file.Progress = 0;
                file.Status = ExporterFileStatus.PROCESSING;
            });

            ExporterSetting settings = file.Settings;
            SizeUInt size = GetOutputSize(file);
            ProjectionFormat projection = file.IsReframe ? ProjectionFormat.REFRAME : (file.IsSpherical ? ProjectionFormat.EQUIRECTANGULAR : ProjectionFormat.FLAT);
            Matrix44 matrix = Camera?.Matrix;
            float lensZoom = Camera != null ? Camera.LensZoom : 0;
            bool written = false;
            mSceneError = null;
            // An event of the export's own, so a late signal of an earlier export can't end it
            ManualResetEventSlim exportStopped = new ManualResetEventSlim();
            mExportStopped = exportStopped;

            EntityHandle resourceEntity = null;
            EntityHandle exporterEntity = null;
            Error startError = null;
            scene.InjectScriptSync((EntityHandle root) => {
                // Resource entity: the media seen through the export camera
                resourceEntity = root.AddChild("Resource");
                MediaAsset mediaAsset = resourceEntity.AddComponent<MediaAsset>();
                mediaAsset.FilePath.Data = file.SourceFilePath;
                if (file.IsSpherical && !file.IsReframe) {
                    MediaStabilization mediaStabilization = resourceEntity.AddComponent<MediaStabilization>();
                    mediaStabilization.MediaEntity.Data = resourceEntity;
                    mediaStabilization.Current.Data = (settings.HorizonLevel ?? false).Generate(settings.WorldLock ?? false);
                }
                Transform transform = resourceEntity.AddComponent<Transform>();
                Camera camera = resourceEntity.AddComponent<Camera>();
                if (matrix != null) {
                    transform.Matrix.Data = matrix;
                    camera.LensZoom.Data = lensZoom;
                }
                camera.AspectRatio.Data = new SizeFloat(size.width, size.height);

                exporterEntity = root.AddChild("Exporter");
                Exporter exporter = exporterEntity.AddComponent<Exporter>();
                exporter.CameraEntity.Data = resourceEntity;
                exporter.MediaEntity.Data = resourceEntity;

                // ReelSteady, with the settings and cache copied for this export
                if (settings.Features.ReelSteady != null && settings.Features.ReelSteady.IsEnabled) {
                    SceneHelper.SetEnableFeatureScript(scene, resourceEntity, Feature.REEL_STEADY, true);
                    ReelSteady reelSteady = resourceEntity.GetComponent<ReelSteady>();
                    reelSteady.AutoStart.Data = true;
                    SceneHelper.CopyPropertiesToComponentScript(scene, Feature.REEL_STEADY, reelSteady, settings.Features.ReelSteady);
                    if (settings.Features.ReelSteadyCached != null) {
                        reelSteady.CacheFilePath.Data = settings.Features.ReelSteadyCached;
                    }
                    exporter.ReelSteadyEntity.Data = resourceEntity;
                }

                // Reframe, from the keys of the export's sidecar
                if (file.IsReframe) {
                    Reframe reframe = resourceEntity.AddComponent<Reframe>();
                    reframe.Mode.Data = Reframe.ModeType.RESUME;
                    reframe.Duration.Data = file.SourceDurationUs;
                    reframe.CameraEntity.Data = resourceEntity;
                    reframe.FilePath.Data = settings.Reframe;
                    exporter.ReframeEntity.Data = resourceEntity;
                }

                exporter.OutputProjection.Data = projection;
                // A StopTimeUs of 0 means no trim: the whole source
                exporter.MediaTrimRange.Data = new TimeRange(settings.StartTimeUs, settings.StopTimeUs != 0 ? settings.StopTimeUs : file.SourceDurationUs);
                exporter.VisualFormat.Data = settings.VideoCodec;
                exporter.VisualResolution.Data = size;
                exporter.VisualEncodingQuality.Data = settings.VideoCodec == BitstreamFormat.MOVWITHCFHD ? settings.Codecs.CineFormProperties.QualityValue : settings.QualityLevel;
                exporter.OutputBitrate.Data = settings.OutputBitrate;
                exporter.OutputBitrateType.Data = settings.OutputBitrateType;
                exporter.EncodeFlags.Data = CodecFlagExtensions.Generate(settings.HardwareEncode ?? false, false);
                exporter.EncodeThreads.Data = mExportSettings.Threads;
                exporter.DecodeThreads.Data = mSettings.DecodeThreads;
                ColorProfile colorProfile = exporter.VisualColorProfile.Data;
                colorProfile.primaries = mSettings.ExportColorPrimaries ?? ColorPrimaries.UNSPECIFIED;
                colorProfile.rgbTransferFunction = mSettings.ExportColorRGBTransferFunction ?? ColorRGBTransferFunction.UNSPECIFIED;
                colorProfile.yuvTransferMatrix = mSettings.ExportColorYUVTransferMatrix ?? ColorYUVTransferMatrix.UNSPECIFIED;
                colorProfile.nominalRange = mSettings.ExportColorNominalRange ?? ColorNominalRange.UNSPECIFIED;
                exporter.VisualColorProfile.Data = colorProfile;
                exporter.OutputFilePath.Data = outputFilePath;
                exporter.OutputContainerFormat.Data = settings.VideoCodec.GetContainerFormat();
                exporter.OnProgressed.Connect((ulong done, ulong total) => {
                    file.Progress = (uint)Math.Min(100, done * 100 / Math.Max(total, 1));
                    if (mContext != null) {
                        mContext.Post(_ => UpdateProgress(), null);
                    } else {
                        UpdateProgress();
                    }
                });
                exporter.OnStopped.Connect((bool result) => {
                    written = result;
                    exportStopped.Set();
                });
                mCurrentExporter = exporter;
                startError = exporter.Start();
                return null;
            }, false);

            if (startError == null) {
                exportStopped.Wait();
            }
            mCurrentExporter = null;
            mPausedExporter = null;

            scene.InjectScriptSync((EntityHandle root) => {
                exporterEntity.RemoveAllComponents();
                exporterEntity.Dispose();
                resourceEntity.RemoveAllComponents();
                resourceEntity.Dispose();
                return null;
            }, false);

            if (startError != null) {
                error = Utils.ErrorHelper.Create(startError);
            } else if (mSceneError != null) {
                error = mSceneError;
            } else if (!written && !mCancelRequested) {
                error = Utils.ErrorHelper.Create(Utils.ErrorCode.FILESYSTEM_GENERIC, outputFilePath);
            }
            return written && error == null;
        }

        /// <summary>
        /// CUSTOM is the file's own size; spherical exports keep the preset's 2:1 size; reframe
        /// and flat exports take the preset's height at the file's aspect ratio.
        /// </summary>
        static SizeUInt GetOutputSize(ExporterFileModel file) {
            ExporterSetting settings = file.Settings;
            if (settings.Resolution == ExporterResolution.CUSTOM) {
                return new SizeUInt(settings.CustomResolutionWidth, settings.CustomResolutionHeight);
            }
            if (file.IsSpherical && !file.IsReframe) {
                return settings.Resolution.GetSizeUInt();
            }
            uint width = 0;
            uint height = 0;
            file.GetDefinedResolution(ref width, ref height);
            return new SizeUInt(width, height);
        }

        #endregion

        readonly Engine mEngine;
        readonly Utils.AppSettings mSettings;
        readonly Utils.ExportSettings mExportSettings;
        readonly SynchronizationContext mContext;
        readonly object mSceneLock = new object();
        ObservableCollection<ExporterFileModel> mFiles;
        ObservableCollection<ExporterFileModel> mSelectedFiles;
        string mOutputDirectory;
        ExporterStatus mStatus;
        uint mProgress;
        Scene mScene;
        Utils.Error mSceneError;
        Task mWorker = Task.CompletedTask;
        ExporterFileModel mCurrentFile;
        volatile ManualResetEventSlim mExportStopped;
        volatile Exporter mCurrentExporter;
        volatile Exporter mPausedExporter;
        volatile bool mCancelRequested;
        volatile int mRun;
        bool mDisposed;
    }
}
