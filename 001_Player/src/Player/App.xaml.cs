using JalteTor.Harmony;
using JalteTor.Storage;
using Microsoft.Win32;
using Player.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;

namespace Player
{
    /// <summary>
    /// The program: creates the services every window uses before the first window opens, keeps
    /// the list of open windows and the dialogs they share, and saves the settings on exit.
    /// </summary>
    public partial class App : Application
    {
        private const int WM_MOUSEHWHEEL = 0x020E;

        /// <summary>
        /// Every check for an update shows a window, so the store is asked at most once a day.
        /// </summary>
        private static readonly long UPDATE_CHECK_INTERVAL = TimeSpan.TicksPerDay;

        private readonly List<Window> mWindows = new List<Window>();

        /// <summary>
        /// The items of GraphicsDevices point into this native list, so it lives as long as the App.
        /// </summary>
        private GraphicsDeviceInfoList mGraphicsDeviceList;

        public static App Instance
        {
            get { return (App)Current; }
        }

        /// <summary>
        /// The handle store dialogs are owned by.
        /// </summary>
        public static IntPtr ActiveWindowHandle
        {
            get { return new WindowInteropHelper(Instance.ActiveWindow).Handle; }
        }

        public AppSettings Settings { get; private set; }
        public ExportSettings ExportSettings { get; private set; }
        public Engine Engine { get; private set; }
        public FileWatcher Watcher { get; private set; }
        public AppStore.Service AppStoreService { get; private set; }
        public Review Review { get; private set; }

        /// <summary>
        /// The batch export queue, shared by every window so one export runs at a time.
        /// </summary>
        public ExporterModel BatchExporter { get; private set; }

        /// <summary>
        /// Null while the batch export window is closed.
        /// </summary>
        public BatchExportWindow BatchExportWindow { get; private set; }

        /// <summary>
        /// The player window registered last. Its controls read it while they are built, right
        /// after the window registers.
        /// </summary>
        public MainWindow LastPlayerWindowRegisted
        {
            get { return mWindows.OfType<MainWindow>().LastOrDefault(); }
        }

        /// <summary>
        /// The registered window that has the focus, else the last player window.
        /// </summary>
        public Window ActiveWindow
        {
            get { return mWindows.FirstOrDefault(w => w.IsActive) ?? LastPlayerWindowRegisted; }
        }

        /// <summary>
        /// Kept in the settings, which new scenes read, and handed to every open player.
        /// </summary>
        public CameraMode CameraMode
        {
            get { return Settings.CameraMode; }
            set
            {
                Settings.CameraMode = value;
                foreach (MainWindow window in mWindows.OfType<MainWindow>())
                {
                    window.PlayerView.ViewModel.SetCameraMode(value);
                }
            }
        }

        /// <summary>
        /// The graphics devices of this machine, one item each in the Settings menu.
        /// </summary>
        public List<GraphicsDeviceInfo> GraphicsDevices { get; } = new List<GraphicsDeviceInfo>();

        /// <summary>
        /// Kept in the settings by id; codec checks run on this device.
        /// </summary>
        public GraphicsDeviceInfo GraphicsDeviceSelected
        {
            get { return GraphicsDevices.FirstOrDefault(d => d.Id == Settings.GraphicsDevice); }
            set
            {
                Settings.GraphicsDevice = value.Id;
                Utils.CodecSupport.Clear();
            }
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            Settings = new AppSettings();
            JalteTor.Instance.AnalyticsInstance.Service.Settings = Settings;
            ExportSettings = new ExportSettings();

            Engine = new Engine();
            // The menu reads the list when the first window is built.
            mGraphicsDeviceList = GraphicsDevice.List();
            for (int i = 0; i < mGraphicsDeviceList.Count; i++)
            {
                GraphicsDevices.Add(mGraphicsDeviceList[i]);
            }
            Watcher = new FileWatcher();
            AppStoreService = new AppStore.Service();
            AppStoreService.OnError += error => Utils.ErrorHelper.DisplayCode(ActiveWindow, error);
            // Each store dialog is given its owner window when it opens, so the store starts
            // before the first window, whose showing already checks for an update.
            AppStoreService.Initialize();
            BatchExporter = new ExporterModel(Engine, Settings, ExportSettings);
            Review = new Review(Settings);

            // Must be answered before any media opens, or every codec check stays null.
            Utils.CodecSupport.CheckRequested += CheckCodecSupport;

            // A window made with a file takes its size from the saved layout, which a first start
            // lacks, so the file given on the command line opens in the default view instead.
            MainWindow window = new MainWindow(null, AppFileContext.NONE);
            window.Show();
            if (e.Args.Length > 0)
            {
                window.PlayerView.Open(Path.GetFullPath(e.Args[0]));
            }

            SendCrashReport(window);
        }

        private void Application_Exit(object sender, ExitEventArgs e)
        {
            Settings.Serialize();
            ExportSettings.Serialize();
        }

        #region Windows

        public void RegisterWindow(Window window)
        {
            mWindows.Add(window);
        }

        public void UnregisterWindow(Window window)
        {
            mWindows.Remove(window);

            // Owners of later dialogs are taken from MainWindow, so it must stay an open window.
            if (MainWindow == window && LastPlayerWindowRegisted != null)
            {
                MainWindow = LastPlayerWindowRegisted;
            }
        }

        public bool IsLastWindow()
        {
            return mWindows.Count <= 1;
        }

        /// <summary>
        /// True when nothing is exporting, or when the user agrees to stop the running batch
        /// export, which is then canceled.
        /// </summary>
        public bool IsStopBatchExportRequested()
        {
            if (BatchExporter.Status != ExporterStatus.EXPORTING)
            {
                return true;
            }

            MessageWindow dialog = new MessageWindow("LOC_WINDOW_BATCH_EXPORT_QUIT_TITLE", "LOC_WINDOW_BATCH_EXPORT_QUIT_CONTENT", null, "LOC_MESSAGE_BUTTON_NO", "LOC_MESSAGE_BUTTON_YES")
            {
                Owner = ActiveWindow
            };
            dialog.ShowDialog();
            if (dialog.Selection != MessageWindow.Choice.YES)
            {
                return false;
            }

            BatchExporter.Cancel();
            return true;
        }

        /// <summary>
        /// One batch export window serves every player window.
        /// </summary>
        public void ShowBatchExporterWindow()
        {
            if (BatchExportWindow == null)
            {
                BatchExportWindow = new BatchExportWindow(BatchExporter);
                BatchExportWindow.Closed += (s, e) => { BatchExportWindow = null; };
            }

            BatchExportWindow.Show();
            if (BatchExportWindow.WindowState == WindowState.Minimized)
            {
                BatchExportWindow.WindowState = WindowState.Normal;
            }
            BatchExportWindow.Activate();
        }

        /// <summary>
        /// Messages the windows' hooks leave: a horizontal wheel turn goes to the control under
        /// the mouse as MouseWheelHorizontal, which bubbles up to the scrubber.
        /// </summary>
        public void OnMessage(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == WM_MOUSEHWHEEL && Mouse.DirectlyOver is UIElement element)
            {
                // The high word of wParam holds the signed wheel delta; positive is right.
                int scroll = (short)((wParam.ToInt64() >> 16) & 0xFFFF);
                element.RaiseEvent(new UserControlEx.MouseWheelHorizontalEventArgs(scroll));
                handled = true;
            }
        }

        #endregion

        #region Dialogs

        /// <summary>
        /// Null when the user cancels. The folder of the first file is remembered for the next
        /// time.
        /// </summary>
        public string[] ShowOpenFileDialog(Window owner, bool multiselect)
        {
            OpenFileDialog dialog = new OpenFileDialog
            {
                InitialDirectory = Settings.SourceFolder,
                Multiselect = multiselect,
                Filter = string.Format("{0}|{1};{2}|{3}|{1}|{4}|{2}",
                    JalteTor.Instance.LocalizationService.Instance["LOC_DIALOG_FILTER_ALL_VIDEO_IMAGE"], VIDEO_FILTER, IMAGE_FILTER,
                    JalteTor.Instance.LocalizationService.Instance["LOC_DIALOG_FILTER_VIDEO"],
                    JalteTor.Instance.LocalizationService.Instance["LOC_DIALOG_FILTER_IMAGE"])
            };

            if (dialog.ShowDialog(owner) != true)
            {
                return null;
            }

            Settings.SourceFolder = Path.GetDirectoryName(dialog.FileNames[0]);
            return dialog.FileNames;
        }

        private static readonly string VIDEO_FILTER = "*.mp4;*.mov;*.360";
        private static readonly string IMAGE_FILTER = "*.jpg;*.jpeg";

        public bool ShowFileDialog(Window owner, SaveFileDialog dialog)
        {
            return dialog.ShowDialog(owner) == true;
        }

        /// <summary>
        /// Asks where to keep a file, starting in the folder last used for images or videos. Null
        /// when nothing is chosen.
        /// </summary>
        public string DisplayDestinationPath(Window owner, AppFileContext fileContext, string sourcePath, bool isImage)
        {
            string extension = Path.GetExtension(sourcePath);
            SaveFileDialog dialog = new SaveFileDialog
            {
                InitialDirectory = isImage ? Settings.DestinationImageFolder : Settings.DestinationVideoFolder,
                FileName = Path.GetFileName(sourcePath),
                Filter = string.Format("(*{0})|*{0}", extension),
                DefaultExt = extension,
                AddExtension = true
            };

            if (!ShowFileDialog(owner, dialog))
            {
                return null;
            }

            string folder = Path.GetDirectoryName(dialog.FileName);
            if (isImage)
            {
                Settings.DestinationImageFolder = folder;
            }
            else
            {
                Settings.DestinationVideoFolder = folder;
            }
            return dialog.FileName;
        }

        /// <summary>
        /// Null when no folder is chosen.
        /// </summary>
        public string DisplayDirectoryPath(string currentDirectory)
        {
            OpenFolderDialog dialog = new OpenFolderDialog
            {
                InitialDirectory = currentDirectory
            };
            return dialog.ShowDialog(ActiveWindow) == true ? dialog.FolderName : null;
        }

        public static Task OpenNoUserDialog(Window owner)
        {
            ErrorHelper.DisplayMessageOk(owner, "LOC_ERROR_STORE_TITLE", "LOC_ERROR_STORE_NO_USER");
            return Task.CompletedTask;
        }

        #endregion

        #region Store

        /// <summary>
        /// Offers an update the store reports. A window asks this each time it shows, so the
        /// store is asked once a day at most; "remind me" asks again the next day.
        /// </summary>
        public async void CheckForUpdate()
        {
            long now = DateTime.UtcNow.Ticks;
            if (Settings.LastUpdateCheck.HasValue && now - Settings.LastUpdateCheck.Value < UPDATE_CHECK_INTERVAL)
            {
                return;
            }
            Settings.LastUpdateCheck = now;

            if (!await AppStoreService.CheckForUpdates())
            {
                return;
            }

            MessageWindow dialog = new MessageWindow("LOC_WINDOW_AUTO_UPDATE_TITLE", "LOC_WINDOW_AUTO_UPDATE_DESC", null, "LOC_WINDOW_AUTO_UPDATE_BUTTON_REMIND_ME", "LOC_WINDOW_AUTO_UPDATE_BUTTON_DOWNLOAD")
            {
                Owner = ActiveWindow
            };
            dialog.ShowDialog();
            if (dialog.Selection != MessageWindow.Choice.YES)
            {
                return;
            }

            ProgressWindow progressWindow = new ProgressWindow("LOC_WINDOW_PROGRESS_DOWNLOAD_UPDATE", false)
            {
                Owner = ActiveWindow
            };
            progressWindow.Show();
            await AppStoreService.DownloadAndInstallUpdates(ActiveWindowHandle);
            progressWindow.Close();
        }

        #endregion

        #region Engine

        /// <summary>
        /// Answers Utils.CodecSupport: the engine's CodecSupport component runs the query once for
        /// software and once for hardware decoding, on the selected device.
        /// </summary>
        private CodecCapabilities CheckCodecSupport(BitstreamFormat input, BitstreamFormat output, (ulong Num, ulong Den) framerate)
        {
            return new CodecCapabilities(QueryCodec(input, output, framerate, false), QueryCodec(input, output, framerate, true));
        }

        /// <summary>
        /// Null when the engine reports the conversion unsupported.
        /// </summary>
        private CodecCapability QueryCodec(BitstreamFormat input, BitstreamFormat output, (ulong Num, ulong Den) framerate, bool hardware)
        {
            using (JalteTor.Harmony.CodecSupport query = new JalteTor.Harmony.CodecSupport())
            {
                query.IntputFormat.Data = input;
                query.OutputFormat.Data = output;
                query.Framerate.Data = new Rational((uint)framerate.Num, (uint)framerate.Den);
                query.DeviceId.Data = Settings.GraphicsDevice;
                query.Flags.Data = CodecFlagExtensions.Generate(hardware, false);

                using (JalteTor.Harmony.Error error = query.Execute())
                {
                    if (error != null)
                    {
                        return null;
                    }
                }

                // The engine leaves in OutputFormat the format it can produce.
                return new CodecCapability(query.OutputFormat.Data, (query.MaxWidth.Data, query.MaxHeight.Data));
            }
        }

        #endregion

        #region Crash report

        /// <summary>
        /// Windows keeps the dumps of a crashed player in the folder its LocalDumps key names. The
        /// newest is sent once the user agrees, and deleted when the user declines.
        /// </summary>
        private void SendCrashReport(MainWindow owner)
        {
            string dumpFolder = Registry.GetValue(AppSettings.RegistryLocalDumps, "DumpFolder", @"%LOCALAPPDATA%\CrashDumps") as string;
            if (dumpFolder == null)
            {
                return;
            }

            dumpFolder = Environment.ExpandEnvironmentVariables(dumpFolder);
            if (!Directory.Exists(dumpFolder))
            {
                return;
            }

            // The default folder is shared by every program; the player's dumps are named
            // "<exe name>.<process id>.dmp" after the key's last part.
            string dumpPattern = Path.GetFileName(AppSettings.RegistryLocalDumps) + ".*.dmp";
            string dumpFilePath = new DirectoryInfo(dumpFolder).GetFiles(dumpPattern).OrderByDescending(f => f.LastWriteTimeUtc).Select(f => f.FullName).FirstOrDefault();
            if (dumpFilePath == null)
            {
                return;
            }

            MessageWindow dialog = new MessageWindow("LOC_MESSAGE_WINDOW_CRASH_REPORTER_TITLE", "LOC_MESSAGE_WINDOW_CRASH_REPORTER_DESC", null, "LOC_MESSAGE_BUTTON_NO", "LOC_MESSAGE_BUTTON_YES")
            {
                Owner = owner
            };
            dialog.ShowDialog();
            if (dialog.Selection != MessageWindow.Choice.YES)
            {
                File.Delete(dumpFilePath);
                return;
            }

            ProgressWindow progressWindow = new ProgressWindow("LOC_WINDOW_PROGRESS_CRASH_REPORTER", false)
            {
                Owner = owner
            };
            progressWindow.Show();

            // SendCrashReport updates the progress window through the dispatcher, so it runs on a
            // worker thread; a failure still closes the progress window.
            Task.Run(() => owner.SendCrashReport(dumpFolder, dumpFilePath, progressWindow))
                .ContinueWith(t => progressWindow.Close(), CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted, TaskScheduler.FromCurrentSynchronizationContext());
        }

        #endregion
    }
}
