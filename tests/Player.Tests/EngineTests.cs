/*
 * Exercises the Harmony wrapper end to end against one Engine. Tests build entities in scene
 * scripts, read properties back, and listen to signals for players, reframe keys, trimming and
 * export, then check media metadata and error codes. Each test gets its own started scene, which
 * is destroyed afterwards together with any temp files it asked for. Playback and export results
 * cross threads through blocking collections, events and a semaphore, each wait bounded by a
 * timeout.
 */
using System.Collections.Concurrent;
using Player.Tests;
using Xunit;

namespace JalteTor.Harmony.Tests {
    /// <summary>
    /// The wrapper over the engine stand-in (stubs/engine), joined as the Player joins it: a scene,
    /// scripts that build entities and components, properties and signals. Scripts run on the
    /// engine thread, so they only record what they see and the asserts run after them.
    /// </summary>
    public class EngineTests : IDisposable {
        /// <summary>
        /// Static, so every test shares one engine. xUnit makes a new instance per test, so each
        /// test still gets its own scene from it.
        /// </summary>
        private static readonly Engine mEngine = new Engine();
        private readonly Scene mScene;
        /// <summary>
        /// Only paths handed out by TempFile are listed here and deleted in Dispose.
        /// </summary>
        private readonly List<string> mTempFiles = new List<string>();

        public EngineTests() {
            mScene = mEngine.CreateScene().Value;
            mScene.Start();
        }

        /// <summary>
        /// File.Delete does nothing for a missing file, so paths that were never written are fine.
        /// </summary>
        public void Dispose() {
            mEngine.DestroyScene(mScene);
            foreach (string file in mTempFiles) {
                File.Delete(file);
            }
        }

        private string TempFile(string extension) {
            // A GUID in "N" form makes the name unique. The file itself is not created, which the
            // missing-file case of the unreadable-media test relies on.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
            mTempFiles.Add(file);
            return file;
        }

        /// <summary>
        /// Sets the media asset's path in a script, as Open does, and hands back the asset.
        /// </summary>
        private MediaAsset OpenMedia(string path, out EntityHandle media) {
            return TestMedia.OpenMedia(mScene, path, out media);
        }

        [Fact]
        public void ScriptBuildsEntitiesWhoseComponentsKeepWhatWasSet() {
            // Entity handles are captured in the first script so the second script can reach the
            // same entities.
            EntityHandle camera = null;
            EntityHandle playback = null;
            mScene.InjectScriptSync((EntityHandle root) => {
                camera = root.AddChild("Camera");
                camera.AddComponent<Transform>();
                camera.AddComponent<Camera>().LensZoom.Data = 1.5f;
                playback = root.AddChild("Playback");
                Player player = playback.AddComponent<Player>();
                // The second script follows this link to find the Camera component again.
                player.CameraEntity.Data = camera;
                player.Loop.Data = true;
                player.SphericalResolution.Data = new SizeUInt(2048, 1024);
                return null;
            }, false);

            float lensZoom = 0;
            bool loop = false, linkedCamera = false, removed = false;
            uint width = 0;
            mScene.InjectScriptSync((EntityHandle root) => {
                lensZoom = camera.GetComponent<Camera>().LensZoom.Data;
                Player player = playback.GetComponent<Player>();
                loop = player.Loop.Data;
                linkedCamera = player.CameraEntity.Data.GetComponent<Camera>() != null;
                // A class-typed read is a copy: changing it leaves the property alone.
                player.SphericalResolution.Data.width = 1;
                width = player.SphericalResolution.Data.width;
                // Removal is checked inside the script, where GetComponent returns null once the
                // component is gone.
                playback.RemoveComponent<Player>();
                removed = playback.GetComponent<Player>() == null;
                return null;
            }, false);

            Assert.Equal(1.5f, lensZoom);
            Assert.True(loop);
            Assert.True(linkedCamera);
            Assert.Equal(2048u, width);
            Assert.True(removed);
        }

        [Fact]
        public void SignalReachesItsListenersInOrderUntilDisconnected() {
            Player player = null;
            mScene.InjectScriptSync((EntityHandle root) => {
                player = root.AddChild("Playback").AddComponent<Player>();
                return null;
            }, false);
            // The delegates are held in variables so the same instances can later be passed to
            // Disconnect.
            var calls = new List<string>();
            SignalVoid.ChangedDelegate first = () => calls.Add("first");
            SignalVoid.ChangedDelegate second = () => calls.Add("second");
            player.OnStarted.Connect(first);
            player.OnStarted.Connect(second);

            // The list is read straight after these calls without waiting, so OnStarted is
            // expected to fire before Start returns.
            player.Start();
            player.OnStarted.Disconnect(first);
            player.Start();

            // The first Start reaches both listeners in the order they were connected; the second
            // reaches only the one still connected.
            Assert.Equal(new[] { "first", "second", "second" }, calls);
        }

        [Fact]
        public void OpenedMediaGivesItsMetadataAndCreatesItsResource() {
            string path = TestMedia.ClipPath;
            MediaAsset asset = OpenMedia(path, out EntityHandle media);
            AudioEmitter emitter = null;
            mScene.InjectScriptSync((EntityHandle root) => {
                EntityHandle playback = root.AddChild("Playback");
                Player player = playback.AddComponent<Player>();
                // Connected before MediaEntity is set, so the emitter lookup is in place when the
                // resource is created.
                player.OnResourceCreated.Connect(() => { emitter = playback.GetComponent<AudioEmitter>(); });
                player.MediaEntity.Data = media;
                return null;
            }, false);

            // The expected values describe the test clip: 2,000,000 µs long, two streams, and a
            // 64×32 picture at 10/1 frames per second.
            FileMetadata2 metadata = asset.GetMetadata();
            Assert.Equal(BitstreamFormat.VIDEO, metadata.GetType());
            Assert.Equal(path, metadata.GetUrl());
            // The reported size must equal the file's length on disk.
            Assert.Equal((ulong)new FileInfo(path).Length, metadata.GetSize());
            Assert.Equal(2_000_000ul, metadata.GetDuration());
            Assert.Equal(ProjectionFormat.PROJECTION_NOT_SPHERICAL, metadata.GetProjection().Format);
            Assert.Equal(2u, metadata.GetStreamCount());
            StreamFormat visual = metadata.GetStreamFormat(BitstreamFormat.VIDEO, 0);
            Assert.Equal(BitstreamFormat.SDR_REC_709_PERCEPTUALQUANTIZER_8_BITS, visual.GetType());
            SizeUInt resolution = visual.GetImageDisplayResolution();
            Assert.Equal((64u, 32u), (resolution.width, resolution.height));
            Rational framerate = visual.GetVideoFramerate();
            Assert.Equal((10u, 1u), (framerate.numerator, framerate.denominator));
            Assert.NotNull(emitter);
        }

        [Fact]
        public void PlaybackReportsItsProgressAndEndsAtTheDuration() {
            OpenMedia(TestMedia.ClipPath, out EntityHandle media);
            // BlockingCollection lets the engine thread add times while the test thread takes
            // them.
            var progress = new BlockingCollection<ulong>();
            var ended = new ManualResetEventSlim();
            Player player = null;
            mScene.InjectScriptSync((EntityHandle root) => {
                player = root.AddChild("Playback").AddComponent<Player>();
                player.OnProgressed.Connect((ulong timeUs, ulong durationUs) => progress.Add(timeUs));
                player.OnEnded.Connect(() => ended.Set());
                player.MediaEntity.Data = media;
                // Seeking to 1.9 s leaves 0.1 s of the 2 s clip, so OnEnded comes quickly.
                player.Seek(1_900_000);
                player.Start();
                return null;
            }, false);

            Assert.True(ended.Wait(5_000));
            // Take gives the first reported time, which must be the seek point. Last gives the
            // final one, which must be the duration.
            Assert.Equal(1_900_000ul, progress.Take());
            Assert.Equal(2_000_000ul, progress.Last());
        }

        [Theory]
        [InlineData(null, ErrorCode.FILENOTFOUND)]
        [InlineData("not a media file", ErrorCode.FILENOTRECOGNIZED)]
        public void UnreadableMediaGivesTheEngineErrorAndNoMetadata(string content, ErrorCode expected) {
            string path = TempFile(".mp4");
            if (content != null) {
                File.WriteAllText(path, content);
            }
            ErrorCode? code = null;
            SignalError.ChangedDelegate onError = (Error error) => { code = error.Code; };
            // Connected only around OpenMedia, so code holds the error raised while opening.
            mScene.OnError.Connect(onError);

            MediaAsset asset = OpenMedia(path, out _);
            mScene.OnError.Disconnect(onError);

            Assert.Null(asset.GetMetadata());
            Assert.Equal(expected, code);
        }

        [Fact]
        public void ReframeKeysAreAddedRemovedAndSerializedToTheReframeFile() {
            string reframeFile = TempFile(".reframe");
            var added = new List<ulong>();
            var removed = new List<ulong>();
            var loaded = new List<ulong>();
            // Separate lists keep the first Reframe's adds and removes apart from the keys the
            // reopened one loads from the file.
            SignalKeyFrame.ChangedDelegate onAdded = (Keyframe key) => added.Add(key.presentationTime);
            SignalKeyFrame.ChangedDelegate onRemoved = (Keyframe key) => removed.Add(key.presentationTime);
            SignalKeyFrame.ChangedDelegate onLoaded = (Keyframe key) => loaded.Add(key.presentationTime);
            Error missing = null, serialized = null;
            mScene.InjectScriptSync((EntityHandle root) => {
                EntityHandle playback = root.AddChild("Playback");
                playback.AddComponent<Player>();
                Reframe reframe = playback.InsertComponent<Player, Reframe>();
                reframe.OnKeyAdded.Connect(onAdded);
                reframe.OnKeyRemoved.Connect(onRemoved);
                reframe.FilePath.Data = reframeFile;
                reframe.AddKey(100_000);
                reframe.AddKey(200_000);
                reframe.RemoveKey(100_000);
                // 300,000 was never added, so RemoveKey returns an Error rather than null.
                missing = reframe.RemoveKey(300_000);
                serialized = reframe.Serialize();
                // A new Reframe given the same file reads the keys back.
                playback.RemoveComponent<Reframe>();
                Reframe reopened = playback.InsertComponent<Player, Reframe>();
                // Connected before FilePath is set, since loading the file raises OnKeyAdded for
                // each stored key.
                reopened.OnKeyAdded.Connect(onLoaded);
                reopened.FilePath.Data = reframeFile;
                return null;
            }, false);

            Assert.Equal(new ulong[] { 100_000, 200_000 }, added);
            Assert.Equal(new ulong[] { 100_000 }, removed);
            Assert.Equal(ErrorCode.COMPONENT_REFRAME_REMOVE_FAILED, missing.Code);
            Assert.Null(serialized);
            // Only 200,000 is loaded, because 100,000 was added and removed before Serialize wrote
            // the file.
            Assert.Equal(new ulong[] { 200_000 }, loaded);
        }

        [Fact]
        public void TrimWritesItsOutputAndReportsProgressToTheEnd() {
            string output = TempFile(".mp4");
            var percents = new List<uint>();
            Error error = null, badRange = null;
            mScene.InjectScriptSync((EntityHandle root) => {
                MediaTrim mediaTrim = root.AddComponent<MediaTrim>();
                mediaTrim.InputFilePath.Data = TestMedia.ClipPath;
                mediaTrim.OutputFilePath.Data = output;
                // Trims 0.5 s to 1.5 s of the 2 s clip, about 1 s of output, which the assert
                // checks loosely as 0.9 s to 1.6 s.
                mediaTrim.StartTime.Data = 500_000;
                mediaTrim.EndTime.Data = 1_500_000;
                mediaTrim.OnProgressed.Connect((uint percent) => percents.Add(percent));
                // Execute returns null on success, and its progress percents are all recorded by
                // the time the script returns.
                error = mediaTrim.Execute();
                // An end time of 0, before the 0.5 s start, must be rejected with a time-range
                // error.
                mediaTrim.EndTime.Data = 0;
                badRange = mediaTrim.Execute();
                root.RemoveComponent<MediaTrim>();
                return null;
            }, false);

            Assert.Null(error);
            Assert.Equal(100u, percents.Last());
            // Equal to its own sorted order, so the percents never went down.
            Assert.Equal(percents.OrderBy(p => p), percents);
            ulong duration = OpenMedia(output, out _).GetMetadata().GetDuration();
            Assert.InRange(duration, 900_000ul, 1_600_000ul);
            Assert.Equal(ErrorCode.COMPONENT_MEDIATRIM_TIMERANGE_INVALID, badRange.Code);
        }

        [Fact]
        public void ExportStopsOnceAfterWritingItsFileOrFailing() {
            string output = TempFile(".jpg");
            var stopped = new BlockingCollection<bool>();
            var errors = new BlockingCollection<ErrorCode>();
            SignalError.ChangedDelegate onError = (Error error) => errors.Add(error.Code);
            mScene.OnError.Connect(onError);

            // The script runs asynchronously and returns Start's result, so the outcome arrives
            // later through OnStopped on another thread.
            mScene.InjectScriptAsync((EntityHandle root) => {
                EntityHandle resource = root.AddChild("Resource");
                resource.AddComponent<MediaAsset>().FilePath.Data = TestMedia.ClipPath;
                Exporter exporter = root.AddChild("Exporter").AddComponent<Exporter>();
                // One entity serves as both the camera and the media source.
                exporter.CameraEntity.Data = resource;
                exporter.MediaEntity.Data = resource;
                // A range that starts and ends at 1 s, with JPEG as the visual format, asks for a
                // still image.
                exporter.MediaTrimRange.Data = new TimeRange(1_000_000, 1_000_000);
                exporter.VisualFormat.Data = BitstreamFormat.JPEG;
                exporter.OutputFilePath.Data = output;
                exporter.OnStopped.Connect((bool result) => stopped.Add(result));
                return exporter.Start();
            });
            // The 10 s timeout keeps a missing OnStopped from hanging the test.
            Assert.True(stopped.TryTake(out bool written, 10_000));
            Assert.True(written);
            Assert.True(File.Exists(output));

            // Without media the script's error reaches OnError, and OnStopped still comes.
            mScene.InjectScriptAsync((EntityHandle root) => {
                Exporter exporter = root.AddChild("Exporter").AddComponent<Exporter>();
                exporter.OutputFilePath.Data = output;
                exporter.OnStopped.Connect((bool result) => stopped.Add(result));
                return exporter.Start();
            });
            Assert.True(stopped.TryTake(out bool failed, 10_000));
            Assert.False(failed);
            mScene.OnError.Disconnect(onError);
            // Exactly one error is expected, because the first export raised none.
            Assert.Equal(new[] { ErrorCode.EXPORTBADINPUTFILE }, errors);
        }

        [Fact]
        public void PlaybackStaysInsideItsTimeRangeAndLoopsIt() {
            OpenMedia(TestMedia.ClipPath, out EntityHandle media);
            var progress = new ConcurrentQueue<ulong>();
            // The semaphore counts each OnEnded, so two ends can be awaited one after the other.
            var ended = new SemaphoreSlim(0);
            mScene.InjectScriptSync((EntityHandle root) => {
                Player player = root.AddChild("Playback").AddComponent<Player>();
                player.OnProgressed.Connect((ulong timeUs, ulong durationUs) => progress.Enqueue(timeUs));
                player.OnEnded.Connect(() => ended.Release());
                player.MediaEntity.Data = media;
                // Playback is limited to 0.5–0.8 s of the clip and set to loop.
                player.MediaTimeRange.Data = new TimeRange(500_000, 800_000);
                player.Loop.Data = true;
                player.Seek(500_000);
                player.Start();
                return null;
            }, false);

            // A second end means playback went round the range again instead of stopping.
            Assert.True(ended.Wait(5_000));
            Assert.True(ended.Wait(5_000));
            // Every reported time, across both passes, must fall inside the range.
            Assert.All(progress, (ulong timeUs) => Assert.InRange(timeUs, 500_000ul, 800_000ul));
        }

        [Fact]
        public void NegativeSpeedPlaysBackToTheStart() {
            OpenMedia(TestMedia.ClipPath, out EntityHandle media);
            var progress = new BlockingCollection<ulong>();
            mScene.InjectScriptSync((EntityHandle root) => {
                Player player = root.AddChild("Playback").AddComponent<Player>();
                player.OnProgressed.Connect((ulong timeUs, ulong durationUs) => progress.Add(timeUs));
                player.MediaEntity.Data = media;
                player.Seek(1_900_000);
                // With a negative speed, playback runs backwards from the 1.9 s seek point.
                player.Speed.Data = -10;
                player.Start();
                return null;
            }, false);

            var times = new List<ulong>();
            // LastOrDefault(ulong.MaxValue) treats the empty list as not yet at 0. The loop ends
            // once 0 is read or no progress arrives for 5 s.
            while (times.LastOrDefault(ulong.MaxValue) != 0 && progress.TryTake(out ulong timeUs, 5_000)) {
                times.Add(timeUs);
            }
            Assert.Equal(0ul, times.Last());
            // Equal to its descending sort, so time never went up.
            Assert.Equal(times.OrderByDescending(t => t), times);
        }

        [Fact]
        public void ClearingKeysReportsEachRemovalAndEmptiesTheReframeFile() {
            string reframeFile = TempFile(".reframe");
            var removed = new List<ulong>();
            var loaded = new List<ulong>();
            mScene.InjectScriptSync((EntityHandle root) => {
                EntityHandle playback = root.AddChild("Playback");
                playback.AddComponent<Player>();
                Reframe reframe = playback.InsertComponent<Player, Reframe>();
                reframe.OnKeyRemoved.Connect((Keyframe key) => removed.Add(key.presentationTime));
                reframe.FilePath.Data = reframeFile;
                reframe.AddKey(100_000);
                reframe.AddKey(200_000);
                // The assert expects one OnKeyRemoved per key, in time order.
                reframe.ClearAllKeys();
                // Serialize after clearing writes the file with no keys, so the reopened Reframe
                // adds none.
                reframe.Serialize();
                playback.RemoveComponent<Reframe>();
                Reframe reopened = playback.InsertComponent<Player, Reframe>();
                reopened.OnKeyAdded.Connect((Keyframe key) => loaded.Add(key.presentationTime));
                reopened.FilePath.Data = reframeFile;
                return null;
            }, false);

            // The Player's list drops keys only on these signals.
            Assert.Equal(new ulong[] { 100_000, 200_000 }, removed);
            Assert.Empty(loaded);
        }

        [Fact]
        public void OneKeyListenerOnTwoSignalsStaysOnTheOneNotDisconnected() {
            Reframe reframe = null;
            mScene.InjectScriptSync((EntityHandle root) => {
                EntityHandle playback = root.AddChild("Playback");
                playback.AddComponent<Player>();
                reframe = playback.InsertComponent<Player, Reframe>();
                return null;
            }, false);
            var keys = new List<ulong>();
            // One delegate is connected to two signals; dropping it from OnKeyAdded must leave its
            // OnKeyRemoved connection working.
            SignalKeyFrame.ChangedDelegate onKey = (Keyframe key) => keys.Add(key.presentationTime);
            reframe.OnKeyAdded.Connect(onKey);
            reframe.OnKeyRemoved.Connect(onKey);
            reframe.OnKeyAdded.Disconnect(onKey);
            // The forced collection checks that the remaining connection still keeps the delegate
            // alive once the other is dropped.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            mScene.InjectScriptSync((EntityHandle root) => {
                reframe.AddKey(100_000);
                reframe.RemoveKey(100_000);
                return null;
            }, false);

            // Only the removal is recorded, since the add signal was disconnected.
            Assert.Equal(new ulong[] { 100_000 }, keys);
        }

        [Fact]
        public void SwapHandleTakesTheGivenObjectAndLetsGoOfTheOldOneWhole() {
            Exporter first = null, second = null;
            mScene.InjectScriptSync((EntityHandle root) => {
                first = root.AddChild("First").AddComponent<Exporter>();
                second = root.AddChild("Second").AddComponent<Exporter>();
                second.OutputFilePath.Data = "second.mp4";
                return null;
            }, false);

            // Takes second's native pointer and leaves second with a zero handle.
            IntPtr taken = second.SwapHandle(IntPtr.Zero);
            // The Component part lets go too, so its Dispose can't delete what was handed out.
            Assert.Equal(IntPtr.Zero, ((Component)second).SwapHandle(IntPtr.Zero));
            first.SwapHandle(taken);
            // Swapping again returns the pointer just put in, showing that first now holds it.
            Assert.Equal(taken, first.SwapHandle(taken));
            // Reads through first now reach the object second was built on.
            Assert.Equal("second.mp4", first.OutputFilePath.Data);
        }

        [Fact]
        public void GraphicsDeviceListGivesEachDeviceWithItsIdAndLabel() {
            // The list is IDisposable and is released at the end of the using block.
            using (GraphicsDeviceInfoList devices = GraphicsDevice.List()) {
                // Expects one device, with id 1 and the label Software.
                Assert.Equal(1, devices.Count);
                Assert.Equal(1ul, devices[0].Id);
                Assert.Equal("Software", devices[0].Label);
            }
        }
    }
}
