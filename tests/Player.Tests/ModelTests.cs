/*
 * Opens a short clip in a fresh scene for each test and builds the player's models from it as the
 * view models do: MediaModel from the asset metadata, MediaInformationViewModel over that, and
 * ExporterFileModel for exports. ScrubberModel is driven through its Action and CursorAction
 * states with Execute calls, and its events are collected in lists to check what it asks the
 * player to do. Keyframe tests run a Reframe component inside the scene through InjectScriptSync
 * and turn its keys into KeyFrameModel objects. Error records are checked both for engine codes
 * raised by the scene's error signal and for the player's own codes.
 */
using System.Collections.ObjectModel;
using JalteTor.Harmony;
using Player.Utils;
using Xunit;
using static Player.Tests.TestMedia;
using AppError = Player.Utils.Error;
using AppErrorCode = Player.Utils.ErrorCode;
using EngineError = JalteTor.Harmony.Error;
using EngineErrorCode = JalteTor.Harmony.ErrorCode;

namespace Player.Tests
{
    /// <summary>
    /// The Player's models over the engine stand-in, built as the view models build them: the
    /// media model from the file's metadata, the scrubber's actions, the export file model and the
    /// error records.
    /// </summary>
    public class ModelTests : IDisposable
    {
        /// <summary>
        /// One engine serves every test in the class. xUnit builds a new instance per test, so each
        /// test gets its own started scene, which Dispose destroys again.
        /// </summary>
        private static readonly Engine mEngine = new Engine();
        private readonly Scene mScene;

        public ModelTests()
        {
            mScene = mEngine.CreateScene().Value;
            mScene.Start();
        }

        public void Dispose()
        {
            mEngine.DestroyScene(mScene);
        }

        /// <summary>
        /// Opens the file in a script, as PlayerViewModel.Open does.
        /// </summary>
        private MediaAsset OpenAsset(string path)
        {
            return TestMedia.OpenMedia(mScene, path, out _);
        }

        private MediaModel OpenMedia(string path)
        {
            return new MediaModel(OpenAsset(path).GetMetadata(), null);
        }

        [Fact]
        public void MediaModelIsReadFromTheFileMetadata()
        {
            MediaModel media = OpenMedia(ClipPath);

            Assert.Equal(PlayerMedia.VIDEO, media.Type);
            Assert.False(media.IsSpherical);
            Assert.Equal((ulong)new FileInfo(ClipPath).Length, media.Size);
            Assert.Equal(2_000_000ul, media.DurationUs);
            Assert.Equal((64u, 32u), (media.Width, media.Height));
            Assert.Equal(2, media.Streams.Count);
            Assert.Equal(BitstreamFormat.SDR_REC_709_PERCEPTUALQUANTIZER_8_BITS, media.VisualFormat);
            Assert.Equal(BitstreamFormat.SDR_REC_709_PERCEPTUALQUANTIZER_8_BITS, media.SuggestedDecodeFormat);
            Assert.Equal(AspectRatio.Auto, media.AspectRatio);
            // No feature check ran, so every feature reads as supported.
            Assert.Equal(EngineErrorCode.SUCCESS, media.CheckFeatureSupport(Feature.REEL_STEADY).SupportStatus);
        }

        [Fact]
        public void MediaInformationShowsTheFileSizeInItsLargestUnit()
        {
            var information = new MediaInformationViewModel(OpenMedia(ClipPath));

            Assert.Equal("clip.mp4", information.FileName);
            // 5903 bytes: more than one kilobyte, less than one megabyte.
            Assert.Equal(JalteTor.Core.FileSizeUnit.KILOBYTE, information.Unit);
            // 5903 / 1024 is about 5.765, and the size is expected in kilobytes as 5.76.
            Assert.Equal(5.76, information.Size);
            Assert.Equal(TimeSpan.FromSeconds(2), information.Duration);
            Assert.True(information.IsVideo);
            Assert.False(information.IsSpherical);
        }

        [Fact]
        public void ScrubberSelectsATrimInEitherOrderAndIgnoresAnInvalidEnd()
        {
            var scrubber = new ScrubberModel() { DurationUs = 3_000_000 };
            var defined = new List<(ulong, ulong)>();
            var requested = new List<(ulong, ulong)>();
            scrubber.OnTrimDefined += (start, end) => defined.Add((start, end));
            scrubber.OnTrimRequested += (start, end) => requested.Add((start, end));

            scrubber.Trim = true;
            Assert.Equal(ScrubberAction.SELECT_TRIM_START, scrubber.Action);
            // The first execute sets the start at 2,000,000 and moves the action on to selecting
            // the end. The end stays 0 until it is chosen.
            scrubber.TimeUs = 2_000_000;
            scrubber.ExecuteAction(true);
            Assert.Equal(ScrubberAction.SELECT_TRIM_END, scrubber.Action);

            // An end too close to the start is marked invalid, and executing it defines nothing.
            scrubber.CursorAction = ScrubberAction.SELECT_TRIM_INVALID;
            scrubber.ExecuteAction(true);
            Assert.Empty(defined);
            Assert.Equal(0ul, scrubber.TrimEndUs);

            // An end before the start swaps the two.
            scrubber.CursorAction = ScrubberAction.SELECT_TRIM_END;
            // With the start at 2,000,000 and the end chosen at 500,000, the defined trim is
            // (500,000, 2,000,000), which is 1,500,000 long. The action then becomes UPDATE_TRIM,
            // and executing it raises the trim request with the same pair.
            scrubber.TimeUs = 500_000;
            scrubber.ExecuteAction(true);
            Assert.Equal(new[] { (500_000ul, 2_000_000ul) }, defined);
            Assert.Equal(1_500_000ul, scrubber.TrimDurationUs);
            Assert.Equal(ScrubberAction.UPDATE_TRIM, scrubber.Action);
            scrubber.ExecuteAction(true);
            Assert.Equal(new[] { (500_000ul, 2_000_000ul) }, requested);

            // Executing the cursor while a trim point is being selected cancels the trim.
            scrubber.Trim = true;
            // A new trim: the start is selected at 1,000,000, then the cursor action clears both
            // ends back to 0.
            scrubber.TimeUs = 1_000_000;
            scrubber.ExecuteAction(true);
            scrubber.ExecuteCursorAction(true);
            Assert.Equal((0ul, 0ul), (scrubber.TrimStartUs, scrubber.TrimEndUs));
        }

        [Fact]
        public void ScrubberTrimLastsNothingUntilItsEndIsSelected()
        {
            var scrubber = new ScrubberModel() { DurationUs = 3_000_000 };

            scrubber.Trim = true;
            scrubber.TimeUs = 2_000_000;
            scrubber.ExecuteAction(true);

            // With only the start chosen, the end is still 0, and the duration reads 0 rather than
            // a difference taken from the start.
            Assert.Equal(0ul, scrubber.TrimDurationUs);
        }

        [Fact]
        public void ScrubberResetWhileTheCursorActionIsHiddenLeavesTheCursorOnNoSyncPoint()
        {
            var scrubber = new ScrubberModel() { SyncPoints = new ObservableCollection<JalteTor.Feature.ReelSteady.RSGOSyncPointModel> { new JalteTor.Feature.ReelSteady.RSGOSyncPointModel(30, 1_000_000, 0) } };
            scrubber.CursorActionVisible = true;
            scrubber.SyncPointIndex = 0;
            // Hidden while ReelSteady works, as after adding a sync point
            scrubber.CursorActionVisible = false;

            // The reset after hiding must still leave no sync point selected (-1). Once sync point
            // playback mode is set, the cursor must offer adding one.
            scrubber.ResetSyncPoints();
            scrubber.Mode = ScrubberMode.SYNC_POINT_PLAYBACK;

            Assert.Equal(-1, scrubber.SyncPointIndex);
            Assert.Equal(ScrubberAction.ADD_SYNC_POINT, scrubber.CursorAction);
        }

        [Fact]
        public void ScrubberAddsKeyframesAndEditsTheOneUnderTheCursor()
        {
            // The keyframe models come from the Reframe component's keys, as the view model
            // builds them.
            var keyFrames = new ObservableCollection<KeyFrameModel>();
            mScene.InjectScriptSync((EntityHandle root) =>
            {
                EntityHandle playback = root.AddChild("Playback");
                playback.AddComponent<JalteTor.Harmony.Player>();
                Reframe reframe = playback.InsertComponent<JalteTor.Harmony.Player, Reframe>();
                // Connecting before AddKey turns each added key into a KeyFrameModel. The scrubber
                // therefore gets models at 100,000 and 900,000, in that order.
                reframe.OnKeyAdded.Connect((Keyframe key) => keyFrames.Add(new KeyFrameModel(key)));
                reframe.AddKey(100_000);
                reframe.AddKey(900_000);
                return null;
            }, false);
            var scrubber = new ScrubberModel() { KeyFrames = keyFrames, Mode = ScrubberMode.REFRAME };
            int added = 0;
            var edited = new List<KeyFrameModel>();
            var easings = new List<KeyFrameModel>();
            var updated = new List<KeyFrameModel>();
            scrubber.OnAddKeyFrameRequested += () => added++;
            scrubber.OnEditKeyFrameRequested += (keyframe) => edited.Add(keyframe);
            scrubber.OnUpdateKeyFrameEasingRequested += (keyframe) => easings.Add(keyframe);
            scrubber.OnUpdateKeyFrameRequested += (keyframe) => updated.Add(keyframe);

            Assert.Equal(ScrubberAction.ADD_KEYFRAME, scrubber.Action);
            // With no transition or keyframe under the cursor, the action only raises the add
            // request.
            scrubber.ExecuteAction(true);
            Assert.Equal(1, added);

            // On a transition, adding becomes an easing update of the keyframe that starts it.
            scrubber.TransitionIndex = 0;
            // Transition 0 runs from the first key, so the easing update carries the key at
            // 100,000.
            scrubber.ExecuteAction(true);
            Assert.Equal(100_000ul, Assert.Single(easings).TimeUs);
            scrubber.TransitionIndex = -1;

            // On a keyframe, executing the cursor edits it and then offers its removal; declining
            // the removal and moving the view turns the edit into an update of that keyframe.
            scrubber.KeyFrameIndex = 1;
            scrubber.ExecuteCursorAction(true);
            Assert.Equal(900_000ul, Assert.Single(edited).TimeUs);
            Assert.Equal(ScrubberAction.UPDATE_KEYFRAME_REMOVE, scrubber.CursorAction);
            scrubber.ExecuteCursorAction(false);
            scrubber.OnTransformChanged();
            Assert.Equal(ScrubberAction.UPDATE_KEYFRAME, scrubber.Action);
            scrubber.ExecuteAction(true);
            Assert.Equal(900_000ul, Assert.Single(updated).TimeUs);
            // After the update the cursor goes back to offering an edit. No further add was
            // requested, so the count stays 1.
            Assert.Equal(ScrubberAction.EDIT_KEYFRAME, scrubber.CursorAction);
            Assert.Equal(1, added);
        }

        [Fact]
        public void CameraMoveWithNoKeyUnderTheCursorLeavesAddingInPlace()
        {
            var scrubber = new ScrubberModel() { KeyFrames = new ObservableCollection<KeyFrameModel>(), Mode = ScrubberMode.REFRAME };
            int added = 0;
            scrubber.OnAddKeyFrameRequested += () => added++;

            // Framing the view before the first key, then confirming and clicking the cursor.
            scrubber.OnTransformChanged();
            Assert.Equal(ScrubberAction.ADD_KEYFRAME, scrubber.Action);
            scrubber.ExecuteAction(true);
            scrubber.ExecuteCursorAction(true);
            Assert.Equal(2, added);
        }

        [Fact]
        public void KeyValuesSavedToTheReframeFileComeBackWithTheKey()
        {
            string reframeFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".reframe");
            var loaded = new List<KeyFrameModel>();
            mScene.InjectScriptSync((EntityHandle root) =>
            {
                EntityHandle playback = root.AddChild("Playback");
                playback.AddComponent<JalteTor.Harmony.Player>();
                Reframe reframe = playback.InsertComponent<JalteTor.Harmony.Player, Reframe>();
                reframe.FilePath.Data = reframeFile;
                reframe.AddKey(100_000);
                // Sent and saved as PlayerViewModel.UpdateKeyFrame does.
                reframe.CurrentEasing.Data = KeyframeEasing.KeyframeEaseInOutCubic;
                reframe.CurrentMotionBlurEnabled.Data = true;
                reframe.CurrentMotionBlur.Data = 0.5f;
                reframe.UpdateKey(100_000, false);
                reframe.Serialize();
                // Reframe mode reopened: the file's keys become the timeline's models.
                playback.RemoveComponent<Reframe>();
                Reframe reopened = playback.InsertComponent<JalteTor.Harmony.Player, Reframe>();
                reopened.OnKeyAdded.Connect((Keyframe key) => loaded.Add(new KeyFrameModel(key)));
                // The test expects exactly one loaded key once FilePath is assigned after
                // connecting, so the file's keys are read on that assignment.
                reopened.FilePath.Data = reframeFile;
                return null;
            }, false);

            KeyFrameModel key = Assert.Single(loaded);
            Assert.Equal((100_000ul, KeyframeEasing.KeyframeEaseInOutCubic, true, 0.5f), (key.TimeUs, key.Easing, key.MotionBlurEnabled, key.MotionBlur));
        }

        [Fact]
        public void ExportFileNamesItsOutputAndTakesItsDurationFromTheTrim()
        {
            var file = new ExporterFileModel(OpenMedia(ClipPath)) { Settings = new ExporterSetting() };

            // Setting the output path splits it: the folder goes to the settings' OutputDirectory,
            // and the name without its extension becomes OutputFileName.
            file.OutputFilePath = Path.Combine("exports", "clip_5k.mp4");
            Assert.Equal("exports", file.Settings.OutputDirectory);
            Assert.Equal("clip_5k", file.OutputFileName);

            // With no trim the duration is the whole 2,000,000. A trim from 500,000 to 1,250,000
            // gives 750,000.
            Assert.Equal(2_000_000ul, file.DurationUs);
            file.Settings.StartTimeUs = 500_000;
            file.Settings.StopTimeUs = 1_250_000;
            Assert.Equal(750_000ul, file.DurationUs);
        }

        [Fact]
        public void ExportSizeRangeFollowsTheCodecLimitAndTheSourceRatio()
        {
            var file = new ExporterFileModel(OpenMedia(ClipPath)) { Settings = new ExporterSetting() };
            // The output size ReelSteady gives the media, 16:9.
            file.SetAdjustedResolution(1920, 1080);
            // Clearing before and after keeps cached codec answers from other tests out of this
            // one, and keeps this handler out of theirs. The handler returns the same two
            // capabilities for any formats.
            Utils.CodecSupport.Clear();
            Func<BitstreamFormat, BitstreamFormat, (ulong, ulong), CodecCapabilities> check = (input, output, framerate) =>
                new CodecCapabilities(new CodecCapability(output, (1000, 2000)), new CodecCapability(output, (3000, 1000)));
            Utils.CodecSupport.CheckRequested += check;
            uint minWidth = 0, maxWidth = 0, minHeight = 0, maxHeight = 0;
            try
            {
                // The software limit is too narrow, so the size is fitted to its width and kept
                // even.
                file.GetAvailableResolutionRange(ref minWidth, ref maxWidth, ref minHeight, ref maxHeight);
                // At 16:9, a width of 1000 gives a height of 562.5, expected as 562. The minimum
                // pair, 889 by 500, keeps about the same ratio.
                Assert.Equal((889u, 1000u, 500u, 562u), (minWidth, maxWidth, minHeight, maxHeight));

                // With hardware encoding the hardware limit applies.
                file.Settings.HardwareEncode = true;
                file.GetAvailableResolutionRange(ref minWidth, ref maxWidth, ref minHeight, ref maxHeight);
                // A height of 1000 at 16:9 gives a width of about 1777.8, expected as the even
                // 1776.
                Assert.Equal((1776u, 1000u), (maxWidth, maxHeight));
            }
            finally
            {
                Utils.CodecSupport.CheckRequested -= check;
                Utils.CodecSupport.Clear();
            }

            // A preset's size follows the aspect ratio; a portrait ratio swaps the sides.
            uint width = 0, height = 0;
            // 21:9 keeps the preset's height and widens it: 1080 * 21 / 9 = 2520. The 9:16 ratio
            // gives the 1280 by 720 preset with its sides swapped.
            ExporterFileModel.GetDefinedResolution(ExporterResolution.WIDTH_1920_HEIGHT_1080, AspectRatio.ASPECT_RATIO_21_9, 64, 32, ref width, ref height);
            Assert.Equal((2520u, 1080u), (width, height));
            ExporterFileModel.GetDefinedResolution(ExporterResolution.WIDTH_1280_HEIGHT_720, AspectRatio.ASPECT_RATIO_9_16, 64, 32, ref width, ref height);
            Assert.Equal((720u, 1280u), (width, height));
        }

        [Fact]
        public void ExportFileCountsProcessingTimeAcrossPauseAndResume()
        {
            var file = new ExporterFileModel(OpenMedia(ClipPath)) { Settings = new ExporterSetting() };

            file.Status = ExporterFileStatus.PROCESSING;
            // The 30 ms waits are checked against 29 ms to allow for timer rounding.
            Thread.Sleep(30);
            file.Status = ExporterFileStatus.PAUSED;
            double firstRun = file.ProcessingDurationMS;
            Assert.True(firstRun >= 29, firstRun.ToString());

            // Time spent paused is not counted, nor is a repeated status.
            Thread.Sleep(300);
            file.Status = ExporterFileStatus.PAUSED;
            Assert.Equal(firstRun, file.ProcessingDurationMS);
            file.Status = ExporterFileStatus.PROCESSING;
            Thread.Sleep(30);
            file.Status = ExporterFileStatus.FINISHED;
            double total = file.ProcessingDurationMS;
            // The 250 ms margin over the first run is shorter than the 300 ms pause, so counting
            // the pause would fail this check. FINISHED keeps the total, and READY resets it to 0.
            Assert.InRange(total, firstRun + 29, firstRun + 250);

            file.Status = ExporterFileStatus.READY;
            Assert.Equal(0, file.ProcessingDurationMS);
        }

        [Fact]
        public void ExportFileCountsNoTimeThatWasNotSpentProcessing()
        {
            var failed = new ExporterFileModel(OpenMedia(ClipPath)) { Settings = new ExporterSetting() };
            // Refused before it started
            failed.Status = ExporterFileStatus.FAILED;
            // A file that goes straight to FAILED without passing through PROCESSING has counted
            // nothing.
            Assert.Equal(0, failed.ProcessingDurationMS);

            var paused = new ExporterFileModel(OpenMedia(ClipPath)) { Settings = new ExporterSetting() };
            paused.Status = ExporterFileStatus.PROCESSING;
            Thread.Sleep(30);
            paused.Status = ExporterFileStatus.PAUSED;
            double run = paused.ProcessingDurationMS;
            // Finishing from PAUSED adds nothing, since the clock stopped at the pause.
            paused.Status = ExporterFileStatus.FINISHED;
            Assert.Equal(run, paused.ProcessingDurationMS);
        }

        [Fact]
        public void ErrorRecordsTellEngineCodesFromAppCodes()
        {
            // An engine error as the scene reports it: the record is made inside the signal.
            AppError engineError = null;
            // Opening a path that does not exist makes the scene raise FILENOTFOUND through this
            // signal, and the record is built from the error the handler receives.
            SignalError.ChangedDelegate onError = (EngineError error) => { engineError = ErrorHelper.Create(error); };
            mScene.OnError.Connect(onError);
            OpenAsset(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".mp4"));
            mScene.OnError.Disconnect(onError);
            Assert.True(engineError.IsNative);
            Assert.Equal(EngineErrorCode.FILENOTFOUND, engineError.NativeCode);

            AppError appError = ErrorHelper.Create(AppErrorCode.MEDIA_NOT_SUPPORTED, "clip.mp4");
            Assert.False(appError.IsNative);
            Assert.Equal(AppErrorCode.MEDIA_NOT_SUPPORTED, appError.AppCode);
            // FileName is this test file's name, so the record takes it from its caller. The
            // second argument becomes the message.
            Assert.Equal(("ModelTests.cs", "clip.mp4"), (appError.FileName, appError.Message));

            // Only a denied access has its own code; any other file-system failure is generic.
            Assert.Equal(AppErrorCode.FILESYSTEM_UNAUTHORIZED, ErrorHelper.CreateFromFileSystemException(new UnauthorizedAccessException()).AppCode);
            Assert.Equal(AppErrorCode.FILESYSTEM_GENERIC, ErrorHelper.CreateFromFileSystemException(new IOException()).AppCode);
        }
    }
}
