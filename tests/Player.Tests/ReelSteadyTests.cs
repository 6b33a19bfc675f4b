using Future;
using JalteTor.Feature.ReelSteady;
using JalteTor.Harmony;
using JalteTor.Instance;
using Xunit;

namespace Player.Tests;

/// <summary>
/// ReelSteady (jobs 24 and 25): its view model, and SceneHelper over the engine stand-in as
/// PlayerViewModel calls it. The view model's prompts open windows, so they are not called.
/// </summary>
public class ReelSteadyTests : IDisposable {
    private readonly Engine mEngine = new Engine();
    private readonly Scene mScene;
    private readonly EntityHandle mMedia;

    public ReelSteadyTests() {
        mScene = mEngine.CreateScene().Value;
        mScene.Start();
        EntityHandle media = null;
        mScene.InjectScriptSync((EntityHandle root) => {
            media = root.AddChild("Media0");
            media.AddComponent<MediaAsset>().FilePath.Data = Path.Combine(AppContext.BaseDirectory, "Data", "clip.mp4");
            return null;
        }, false);
        mMedia = media;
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

        viewModel.Smoothness = 80;
        Assert.True(viewModel.HasUnappliedSettings);
        Assert.Equal(80, viewModel.CroppingSpeed);
        viewModel.Apply();
        Assert.False(viewModel.HasUnappliedSettings);
        Assert.Equal(80, viewModel.Smoothness);
        Assert.Equal(2, applyRequests);
    }

    [Fact]
    public void ViewModelShowsTheEngineStatesAndTheirErrors() {
        RSGOViewModel viewModel = new RSGOViewModel(new AppStore.Service());
        viewModel.UpdateState(ReelSteadyState.STABILIZE, ErrorCode.NONE);
        Assert.Equal(RSGOState.STARTUP, viewModel.State);
        Assert.False(viewModel.IsInteractionEnabled);
        Assert.Equal("", viewModel.ErrorText);

        viewModel.UpdateState(ReelSteadyState.READY, ErrorCode.NONE);
        Assert.Equal(RSGOState.STANDBY, viewModel.State);
        Assert.True(viewModel.IsInteractionEnabled);

        viewModel.Error = ErrorCode.E_RSGO_INVALID_UNSUPPORTED_CAMERA;
        LocalizationService texts = LocalizationService.Instance;
        Assert.Equal(string.Format(texts["LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_DESC_EXT"], texts["LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_UNSUPPORTED_CAMERA"]), viewModel.ErrorText);
        viewModel.Error = ErrorCode.COMPONENT_REELSTEADY_LIB_VIDEO_TOO_SHORT;
        Assert.Equal(texts["LOC_RSGO_CONTROL_POPUP_RSGO_UNAVAILABLE_DESC"], viewModel.ErrorText);
    }

    [Fact]
    public void SupportIsCheckedWithTheOutputSizeOfEachAspectRatio() {
        FeatureDescModel[] descs = SceneHelper.CheckAllFeaturesSupport(mScene, mMedia).Result;

        FeatureDescModel reelSteady = descs[(int)Feature.REEL_STEADY];
        Assert.Equal(ErrorCode.SUCCESS, reelSteady.SupportStatus);
        var resolutions = ((RSGODescModel)reelSteady.Desc).AspectRatioToResolution;
        (uint width, uint height) = resolutions[AspectRatio.AUTO];
        Assert.True(width > 0 && height > 0);
        Assert.Equal((height, height), resolutions[AspectRatio.ASPECT_RATIO_1_1]);
        Assert.Equal(RSGOModel.AspectRatiosSupported.Count(), resolutions.Count);
        // The check leaves no component behind.
        ReelSteady left = null;
        mScene.InjectScriptSync((EntityHandle root) => { left = mMedia.GetComponent<ReelSteady>(); return null; }, false);
        Assert.Null(left);
    }

    [Fact]
    public void EnablingAddsTheComponentWhoseRunReportsItsState() {
        List<ReelSteadyState> states = new List<ReelSteadyState>();
        SignalReelSteadyStateChanged.ChangedDelegate onStateChanged = (ErrorCode errorCode, ReelSteadyState state) => { lock (states) { states.Add(state); } };
        ReelSteady reelSteady = null;

        ErrorCode enabled = SceneHelper.SetEnableFeature(mScene, mMedia, Feature.REEL_STEADY, true, () => {
            reelSteady = mMedia.GetComponent<ReelSteady>();
            reelSteady.OnStateChanged.Connect(onStateChanged);
        }).Result;
        ErrorCode updated = SceneHelper.UpdateFeature(mScene, mMedia, Feature.REEL_STEADY, new RSGOModel(), false).Result;

        Assert.Equal(ErrorCode.SUCCESS, enabled);
        Assert.Equal(ErrorCode.SUCCESS, updated);
        Assert.NotNull(reelSteady);
        Assert.Equal(FeatureModel.GetCachedFilePath(Feature.REEL_STEADY, Path.Combine(AppContext.BaseDirectory, "Data", "clip.mp4")), reelSteady.CacheFilePath.Data);
        Assert.Equal(new[] { ReelSteadyState.STABILIZE, ReelSteadyState.READY }, states);
        reelSteady.OnStateChanged.Disconnect(onStateChanged);

        SceneHelper.SetEnableFeature(mScene, mMedia, Feature.REEL_STEADY, false, null).Wait();
        ReelSteady left = null;
        mScene.InjectScriptSync((EntityHandle root) => { left = mMedia.GetComponent<ReelSteady>(); return null; }, false);
        Assert.Null(left);
    }

    [Fact]
    public void AnUpdateCopiesTheModelIntoTheComponentAndBack() {
        RSGOModel model = new RSGOModel() { Smoothness = 20, CroppingSpeed = 70, SmoothnessAndCroppingSpeedLinked = false, IsHorizonLevelEnabled = true, LensCorrection = 40, AspectRatio = AspectRatio.ASPECT_RATIO_4_3 };
        SceneHelper.SetEnableFeature(mScene, mMedia, Feature.REEL_STEADY, true, null).Wait();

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
