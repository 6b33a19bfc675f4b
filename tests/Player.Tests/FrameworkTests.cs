/*
 * Points the process's per-user config and data folders at a fresh temporary folder before any
 * test runs, then checks the helpers the player builds on against real files. Settings are written
 * to disk and read back through new AppSettings instances. Usage events go through the shared
 * analytics service while a settings object decides whether they may be sent. Localized strings,
 * file copying, file watching and reframe file paths are each checked on their own. Tests that
 * touch the settings file share a collection, so they never run alongside the export tests that
 * read it.
 */
using System.Runtime.CompilerServices;
using JalteTor.Instance;
using JalteTor.Storage;
using Player.Utils;
using Xunit;

namespace Player.Tests
{
    internal static class UserFolders
    {
        /// <summary>
        /// The program and the App Center stand-in keep their files in the user's application data
        /// folders, XDG_CONFIG_HOME and XDG_DATA_HOME here; the tests get a fresh one instead.
        /// </summary>
        [ModuleInitializer]
        internal static void UseTemporaryFolders()
        {
            // As a module initializer this runs once, before any test in the assembly. Pointing
            // both variables at one folder keeps every run's config and data files out of the
            // user's real folders. On Linux, .NET resolves ApplicationData and
            // LocalApplicationData from these variables.
            string folder = Directory.CreateTempSubdirectory("player-tests-").FullName;
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
        }
    }

    // FrameworkTests writes the settings files that ExportTests reads, so the two run one at a time.
    [Collection("Settings files")]
    public class FrameworkTests
    {
        [Fact]
        public void SettingsFileKeepsDefaultsNullsAndSavedValues()
        {
            Directory.CreateDirectory(FileHelper.AppDataFolder);
            // The null for AdviseGraphicsDriverUpdate in the file must stay null rather than fall
            // back to a default. WarnSoftwareDecoder is absent from the file, so it keeps its
            // default of true.
            File.WriteAllText(Path.Combine(FileHelper.AppDataFolder, "Settings.json"), "{ \"AdviseGraphicsDriverUpdate\": null, \"PlayerVolume\": 0.5 }");

            var settings = new AppSettings();
            Assert.True(settings.WarnSoftwareDecoder);
            Assert.Null(settings.AdviseGraphicsDriverUpdate);
            Assert.Equal(0.5f, settings.PlayerVolume);

            settings.PlayerVolume = 0.25f;
            settings.RecentFiles.Add("clip.mp4");
            settings.Serialize();

            // A second instance reads the file again, so the checks below prove that Serialize
            // wrote the volume, the recent file and the null.
            var reloaded = new AppSettings();
            Assert.Equal(0.25f, reloaded.PlayerVolume);
            Assert.Equal(new[] { "clip.mp4" }, reloaded.RecentFiles);
            Assert.Null(reloaded.AdviseGraphicsDriverUpdate);
        }

        [Fact]
        public void UsageEventsGoOutOnlyWhileTheSettingAllowsIt()
        {
            string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AppCenter", "appcenter.log");
            var settings = new AppSettings();
            // The service is shared, so the settings are detached again in finally. The event sent
            // while Analytics is false must never reach the log; the one sent after it must.
            AnalyticsInstance.Service.Settings = settings;
            try
            {
                settings.Analytics = false;
                AnalyticsInstance.Service.SendEvent("declined-event");
                settings.Analytics = true;
                AnalyticsInstance.Service.SendEvent("allowed-event");
            }
            finally
            {
                AnalyticsInstance.Service.Settings = null;
            }
            string text = File.ReadAllText(log);
            Assert.DoesNotContain("declined-event", text);
            Assert.Contains("allowed-event", text);
        }

        [Fact]
        public void LocalizedTextIsFoundAndAMissingKeyComesBackAsItself()
        {
            Assert.Equal("OK", LocalizationService.Instance["LOC_MESSAGE_BUTTON_OK"]);
            Assert.Equal("2 of 5 files exported", string.Format(LocalizationService.Instance["LOC_WINDOW_BATCH_EXPORT_STATUS"], 2, 5));
            Assert.Equal("Error", LocalizationService.Instance["Error"]);
        }

        [Fact]
        public void FileCopyReturnsTheFailureInsteadOfThrowing()
        {
            string folder = Directory.CreateTempSubdirectory().FullName;
            string source = Path.Combine(folder, "source.bin");
            string target = Path.Combine(folder, "target.bin");

            // A failure comes back as the exception object rather than being thrown. A success
            // returns null and leaves the source's content in the target.
            Assert.IsType<FileNotFoundException>(FileHelper.FileCopy(source, target, true));

            File.WriteAllText(source, "data");
            Assert.Null(FileHelper.FileCopy(source, target, true));
            Assert.Equal("data", File.ReadAllText(target));
        }

        [Fact]
        public async Task WatcherReportsAWatchedFileMovedOrDeleted()
        {
            string folder = Directory.CreateTempSubdirectory().FullName;
            string media = Path.Combine(folder, "clip.mp4");
            string moved = Path.Combine(folder, "renamed.mp4");
            File.WriteAllText(media, "");
            var watcher = new FileWatcher();
            var movedEvent = new TaskCompletionSource<(string, string)>();
            var deletedEvent = new TaskCompletionSource<string>();
            // TrySetResult keeps a repeated event from throwing. WaitAsync fails the test after
            // ten seconds instead of letting it hang when no event arrives.
            watcher.FileMoved += (oldPath, newPath) => movedEvent.TrySetResult((oldPath, newPath));
            watcher.FileDeleted += path => deletedEvent.TrySetResult(path);
            // A player with no media yet closes it before its first open.
            watcher.RemoveFile(null);

            watcher.AddFile(media);
            File.Move(media, moved);
            Assert.Equal((media, moved), await movedEvent.Task.WaitAsync(TimeSpan.FromSeconds(10)));

            watcher.AddFile(moved);
            File.Delete(moved);
            Assert.Equal(moved, await deletedEvent.Task.WaitAsync(TimeSpan.FromSeconds(10)));
        }

        [Fact]
        public void ReframeFileIsStablePerMediaAndNewForEachCopy()
        {
            string media = Path.Combine(Path.GetTempPath(), "a", "clip.mp4");
            string path = FileHelper.GetReframeFilePath(media);

            // The same media path always maps to the same file inside AppDataFolder, and that
            // file's folder already exists. A different folder with the same file name gets
            // another path. Asking for a copy gives a new path on every call.
            Assert.Equal(path, FileHelper.GetReframeFilePath(media));
            Assert.NotEqual(path, FileHelper.GetReframeFilePath(Path.Combine(Path.GetTempPath(), "b", "clip.mp4")));
            Assert.StartsWith(FileHelper.AppDataFolder, path);
            Assert.True(Directory.Exists(Path.GetDirectoryName(path)));

            string copy = FileHelper.GetReframeFilePath(media, true);
            Assert.NotEqual(path, copy);
            Assert.NotEqual(copy, FileHelper.GetReframeFilePath(media, true));
        }
    }
}
