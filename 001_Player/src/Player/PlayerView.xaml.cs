using Future;
using JalteTor.Feature.ReelSteady;
using JalteTor.Harmony;
using JalteTor.Storage;
using Player.Controls;
using Player.Utils;
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using LocalizationService = JalteTor.Instance.LocalizationService;

namespace Player {
    /// <summary>
    /// The player inside a MainWindow: the engine's output, the timeline, the mode switch and the
    /// splash view shown until media opens. It creates the PlayerViewModel and hands every request
    /// of the timeline and the mode switch to the view model method that serves it.
    /// </summary>
    public partial class PlayerView : UserControl {

        private PlayerViewModel mViewModel;
        private RSGOViewModel mReelSteady;

        /// <summary>
        /// The keyframe whose options are shown, null while they are hidden.
        /// </summary>
        private KeyFrameModel mOptionsKeyFrame;

        /// <summary>
        /// The sync point whose offset is being adjusted; the model keeps its own copy private.
        /// </summary>
        private RSGOSyncPointModel mAdjustingSyncPoint;

        /// <summary>
        /// The playback range and loop from before a sync point adjustment, null while not
        /// adjusting.
        /// </summary>
        private ((ulong startUs, ulong endUs)? range, bool loop)? mPlaybackBeforeAdjust;

        public PlayerViewModel ViewModel { get { return mViewModel; } }

        public RSGOViewModel ReelSteady { get { return mReelSteady; } }

        public PlayerView() {
            InitializeComponent();

            mViewModel = new PlayerViewModel(App.Instance.AppStoreService);
            // The window handle is read on the first Open, so the image is set before anything
            // can open media.
            mViewModel.Image = EngineView;
            mViewModel.OnError += ViewModel_OnError;
            mViewModel.OnMediaOpened += ViewModel_OnMediaOpened;
            mViewModel.OnMediaLoaded += ViewModel_OnMediaLoaded;
            mViewModel.OnMediaProgressed += ViewModel_OnMediaProgressed;
            mReelSteady = new RSGOViewModel(App.Instance.AppStoreService);
            ConnectReelSteady();
            // MainWindow reads the view model from here right after its own InitializeComponent.
            DataContext = mViewModel;

            // Both collections live as long as the view model, so they are handed over once.
            Scrubber.KeyFrames = mViewModel.KeyFrames;
            Scrubber.SyncPoints = mViewModel.SyncPoints;
            Scrubber.OnDragStarted += mViewModel.PausePlayback;
            Scrubber.OnDragged += Scrubber_OnTimeChanged;
            Scrubber.OnJumped += Scrubber_OnTimeChanged;
            Scrubber.OnModeChanged += Scrubber_OnModeChanged;
            Scrubber.OnCursorActionChanged += Scrubber_OnCursorActionChanged;
            Scrubber.OnAddKeyFrameRequested += mViewModel.AddKeyFrame;
            Scrubber.OnUpdateKeyFrameRequested += (KeyFrameModel keyFrame) => { mViewModel.UpdateKeyFrame(keyFrame, true); };
            Scrubber.OnEditKeyFrameRequested += Scrubber_OnEditKeyFrameRequested;
            Scrubber.OnCancelKeyFrameRequested += mViewModel.RestoreTransform;
            Scrubber.OnRemoveKeyFrameRequested += Scrubber_OnRemoveKeyFrameRequested;
            Scrubber.OnUpdateKeyFrameEasingRequested += ShowKeyFrameOptions;
            Scrubber.OnKeyframeTransitionSelectionChanged += (KeyFrameModel keyFrame) => {
                // The snap onto the key being edited enters the transition that key starts, or
                // none for the last key; its options stay open.
                bool editing = (Scrubber.DataContext as ScrubberModel).CursorAction == ScrubberAction.UPDATE_KEYFRAME_REMOVE;
                if (keyFrame != mOptionsKeyFrame && !(editing && keyFrame == null)) {
                    HideKeyFrameOptions();
                }
            };
            Scrubber.OnTrimDefined += Scrubber_OnTrimDefined;
            Scrubber.OnDragEnded += Scrubber_OnDragEnded;
            Scrubber.OnTrimRequested += Scrubber_OnTrimRequested;
            Scrubber.OnAddSyncPointRequested += mViewModel.AddSyncPoint;
            Scrubber.OnEnterAdjustSyncPointRequested += Scrubber_OnEnterAdjustSyncPointRequested;
            Scrubber.OnUpdateAdjustOffsetForSyncPointRequested += mViewModel.AdjustEditingSyncPointOffsetInternal;
            Scrubber.OnExitAdjustSyncPointRequested += Scrubber_OnExitAdjustSyncPointRequested;
            Scrubber.OnUpdateSyncPointRequested += mViewModel.UpdateSyncPoint;
            Scrubber.OnRemoveSyncPointRequested += mViewModel.RemoveSyncPoint;

            PlayerModeSwitch.OnModeChanged += PlayerModeSwitch_OnModeChanged;

            KeyFrameEasing.ItemsSource = Enum.GetValues(typeof(KeyframeEasing));
            SplashAnalytics.IsChecked = App.Instance.Settings.Analytics;
        }

        public bool Open(string filepath) {
            return mViewModel.Open(filepath);
        }

        /// <summary>
        /// Opens the first dropped file that the player accepts.
        /// </summary>
        public bool Open(DragEventArgs e) {
            string[] filepaths = DragDropHelper.GetValidFiles(e);
            if (filepaths == null || filepaths.Length == 0) {
                return false;
            }
            return Open(filepaths[0]);
        }

        /// <summary>
        /// Shows the player's controls and output, or the splash view, whose buttons the last flag
        /// enables.
        /// </summary>
        public void SetViewVisibility(bool player, bool splash, bool splashEnabled) {
            PlayerControls.Visibility = player ? Visibility.Visible : Visibility.Collapsed;
            SplashView.Visibility = splash ? Visibility.Visible : Visibility.Collapsed;
            SplashView.IsEnabled = splashEnabled;
            // The engine's window would cover the splash view.
            EngineView.Visibility = player ? Visibility.Visible : Visibility.Hidden;
            if (player) {
                EngineView.Show();
            } else {
                EngineView.Hide();
            }
        }

        public void Release() {
            mViewModel.Release();
        }

        public void TogglePlay() {
            mViewModel.Status = mViewModel.Status == PlayerStatus.PLAYING ? PlayerStatus.PAUSED : PlayerStatus.PLAYING;
        }

        /// <summary>
        /// Begin seeks to timeUs, Current moves by it. The result stays inside the trim when one is
        /// set, else inside the media.
        /// </summary>
        public void GoToTime(long timeUs, SeekPosition position) {
            long targetUs = position == SeekPosition.Current ? (long)mViewModel.MediaTimeUs + timeUs : timeUs;
            Seek(Scrubber.ClampTime((ulong)Math.Max(0, targetUs)));
        }

        /// <summary>
        /// Begin goes to frame index frames, Current moves by that many frames.
        /// </summary>
        public void GoToFrame(int frames, SeekPosition position) {
            double frameDurationUs = mViewModel.MediaFrameDurationUs;
            long frameIndex = position == SeekPosition.Current ? (long)(mViewModel.MediaTimeUs / frameDurationUs) + frames : frames;
            // Rounding up keeps the time inside the frame, which is the frame the seek reaches.
            long targetUs = (long)Math.Ceiling(Math.Max(0, frameIndex) * frameDurationUs);
            Seek(Scrubber.ClampTime((ulong)targetUs));
        }

        public void OpenDefaultExportDialog() {
            ExportWindow window = CreateExportWindow();
            window.LoadUserSettings(false);
            window.ShowDialog();
        }

        /// <summary>
        /// Opens the export window on a preset codec and resolution. custom opens the advanced
        /// options; resolutionFixed keeps the preset resolution over the saved settings.
        /// </summary>
        public void OpenExportDialog(BitstreamFormat preset, ExporterResolution resolution, bool custom, bool resolutionFixed) {
            ExportWindow window = CreateExportWindow();
            window.Model.VideoCodec = preset;
            window.Model.Resolution = resolution;
            window.AdvancedOptions = custom;
            window.LoadUserSettings(resolutionFixed);
            window.ShowDialog();
        }

        /// <summary>
        /// Asks first, unless a "do not ask again" answer of yes is stored.
        /// </summary>
        public void ClearKeyFrames() {
            bool clear = App.Instance.Settings.ClearKeyFrames == true;
            if (!clear) {
                MessageWindow dialog = new MessageWindow("LOC_MESSAGE_WINDOW_CLEAR_ALL_KEYFRAMES_TITLE", "LOC_MESSAGE_WINDOW_CLEAR_ALL_KEYFRAMES_DESC", null, "LOC_MESSAGE_BUTTON_NO", "LOC_MESSAGE_BUTTON_YES", true) {
                    Owner = Window.GetWindow(this)
                };
                dialog.ShowDialog();
                clear = dialog.Selection == MessageWindow.Choice.YES;
                if (dialog.DoNotAskAgain) {
                    App.Instance.Settings.ClearKeyFrames = clear;
                }
            }
            if (clear) {
                HideKeyFrameOptions();
                mViewModel.ClearKeyFrames();
            }
        }

        public void SetMotionBlurOnAllTransitions(bool enabled) {
            mViewModel.SetMotionBlurOnAllTransitions(enabled);
        }

        /// <summary>
        /// Writes the current frame to a temporary JPEG and opens it in a new window.
        /// </summary>
        public void ExtractFrame() {
            if (!mViewModel.CanExtractFrame) {
                return;
            }
            string filepath = GetTemporaryFilePath(".jpg");
            ProduceFile("LOC_WINDOW_PROGRESS_EXTRACT_FRAME", filepath, AppFileContext.FRAME, (Action onStarted, Action<uint> onProgressed, Action<Utils.Error> onFinished) => {
                mViewModel.ExtractFrame(filepath, onStarted, onProgressed, onFinished);
            });
        }

        private ExportWindow CreateExportWindow() {
            return new ExportWindow(mViewModel, Scrubber.DataContext as ScrubberModel) {
                Owner = Window.GetWindow(this)
            };
        }

        private void Seek(ulong timeUs) {
            mViewModel.MediaTimeUs = timeUs;
            Scrubber.TimeUs = timeUs;
        }

        private string GetTemporaryFilePath(string extension) {
            string name = Path.GetFileNameWithoutExtension(mViewModel.MediaFilePath);
            return Path.Combine(Path.GetTempPath(), $"{name}_{DateTime.Now:yyyyMMdd_HHmmss}{extension}");
        }

        /// <summary>
        /// Runs a job that writes filepath behind a progress window, then opens the file in a new
        /// player window that treats it as a temporary result of the given kind.
        /// </summary>
        private void ProduceFile(string titleKey, string filepath, AppFileContext context, Action<Action, Action<uint>, Action<Utils.Error>> start) {
            Window owner = Window.GetWindow(this);
            ProgressWindow progressWindow = new ProgressWindow(titleKey, false) { Owner = owner };
            bool finished = false;
            start(() => {
                if (!finished) {
                    progressWindow.Show();
                }
            }, (uint percent) => {
                progressWindow.Progress = percent;
            }, (Utils.Error error) => {
                // A frame extraction that fails reports the error and then its end, so only the
                // first report counts.
                if (finished) {
                    return;
                }
                finished = true;
                progressWindow.Close();
                if (error != null) {
                    // A frame extraction's error also reaches OnError, which shows it.
                    if (context == AppFileContext.TRIM) {
                        ErrorHelper.DisplayCode(owner, error);
                    }
                    return;
                }
                new MainWindow(filepath, context).Show();
            });
        }

        private void ShowKeyFrameOptions(KeyFrameModel keyFrame) {
            mOptionsKeyFrame = keyFrame;
            KeyFrameOptions.DataContext = keyFrame;
            KeyFrameOptions.Visibility = Visibility.Visible;
        }

        private void HideKeyFrameOptions() {
            mOptionsKeyFrame = null;
            KeyFrameOptions.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Some errors come from the file watcher's thread, so the message is shown on the
        /// dispatcher.
        /// </summary>
        private void ViewModel_OnError(Utils.Error error) {
            Dispatcher.InvokeAsync(() => { ErrorHelper.DisplayCode(Window.GetWindow(this), error); });
        }

        /// <summary>
        /// Media always opens in player mode with the timeline reset.
        /// </summary>
        private void ViewModel_OnMediaOpened() {
            SetViewVisibility(true, false, false);
            HideKeyFrameOptions();
            PlayerModeSwitch.Mode = PlayerMode.PLAYER;
            Scrubber.CancelTrim(true);
            mViewModel.Camera.OnPreChanged += Camera_OnPreChanged;
        }

        private void ViewModel_OnMediaLoaded() {
            Scrubber.DurationUs = mViewModel.MediaDurationUs;
            Scrubber.TimeUs = mViewModel.MediaTimeUs;
        }

        /// <summary>
        /// Runs on the engine thread.
        /// </summary>
        private void ViewModel_OnMediaProgressed(ulong timeUs, ulong durationUs) {
            Dispatcher.InvokeAsync(() => { Scrubber.TimeUs = timeUs; });
        }

        /// <summary>
        /// A camera move in reframe mode turns the cursor's action into an update of the key under
        /// it; with no key there, adding stays.
        /// </summary>
        private void Camera_OnPreChanged() {
            if (mViewModel.Mode == PlayerMode.REFRAME) {
                Scrubber.OnTransformChanged();
            }
        }

        private void PlayerModeSwitch_OnModeChanged(PlayerMode mode) {
            mViewModel.Mode = mode;
            Scrubber.Mode = mode == PlayerMode.REFRAME ? ScrubberMode.REFRAME : ScrubberMode.PLAYBACK;
        }

        private void Scrubber_OnTimeChanged(ulong timeUs) {
            mViewModel.MediaTimeUs = timeUs;
        }

        /// <summary>
        /// Leaving the trim modes drops the playback range a defined trim set. Adjusting a sync
        /// point loops the range the scrubber keeps around it; leaving gives back the range and
        /// loop from before and pauses.
        /// </summary>
        private void Scrubber_OnModeChanged(ScrubberMode mode) {
            if (mode == ScrubberMode.SYNC_POINT_ADJUST) {
                mPlaybackBeforeAdjust = (mViewModel.MediaTimeRange, mViewModel.Loop);
                mViewModel.MediaTimeRange = (Scrubber.TrimStartUs, Scrubber.TrimEndUs);
                mViewModel.Loop = true;
                mViewModel.Status = PlayerStatus.PLAYING;
                return;
            }
            if (mPlaybackBeforeAdjust != null) {
                (mViewModel.MediaTimeRange, mViewModel.Loop) = mPlaybackBeforeAdjust.Value;
                mPlaybackBeforeAdjust = null;
                mViewModel.PausePlayback();
            }
            if (!Scrubber.Trim && mViewModel.MediaTimeRange != null) {
                mViewModel.MediaTimeRange = null;
            }
        }

        /// <summary>
        /// The action bar confirms or cancels a trim being set and a keyframe being updated.
        /// </summary>
        private void Scrubber_OnCursorActionChanged(ScrubberAction action) {
            switch (action) {
                case ScrubberAction.SELECT_TRIM_START:
                case ScrubberAction.SELECT_TRIM_END:
                case ScrubberAction.UPDATE_TRIM:
                    ActionBar.Visibility = Visibility.Visible;
                    ActionCancelButton.Content = LocalizationService.Instance["LOC_ACTION_BUTTON_RESERT_TRIM"];
                    ActionDoneButton.Content = LocalizationService.Instance[action == ScrubberAction.UPDATE_TRIM ? "LOC_ACTION_BUTTON_EXPORT_TRIM" : "LOC_PLAYER_BUTTON_DONE"];
                    break;
                case ScrubberAction.UPDATE_KEYFRAME:
                    // Raised before the camera moves, so a cancel restores the view kept here.
                    mViewModel.SaveTransform();
                    ActionBar.Visibility = Visibility.Visible;
                    ActionCancelButton.Content = LocalizationService.Instance["LOC_PLAYER_BUTTON_CANCEL"];
                    ActionDoneButton.Content = LocalizationService.Instance["LOC_PLAYER_BUTTON_DONE"];
                    break;
                default:
                    ActionBar.Visibility = Visibility.Collapsed;
                    break;
            }
        }

        /// <summary>
        /// Editing starts from the current camera, which a cancelled update restores.
        /// </summary>
        private void Scrubber_OnEditKeyFrameRequested(KeyFrameModel keyFrame) {
            mViewModel.SaveTransform();
            ShowKeyFrameOptions(keyFrame);
        }

        private void Scrubber_OnRemoveKeyFrameRequested(KeyFrameModel keyFrame) {
            HideKeyFrameOptions();
            mViewModel.RemoveKeyFrame(keyFrame);
        }

        /// <summary>
        /// Playback stays inside a defined trim until the trim is left.
        /// </summary>
        private void Scrubber_OnTrimDefined(ulong startUs, ulong endUs) {
            mViewModel.MediaTimeRange = (startUs, endUs);
        }

        /// <summary>
        /// A handle dragged after the trim is defined moves the playback range with it.
        /// </summary>
        private void Scrubber_OnDragEnded() {
            if (Scrubber.Action == ScrubberAction.UPDATE_TRIM) {
                Scrubber_OnTrimDefined(Scrubber.TrimStartUs, Scrubber.TrimEndUs);
            }
        }

        /// <summary>
        /// Trims into a temporary file of the media's type and opens it in a new window.
        /// </summary>
        private void Scrubber_OnTrimRequested(ulong startUs, ulong endUs) {
            string filepath = GetTemporaryFilePath(Path.GetExtension(mViewModel.MediaFilePath));
            ProduceFile("LOC_WINDOW_PROGRESS_TRIM", filepath, AppFileContext.TRIM, (Action onStarted, Action<uint> onProgressed, Action<Utils.Error> onFinished) => {
                mViewModel.TrimMedia(filepath, startUs, endUs, onStarted, onProgressed, onFinished);
            });
        }

        private void Scrubber_OnEnterAdjustSyncPointRequested(RSGOSyncPointModel syncPoint) {
            mAdjustingSyncPoint = syncPoint;
            mViewModel.StartEditingSyncPointInternal(syncPoint.FrameIndex);
            Scrubber.Mode = ScrubberMode.SYNC_POINT_ADJUST;
        }

        /// <summary>
        /// The model's offset is in milliseconds and the engine's in seconds.
        /// </summary>
        private void Scrubber_OnExitAdjustSyncPointRequested(bool updateOffset) {
            double offset = (Scrubber.DataContext as ScrubberModel).Offset / 1000.0;
            mViewModel.FinishEditingSyncPointInternal(mAdjustingSyncPoint.FrameIndex, offset, updateOffset);
            mAdjustingSyncPoint = null;
            Scrubber.Mode = ScrubberMode.SYNC_POINT_PLAYBACK;
        }

        private void ActionDone_Click(object sender, RoutedEventArgs e) {
            Scrubber.ExecuteAction(true);
        }

        private void ActionCancel_Click(object sender, RoutedEventArgs e) {
            Scrubber.ExecuteAction(false);
        }

        private void KeyFrameOptionsDone_Click(object sender, RoutedEventArgs e) {
            mViewModel.UpdateKeyFrame(mOptionsKeyFrame, false);
            HideKeyFrameOptions();
        }

        /// <summary>
        /// Gives every keyframe the easing and motion blur of the one shown.
        /// </summary>
        private void KeyFrameOptionsApplyToAll_Click(object sender, RoutedEventArgs e) {
            foreach (KeyFrameModel keyFrame in mViewModel.KeyFrames) {
                keyFrame.Easing = mOptionsKeyFrame.Easing;
                keyFrame.MotionBlurEnabled = mOptionsKeyFrame.MotionBlurEnabled;
                keyFrame.MotionBlur = mOptionsKeyFrame.MotionBlur;
                mViewModel.UpdateKeyFrame(keyFrame, false);
            }
            HideKeyFrameOptions();
        }

        private void PlayButton_Click(object sender, RoutedEventArgs e) {
            TogglePlay();
        }

        private void SplashOpenMedia_Click(object sender, RoutedEventArgs e) {
            (Window.GetWindow(this) as MainWindow).ShowDefaultOpenFileDialog();
        }

        private void SplashAnalytics_Changed(object sender, RoutedEventArgs e) {
            App.Instance.Settings.Analytics = SplashAnalytics.IsChecked == true;
        }
    }
}
