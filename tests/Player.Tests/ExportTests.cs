/*
 * Runs the export queue model against a real Engine. Each test copies the test clip into its own
 * temp folder, queues the copies with outputs in an out subfolder, starts the model and waits
 * until the status returns to IDLE. Per-file status changes and the model's Finished and OnError
 * events are recorded to check order, failure, cancel, overwrite prompts, saved queue entries, and
 * settings reaching the exporter, which reflection reads from the model's private field.
 */
using System.Reflection;
using JalteTor.Harmony;
using Xunit;

namespace Player.Tests
{
    /// <summary>
    /// The export queue over the engine stand-in, which writes each output from its source.
    /// </summary>
    // FrameworkTests writes the settings files that ExportTests reads, so the two run one at a time.
    [Collection("Settings files")]
    public class ExportTests : IDisposable
    {
        private readonly Engine mEngine = new Engine();
        private readonly ExporterModel mModel;
        /// <summary>
        /// These settings objects are passed to the model; tests change them before Export so the
        /// run uses the new values.
        /// </summary>
        private readonly Player.Utils.AppSettings mSettings = new Player.Utils.AppSettings();
        private readonly Player.Utils.ExportSettings mExportSettings = new Player.Utils.ExportSettings();
        /// <summary>
        /// A new temp folder for each test instance: source copies go here and outputs go into its
        /// out subfolder.
        /// </summary>
        private readonly string mFolder = Directory.CreateTempSubdirectory("export-tests-").FullName;
        private readonly string mOutputFolder;
        private readonly List<string> mStatusChanges = new List<string>();
        /// <summary>
        /// Set when the status is IDLE after a change of file, marking the run as over whatever its
        /// outcome; Export waits on it.
        /// </summary>
        private readonly ManualResetEventSlim mRunEnded = new ManualResetEventSlim();
        // Finished follows the IDLE status that ends the run, on the worker thread.
        private readonly ManualResetEventSlim mFinished = new ManualResetEventSlim();

        public ExportTests()
        {
            mModel = new ExporterModel(mEngine, mSettings, mExportSettings);
            mOutputFolder = Directory.CreateDirectory(Path.Combine(mFolder, "out")).FullName;
            mModel.Finished += () => mFinished.Set();
            mModel.FileToProcessChanged += () =>
            {
                if (mModel.Status == ExporterStatus.IDLE)
                {
                    mRunEnded.Set();
                }
            };
        }

        public void Dispose()
        {
            mModel.Dispose();
        }

        /// <summary>
        /// A copy of the test clip, read by the engine, queued with its output in the output folder.
        /// </summary>
        private ExporterFileModel Queue(string name)
        {
            string path = Path.Combine(mFolder, name);
            // File.Copy refuses an existing name, so each call within a test needs a new name.
            File.Copy(TestMedia.ClipPath, path);
            ExporterFileModel file = mModel.CreateFile(path);
            Assert.True(file.IsValid);
            Assert.True(mModel.AddFile(file));
            // The destination is the out folder, so outputs never land beside their sources.
            mModel.UpdateFileDestination(file, mOutputFolder);
            // Attached after AddFile and UpdateFileDestination, so only status changes made during
            // the run are logged.
            file.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(ExporterFileModel.Status))
                {
                    mStatusChanges.Add($"{name} {file.Status}");
                }
            };
            return file;
        }

        private void Export()
        {
            mModel.Start();
            // Thirty seconds bounds a run, so a stuck export fails the test instead of hanging it.
            Assert.True(mRunEnded.Wait(TimeSpan.FromSeconds(30)));
        }

        [Fact]
        public void QueuedFilesExportInOrderWhereTheirDestinationsSay()
        {
            ExporterFileModel first = Queue("first.mp4");
            ExporterFileModel second = Queue("second.mp4");

            Export();

            // Each file goes PROCESSING then FINISHED, and the second file starts only after the
            // first has finished.
            Assert.Equal(new[] { "first.mp4 PROCESSING", "first.mp4 FINISHED", "second.mp4 PROCESSING", "second.mp4 FINISHED" }, mStatusChanges);
            Assert.True(mFinished.Wait(TimeSpan.FromSeconds(5)));
            Assert.Equal(2, mModel.FileExportedCount);
            Assert.Equal(100u, mModel.Progress);
            foreach (ExporterFileModel file in new[] { first, second })
            {
                Assert.Equal(mOutputFolder, Path.GetDirectoryName(file.OutputFilePath));
                Assert.True(new FileInfo(file.OutputFilePath).Length > 0);
            }
            // Distinct output names keep two outputs in the same folder apart.
            Assert.NotEqual(first.OutputFilePath, second.OutputFilePath);
        }

        [Fact]
        public void UnreadableFileFailsAndTheQueueGoesOn()
        {
            ExporterFileModel broken = Queue("broken.mp4");
            ExporterFileModel good = Queue("good.mp4");
            // Overwritten after it was queued as valid, so the failure comes only at export time.
            File.WriteAllText(broken.SourceFilePath, "not a video any more");
            var errors = new List<Player.Utils.Error>();
            mModel.OnError += (error) => errors.Add(error);

            Export();

            Assert.Equal(ExporterFileStatus.FAILED, broken.Status);
            Assert.False(File.Exists(broken.OutputFilePath));
            // Exactly one error for the broken file, while the good file after it still finishes.
            Assert.Single(errors);
            Assert.Equal(ExporterFileStatus.FINISHED, good.Status);
            Assert.True(File.Exists(good.OutputFilePath));
            Assert.True(mFinished.Wait(TimeSpan.FromSeconds(5)));
        }

        [Fact]
        public void CancelStopsTheRunningExportAndTheQueue()
        {
            ExporterFileModel first = Queue("first.mp4");
            ExporterFileModel second = Queue("second.mp4");
            // Progress comes from the engine while the first file is being written
            first.PropertyChanged += (s, e) =>
            {
                // Cancel is called on the first Progress change while the first file is
                // PROCESSING, so the export is stopped part-way.
                if (e.PropertyName == nameof(ExporterFileModel.Progress) && first.Status == ExporterFileStatus.PROCESSING)
                {
                    mModel.Cancel();
                }
            };

            Export();

            // Cancelled files return to READY, no output is left for either one, and Finished
            // never fires.
            Assert.Equal(ExporterFileStatus.READY, first.Status);
            Assert.False(File.Exists(first.OutputFilePath));
            Assert.Equal(ExporterFileStatus.READY, second.Status);
            Assert.False(File.Exists(second.OutputFilePath));
            Assert.False(mFinished.IsSet);
        }

        [Fact]
        public void ReelSteadySettingsGoWithTheExport()
        {
            ExporterFileModel file = Queue("steady.mp4");
            file.Settings.Features.ReelSteady = new RSGOModel { IsEnabled = true, Smoothness = 80 };
            var errors = new List<Player.Utils.Error>();
            mModel.OnError += (error) => errors.Add(error);

            Export();

            Assert.Empty(errors);
            Assert.Equal(ExporterFileStatus.FINISHED, file.Status);
            Assert.True(File.Exists(file.OutputFilePath));
        }

        [Fact]
        public void ExportTakesItsThreadsAndColourProfileFromTheSettings()
        {
            ExporterFileModel file = Queue("colour.mp4");
            // Export threads unset: every core. Colour values as a settings file may hold them,
            // past the names the wrapper's enums give.
            mSettings.DecodeThreads = 1;
            // Raw numbers are cast into the enums, and the assert compares against the same casts.
            mSettings.ExportColorPrimaries = (ColorPrimaries)9;
            mSettings.ExportColorNominalRange = (ColorNominalRange)1;
            (uint, uint, ColorPrimaries, ColorRGBTransferFunction, ColorNominalRange)? seen = null;
            // Read from the running exporter, which the model keeps to itself.
            file.PropertyChanged += (s, e) =>
            {
                // The seen == null check limits the capture to the first Progress change, while
                // the exporter is running.
                if (e.PropertyName == nameof(ExporterFileModel.Progress) && seen == null)
                {
                    // Reads the private mCurrentExporter field of ExporterModel through
                    // reflection.
                    var exporter = (Exporter)typeof(ExporterModel).GetField("mCurrentExporter", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mModel);
                    ColorProfile profile = exporter.VisualColorProfile.Data;
                    seen = (exporter.EncodeThreads.Data, exporter.DecodeThreads.Data, profile.primaries, profile.rgbTransferFunction, profile.nominalRange);
                }
            };

            Export();

            // Encode threads match the processor count because export threads were left unset.
            // Decode threads take the setting of 1.
            Assert.Equal(((uint)Environment.ProcessorCount, 1u, (ColorPrimaries)9, ColorRGBTransferFunction.UNSPECIFIED, (ColorNominalRange)1), seen);
        }

        [Fact]
        public void SavedQueueEntryComesBackWithItsSettingsUnlessTheFileNoLongerOffersThem()
        {
            ExporterFileModel file = Queue("saved.mp4");
            // Non-default values are set so the round trip has something to prove.
            file.Settings.StopTimeUs = 500000;
            file.Settings.Features.ReelSteady = new RSGOModel { IsEnabled = true, Smoothness = 80 };
            // Saved and read back as the batch window keeps its queue
            string saved = Newtonsoft.Json.JsonConvert.SerializeObject(new Player.Utils.BatchExportSettings.FileSetting { FilePath = file.SourceFilePath, Settings = file.Settings });
            var entry = Newtonsoft.Json.JsonConvert.DeserializeObject<Player.Utils.BatchExportSettings.FileSetting>(saved);
            // The original is removed so the same source can be queued again.
            mModel.RemoveFile(file);

            ExporterFileModel restored = mModel.CreateFile(entry.FilePath);
            Assert.True(mModel.AddFile(restored, entry.Settings));
            Assert.Equal(500000ul, restored.Settings.StopTimeUs);
            Assert.Equal(80, restored.Settings.Features.ReelSteady.Smoothness);
            // The restored entry gets the same output path even though UpdateFileDestination was
            // never called on it.
            Assert.Equal(file.OutputFilePath, restored.OutputFilePath);

            // A flat clip outside reframe offers only its custom size
            entry.Settings.Resolution = ExporterResolution.WIDTH_1920_HEIGHT_1080;
            // The entry is the same except for its resolution, so the refusal comes from that
            // setting alone.
            Assert.False(mModel.AddFile(mModel.CreateFile(entry.FilePath), entry.Settings));
        }

        [Fact]
        public void ExistingOutputIsOverwrittenOnlyWhenAllowed()
        {
            ExporterFileModel refused = Queue("refused.mp4");
            ExporterFileModel allowed = Queue("allowed.mp4");
            // Both outputs exist before the run, so the model must ask OnFileOverwrite about each
            // one.
            File.WriteAllText(refused.OutputFilePath, "kept");
            File.WriteAllText(allowed.OutputFilePath, "replaced");
            // The handler allows overwriting only the allowed file's output path.
            mModel.OnFileOverwrite += (filepath) => filepath == allowed.OutputFilePath;

            Export();

            // The refused output keeps its text and its file FAILS, while the allowed output is
            // replaced by the export.
            Assert.Equal(ExporterFileStatus.FAILED, refused.Status);
            Assert.Equal("kept", File.ReadAllText(refused.OutputFilePath));
            Assert.Equal(ExporterFileStatus.FINISHED, allowed.Status);
            Assert.NotEqual("replaced", File.ReadAllText(allowed.OutputFilePath));
        }
    }
}
