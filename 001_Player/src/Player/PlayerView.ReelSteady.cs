using JalteTor.Feature.ReelSteady;
using JalteTor.Feature.SydeFen;
using JalteTor.Harmony;
using Player.Utils;
using System.Windows;
using ErrorCode = JalteTor.Harmony.ErrorCode;
using LocalizationService = JalteTor.Instance.LocalizationService;

namespace Player {
    /// <summary>
    /// The ReelSteady part of the player view: it joins the ReelSteady view model to the player's
    /// feature, to the timeline's sync points and to the ReelSteady panels.
    /// </summary>
    public partial class PlayerView {

        private void ConnectReelSteady() {
            ReelSteadyOptions.DataContext = mReelSteady;
            ApplyReelSteadyPrompt.MakeChoice += mReelSteady.ApplyReelSteadyMakeChoice;
            mReelSteady.EnableChanged += (bool enabled) => { mViewModel.SetEnableFeature(Feature.REEL_STEADY, enabled, mReelSteady.Model); };
            mReelSteady.ApplyRequested += () => {
                // The auto-apply flow gives later media the settings applied last.
                App.Instance.Settings.Features.SydeFen.LastSettings = mReelSteady.Model.DeepCopy();
                mViewModel.UpdateFeature(Feature.REEL_STEADY, mReelSteady.Model);
            };
            mReelSteady.LensCorrectionChanged += () => { mViewModel.UpdateFeature(Feature.REEL_STEADY, mReelSteady.Model, true); };
            mViewModel.OnMediaOpened += ReelSteady_OnMediaOpened;
            mViewModel.FeatureEnableChanged += (Feature feature, bool enabled, ErrorCode errorCode) => {
                if (feature == Feature.REEL_STEADY && errorCode != ErrorCode.SUCCESS) {
                    mReelSteady.UpdateState(ReelSteadyState.FAILED, errorCode);
                } else if (feature == Feature.REEL_STEADY && enabled) {
                    // The enable copied the values in force, a cached run's or the last settings,
                    // into the model.
                    mReelSteady.RefreshSettings();
                }
            };
            mViewModel.FirstTimeFeatureApplied += (Feature feature) => {
                Dispatcher.InvokeAsync(() => { AutoApplyLastSettingsPrompt(); });
            };
            mViewModel.ReelSteadyStateChanged += (ReelSteadyState state, bool syncPointsSupported, bool horizonLevelingSupported, ErrorCode errorCode) => {
                mReelSteady.UpdateState(state, errorCode);
                RsGoSettingsPanel.IsHorizonLevelSupported = horizonLevelingSupported;
                // Sync points are edited on the timeline while ReelSteady offers them.
                if (syncPointsSupported && Scrubber.Mode == ScrubberMode.PLAYBACK) {
                    Scrubber.Mode = ScrubberMode.SYNC_POINT_PLAYBACK;
                }
                Scrubber.SyncPointStateChanged(state);
            };
            // An added sync point shows how sync points are used, until that prompt is turned off.
            Scrubber.OnAddSyncPointCompleted += () => {
                SydeFenSettings settings = App.Instance.Settings.Features.SydeFen;
                if (!settings.SyncPointAddedPromptEnabled) {
                    return;
                }
                MessageWindow dialog = new MessageWindow("LOC_DIALOG_RSGO_SYNC_POINTS_ADDED_TITLE", "LOC_DIALOG_RSGO_SYNC_POINTS_ADDED_DESC", null, null, "LOC_DIALOG_RSGO_SYNC_POINTS_ADDED_GOT_IT_BUTTON", true) {
                    Owner = Window.GetWindow(this)
                };
                dialog.ShowDialog();
                if (dialog.DoNotAskAgain) {
                    settings.SyncPointAddedPromptEnabled = false;
                }
            };
            Scrubber.OnModeChanged += (ScrubberMode mode) => {
                // Only entering or leaving the adjustment changes the action bar here; the
                // cursor's actions set it otherwise.
                bool adjusting = mode == ScrubberMode.SYNC_POINT_ADJUST;
                if (adjusting == (SyncPointAdjust.Visibility == Visibility.Visible)) {
                    return;
                }
                SyncPointAdjust.Visibility = adjusting ? Visibility.Visible : Visibility.Collapsed;
                ActionBar.Visibility = adjusting ? Visibility.Visible : Visibility.Collapsed;
                if (adjusting) {
                    ActionCancelButton.Content = LocalizationService.Instance["LOC_SYNC_POINT_ADJUST_CANCEL_BUTTON"];
                    ActionDoneButton.Content = LocalizationService.Instance["LOC_SYNC_POINT_ADJUST_APPLY_BUTTON"];
                }
            };
            mViewModel.ResetSyncPointsRequested += () => {
                Scrubber.ResetSyncPoints();
                if (Scrubber.Mode == ScrubberMode.SYNC_POINT_PLAYBACK) {
                    Scrubber.Mode = ScrubberMode.PLAYBACK;
                }
            };
        }

        /// <summary>
        /// ReelSteady is offered for flat video it supports. There it is turned on at once when
        /// always applied, else the enable prompt asks, unless it was told not to.
        /// </summary>
        private void ReelSteady_OnMediaOpened() {
            mReelSteady.ResetAll();
            ErrorCode support = mViewModel.Media.CheckFeatureSupport(Feature.REEL_STEADY).SupportStatus;
            bool offered = mViewModel.IsMediaVideo && !mViewModel.IsMediaSpherical;
            mReelSteady.UpdateState(offered ? ReelSteadyState.READY : ReelSteadyState.FAILED, support);
            if (!mReelSteady.IsAvailable) {
                return;
            }
            SydeFenSettings settings = App.Instance.Settings.Features.SydeFen;
            if (settings.AlwaysApplySydeFen) {
                mReelSteady.IsEnabled = true;
            } else if (settings.StartPromptEnabled) {
                mReelSteady.IsEnablePromptVisible = true;
            }
        }

        /// <summary>
        /// After ReelSteady first ran on a media, offers the settings applied last, unless they
        /// are applied by themselves or the prompt was turned off.
        /// </summary>
        private void AutoApplyLastSettingsPrompt() {
            SydeFenSettings settings = App.Instance.Settings.Features.SydeFen;
            if (settings.AutoApplyLastSettings || !settings.AutoApplyPromptEnabled || settings.LastSettings == null) {
                return;
            }
            AutoApplyLastSettingsPanel panel = new AutoApplyLastSettingsPanel();
            BaseReelSteadyWindow window = new BaseReelSteadyWindow(false) { Content = panel, Owner = Window.GetWindow(this) };
            panel.MakeChoice += (AutoApplyLastSettingsChoice choice, bool alwaysApply, bool dontShowAgain) => {
                if (choice == AutoApplyLastSettingsChoice.YES) {
                    RSGOModel last = settings.LastSettings;
                    mReelSteady.IsHorizonLevelEnabled = last.IsHorizonLevelEnabled;
                    mReelSteady.SmoothnessAndCroppingSpeedLinked = last.SmoothnessAndCroppingSpeedLinked;
                    mReelSteady.Smoothness = last.Smoothness;
                    mReelSteady.CroppingSpeed = last.CroppingSpeed;
                    mReelSteady.LensCorrection = last.LensCorrection;
                    mReelSteady.AspectRatio = last.AspectRatio;
                    mReelSteady.Apply();
                }
                mReelSteady.IsAutoApplyLastSettingsEnabled = alwaysApply;
                settings.AutoApplyPromptEnabled = !dontShowAgain;
                window.Close();
            };
            window.ShowDialog();
        }

        private void ReelSteadyApply_Click(object sender, RoutedEventArgs e) {
            mReelSteady.Apply();
        }

        private void ReelSteadyReset_Click(object sender, RoutedEventArgs e) {
            mReelSteady.ResetSettings();
        }
    }
}
