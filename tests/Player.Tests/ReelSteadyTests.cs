/*
 * Drives RSGOViewModel directly to check pending settings, resets, states and error texts. It also
 * drives SceneHelper against a scene holding the opened clip, to check feature support, enabling
 * and disabling, runs, the cache and sync point edits of the ReelSteady component. Each test gets
 * its own engine and started scene with the clip opened into mMedia, and Dispose destroys that
 * scene. SceneHelper calls return tasks that the tests wait on with Result or Wait. Component
 * state is read back inside InjectScriptSync, and the handlers that collect states lock the list
 * they add to.
 */
using Future;
using JalteTor.Feature.ReelSteady;
using JalteTor.Harmony;
using JalteTor.Instance;
using Xunit;

namespace Player.Tests;

/// <summary>
/// ReelSteady: its view model, and SceneHelper over the engine stand-in as
/// PlayerViewModel calls it. The view model's prompts open windows, so they are not called.
/// </summary>
public class ReelSteadyTests : IDisposable {
    private readonly Engine mEngine = new Engine();
    private readonly Scene mScene;
    private readonly EntityHandle mMedia;

    public ReelSteadyTests() {
        mScene = mEngine.CreateScene().Value;
        mScene.Start();
        TestMedia.OpenMedia(mScene, TestMedia.ClipPath, out mMedia);
    }

    public void Dispose() {
        mEngine.DestroyScene(mScene);
    }

    [Fact]
    public void AnEditAfterAnApplyIsPendingUntilAppliedAgain() {
        // The IGNORE choice is reached only through the prompt window, which needs WPF.
        RSGOViewModel viewModel = new RSGOViewModel(new AppStore.Service());
        int applyRequests = 0;
        viewModel.ApplyRequested += () => { applyRequests++; };
        viewModel.Smoothness = 30;
        viewModel.Apply();
        Assert.False(viewModel.HasUnappliedSettings);

        // Changing Smoothness after an apply makes the settings pending again. CroppingSpeed
        // follows it to the same 80.
        viewModel.Smoothness = 80;
        Assert.True(viewModel.HasUnappliedSettings);
        Assert.Equal(80, viewModel.CroppingSpeed);
        viewModel.Apply();
        Assert.False(viewModel.HasUnappliedSettings);
        Assert.Equal(80, viewModel.Smoothness);
        Assert.Equal(2, applyRequests);
    }

    [Fact]
    public void AnAspectRatioChangeIsPendingUntilApplied() {
        RSGOViewModel viewModel = new RSGOViewModel(new AppStore.Service());
        AspectRatio applied = AspectRatio.AUTO;
        // The handler reads the model at the moment of the request, so it sees the ratio that the
        // apply sent.
        viewModel.ApplyRequested += () => { applied = viewModel.Model.AspectRatio; };

        viewModel.AspectRatio = AspectRatio.ASPECT_RATIO_4_3;

        // Pending, Apply is offered and closing the panel prompts; applying sends it on.
        Assert.True(viewModel.HasUnappliedSettings);
        viewModel.Apply();
        Assert.False(viewModel.HasUnappliedSettings);
        Assert.Equal(AspectRatio.ASPECT_RATIO_4_3, applied);
    }

    [Fact]
    public void ResettingShowsTheDefaultsAgain() {
        RSGOViewModel viewModel = new RSGOViewModel(new AppStore.Service());
        viewModel.Smoothness = 30;
        List<string> changed = new List<string>();
        viewModel.PropertyChanged += (object sender, System.ComponentModel.PropertyChangedEventArgs e) => { changed.Add(e.PropertyName); };

        // After a reset, Smoothness equals a fresh RSGOModel's default and nothing is pending.
        // PropertyChanged must name both Smoothness and CroppingSpeed.
        viewModel.ResetSettings();

        // The panel's sliders are bound to these, so they must be told.
        Assert.Equal(new RSGOModel().Smoothness, viewModel.Smoothness);
        Assert.Contains("Smoothness", changed);
        Assert.Contains("CroppingSpeed", changed);
        Assert.False(viewModel.HasUnappliedSettings);
    }

    [Fact]
    public void ViewModelShowsTheEngineStatesAndTheirErrors() {
        RSGOViewModel viewModel = new RSGOViewModel(new AppStore.Service());
        // STABILIZE shows as STARTUP, with interaction off and an empty error text. READY shows as
        // STANDBY, with interaction on.
        viewModel.UpdateState(ReelSteadyState.STABILIZE, ErrorCode.NONE);
        Assert.Equal(RSGOState.STARTUP, viewModel.State);
        Assert.False(viewModel.IsInteractionEnabled);
        Assert.Equal("", viewModel.ErrorText);

        viewModel.UpdateState(ReelSteadyState.READY, ErrorCode.NONE);
        Assert.Equal(RSGOState.STANDBY, viewModel.State);
        Assert.True(viewModel.IsInteractionEnabled);

        viewModel.Error = ErrorCode.E_RSGO_INVALID_UNSUPPORTED_CAMERA;
        LocalizationService texts = LocalizationService.Instance;
        // An unsupported camera fills its reason into the extended message. A video that is too
        // short gets the plain message, with no reason.
        Assert.Equal(string.Format(texts["LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_DESC_EXT"], texts["LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_UNSUPPORTED_CAMERA"]), viewModel.ErrorText);
        viewModel.Error = ErrorCode.COMPONENT_REELSTEADY_LIB_VIDEO_TOO_SHORT;
        Assert.Equal(texts["LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_DESC"], viewModel.ErrorText);
    }

    [Fact]
    public void SupportIsCheckedWithTheOutputSizeOfEachAspectRatio() {
        FeatureDescModel[] descs = SceneHelper.CheckAllFeaturesSupport(mScene, mMedia).Result;

        // The results are indexed by the Feature value. AUTO gets some nonzero size, 1:1 gets a
        // square as tall as that size, and every supported ratio has exactly one entry.
        FeatureDescModel reelSteady = descs[(int)Feature.REEL_STEADY];
        Assert.Equal(ErrorCode.SUCCESS, reelSteady.SupportStatus);
        var resolutions = ((RSGODescModel)reelSteady.Desc).AspectRatioToResolution;
        (uint width, uint height) = resolutions[AspectRatio.AUTO];
        Assert.True(width > 0 && height > 0);
        Assert.Equal((height, height), resolutions[AspectRatio.ASPECT_RATIO_1_1]);
        Assert.Equal(RSGOModel.AspectRatiosSupported.Count(), resolutions.Count);
        // The check leaves no component behind.
        ReelSteady left = null;
        // A null here shows that the support check removed the component it used.
        mScene.InjectScriptSync((EntityHandle root) => { left = mMedia.GetComponent<ReelSteady>(); return null; }, false);
        Assert.Null(left);
    }

    [Fact]
    public void EnablingAddsTheComponentWhoseRunReportsItsState() {
        List<ReelSteadyState> states = new List<ReelSteadyState>();
        SignalReelSteadyStateChanged.ChangedDelegate onStateChanged = (ErrorCode errorCode, ReelSteadyState state) => { lock (states) { states.Add(state); } };
        ReelSteady reelSteady = null;

        // The callback runs once the component exists, so connecting there catches every state of
        // the run that UpdateFeature then starts with false: STABILIZE, then READY.
        ErrorCode enabled = SceneHelper.SetEnableFeature(mScene, mMedia, Feature.REEL_STEADY, true, () => {
            reelSteady = mMedia.GetComponent<ReelSteady>();
            reelSteady.OnStateChanged.Connect(onStateChanged);
        }).Result;
        ErrorCode updated = SceneHelper.UpdateFeature(mScene, mMedia, Feature.REEL_STEADY, new RSGOModel(), false).Result;

        Assert.Equal(ErrorCode.SUCCESS, enabled);
        Assert.Equal(ErrorCode.SUCCESS, updated);
        Assert.NotNull(reelSteady);
        // The cache file path is derived from the feature and the media path.
        Assert.Equal(FeatureModel.GetCachedFilePath(Feature.REEL_STEADY, TestMedia.ClipPath), reelSteady.CacheFilePath.Data);
        Assert.Equal(new[] { ReelSteadyState.STABILIZE, ReelSteadyState.READY }, states);
        // The run gives the media its adjusted resolution and opens sync-point editing.
        Assert.True(reelSteady.OutputSize.Data.width > 0 && reelSteady.OutputSize.Data.height > 0);
        Assert.True(reelSteady.SyncPointEditingAvailable.Data);
        reelSteady.OnStateChanged.Disconnect(onStateChanged);

        // Disabling removes the component again.
        SceneHelper.SetEnableFeature(mScene, mMedia, Feature.REEL_STEADY, false, null).Wait();
        ReelSteady left = null;
        mScene.InjectScriptSync((EntityHandle root) => { left = mMedia.GetComponent<ReelSteady>(); return null; }, false);
        Assert.Null(left);
    }

    [Fact]
    public void EnablingAgainLoadsTheCachedRunWithItsSettings() {
        // A copy of its own, so its cache file is no other test's.
        string clip = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mp4");
        File.Copy(TestMedia.ClipPath, clip);
        TestMedia.OpenMedia(mScene, clip, out EntityHandle media, "Media1");
        RSGOModel model = new RSGOModel() { Smoothness = 20, CroppingSpeed = 70, SmoothnessAndCroppingSpeedLinked = false, IsHorizonLevelEnabled = true, LensCorrection = 40, AspectRatio = AspectRatio.ASPECT_RATIO_1_1 };
        SceneHelper.SetEnableFeature(mScene, media, Feature.REEL_STEADY, true, null).Wait();
        SceneHelper.UpdateFeature(mScene, media, Feature.REEL_STEADY, model, false).Wait();
        // The Player serializes once a run is back in READY.
        mScene.InjectScriptSync((EntityHandle root) => { return media.GetComponent<ReelSteady>().Serialize(); }, false);
        SceneHelper.SetEnableFeature(mScene, media, Feature.REEL_STEADY, false, null).Wait();

        List<ReelSteadyState> states = new List<ReelSteadyState>();
        SignalReelSteadyStateChanged.ChangedDelegate onStateChanged = (ErrorCode errorCode, ReelSteadyState state) => { lock (states) { states.Add(state); } };
        ReelSteady reelSteady = null;
        ErrorCode enabled = SceneHelper.SetEnableFeature(mScene, media, Feature.REEL_STEADY, true, () => {
            reelSteady = media.GetComponent<ReelSteady>();
            reelSteady.OnStateChanged.Connect(onStateChanged);
        }).Result;
        RSGOModel loaded = new RSGOModel();
        // The component is read into a fresh model inside the script, and its values must match
        // the ones saved. The saved 1:1 ratio gives a square output size.
        mScene.InjectScriptSync((EntityHandle root) => { SceneHelper.CopyPropertiesToModelScript(mScene, Feature.REEL_STEADY, reelSteady, loaded); return null; }, false);
        reelSteady.OnStateChanged.Disconnect(onStateChanged);
        File.Delete(FeatureModel.GetCachedFilePath(Feature.REEL_STEADY, clip));
        File.Delete(clip);

        Assert.Equal(ErrorCode.SUCCESS, enabled);
        // Ending in READY lets the panel out of STARTUP.
        Assert.Equal(ReelSteadyState.READY, states.Last());
        Assert.Equal((model.Smoothness, model.CroppingSpeed, model.SmoothnessAndCroppingSpeedLinked, model.IsHorizonLevelEnabled, model.LensCorrection, model.AspectRatio),
            (loaded.Smoothness, loaded.CroppingSpeed, loaded.SmoothnessAndCroppingSpeedLinked, loaded.IsHorizonLevelEnabled, loaded.LensCorrection, loaded.AspectRatio));
        Assert.Equal(reelSteady.OutputSize.Data.width, reelSteady.OutputSize.Data.height);
    }

    [Fact]
    public void AnAdjustedSyncPointTakesItsOffsetFromWhereEditingStarted() {
        // The Scrubber hands on its slider's value, the adjustment so far, at every move.
        List<ulong> frames = new List<ulong>();
        List<double> offsets = new List<double>();
        SignalErrorULongULongDouble.ChangedDelegate onAdded = (ErrorCode errorCode, ulong frameIndex, ulong centerTimeUs, double offset) => { frames.Add(frameIndex); };
        SignalErrorULongDouble.ChangedDelegate onUpdated = (ErrorCode errorCode, ulong frameIndex, double offset) => { offsets.Add(offset); };
        SceneHelper.SetEnableFeature(mScene, mMedia, Feature.REEL_STEADY, true, null).Wait();
        ReelSteady reelSteady = null;
        mScene.InjectScriptSync((EntityHandle root) => {
            reelSteady = mMedia.GetComponent<ReelSteady>();
            reelSteady.OnSyncPointAdded.Connect(onAdded);
            reelSteady.OnSyncPointUpdated.Connect(onUpdated);
            reelSteady.AddSyncPoint(500000);
            // Each inner array is one editing session, and each adjustment is the slider's total
            // so far. The first session goes 0.2, then 0.5, and ends at 0.5, not 0.7. The second
            // starts from 0.5 and ends at -0.1, giving 0.4. Three adjustments but only two updates
            // means only finishing reports an offset.
            foreach (double[] adjustments in new[] { new[] { 0.2, 0.5 }, new[] { -0.1 } }) {
                reelSteady.StartEditingSyncPoint(frames[0]);
                foreach (double adjustment in adjustments) {
                    reelSteady.AdjustEditingSyncPointOffset(adjustment);
                }
                reelSteady.FinishEditingSyncPoint(frames[0], adjustments.Last(), true);
            }
            reelSteady.OnSyncPointAdded.Disconnect(onAdded);
            reelSteady.OnSyncPointUpdated.Disconnect(onUpdated);
            return null;
        }, false);

        Assert.Equal(2, offsets.Count);
        Assert.Equal(0.5, offsets[0], 6);
        Assert.Equal(0.4, offsets[1], 6);
    }

    [Fact]
    public void AnUpdateCopiesTheModelIntoTheComponentAndBack() {
        RSGOModel model = new RSGOModel() { Smoothness = 20, CroppingSpeed = 70, SmoothnessAndCroppingSpeedLinked = false, IsHorizonLevelEnabled = true, LensCorrection = 40, AspectRatio = AspectRatio.ASPECT_RATIO_4_3 };
        SceneHelper.SetEnableFeature(mScene, mMedia, Feature.REEL_STEADY, true, null).Wait();

        // Passing true previews: the settings are copied into the component, but GetLastAction
        // stays NONE. The 4:3 ratio appears as width 4 and height 3. LensCorrection is checked
        // only through the copy back into the model.
        ErrorCode updated = SceneHelper.UpdateFeature(mScene, mMedia, Feature.REEL_STEADY, model, true).Result;

        Assert.Equal(ErrorCode.SUCCESS, updated);
        ReelSteady reelSteady = null;
        RSGOModel copied = new RSGOModel();
        mScene.InjectScriptSync((EntityHandle root) => {
            reelSteady = mMedia.GetComponent<ReelSteady>();
            SceneHelper.CopyPropertiesToModelScript(mScene, Feature.REEL_STEADY, reelSteady, copied);
            return null;
        }, false);
        Assert.Equal(20f, reelSteady.Smoothness.Data);
        Assert.Equal(70f, reelSteady.CroppingSpeed.Data);
        Assert.False(reelSteady.LinkSmoothingAndCropping.Data);
        Assert.True(reelSteady.UseHorizonLevel.Data);
        Assert.Equal(4f, reelSteady.AspectRatio.Data.width);
        Assert.Equal(3f, reelSteady.AspectRatio.Data.height);
        // A preview runs nothing.
        Assert.Equal(ReelSteadyAction.NONE, reelSteady.GetLastAction());
        Assert.Equal((model.Smoothness, model.CroppingSpeed, model.SmoothnessAndCroppingSpeedLinked, model.IsHorizonLevelEnabled, model.LensCorrection, model.AspectRatio),
            (copied.Smoothness, copied.CroppingSpeed, copied.SmoothnessAndCroppingSpeedLinked, copied.IsHorizonLevelEnabled, copied.LensCorrection, copied.AspectRatio));
    }
}
