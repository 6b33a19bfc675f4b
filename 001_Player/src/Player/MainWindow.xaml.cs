/*
 * Hosts one media player window: it sizes and places the window, keeps its layout and the
 * recent-file list in App.Instance.Settings, and routes menu, keyboard, mouse and gesture input to
 * PlayerView, its PlayerViewModel and the camera. Opening a file is deferred to SourceInitialized,
 * once the native window exists. The window stays hidden until MainWindow_OnMediaOpened or
 * ApplyDefaultView calls EnableVisibility. Window size goes through one path: UpdateViewSize
 * clamps a requested size into m_ViewWidth/m_ViewHeight, UpdateWindowSize applies it, and
 * SaveLayout/LoadLayout persist it with the DPI scale. A Win32 hook (DragHook) handles shortcuts
 * and live resizing, and every other message goes to App.Instance.OnMessage.
 */
using AppStore;
using JalteTor;
using JalteTor.AppStore;
using JalteTor.Feature.ReelSteady;
using JalteTor.Feature.SydeFen;
using JalteTor.Harmony;
using JalteTor.Storage;
using JalteTor.Utils;
using Microsoft.AppCenter.Crashes;
using Microsoft.Win32;
using Player.Controls;
using Player.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Threading;
using Windows.Services.Store;
using Point = System.Windows.Point;
using Size = System.Windows.Size;
using Brushes = System.Windows.Media.Brushes;
using Vector = System.Windows.Vector;
using LocalizationService = JalteTor.Instance.LocalizationService;


namespace Player
{
	using SizeInteger = JalteTor.Harmony.SizeInteger;
	using SizeFloat = JalteTor.Harmony.SizeFloat;


	///<summary>
	/// Interaction logic for MainWindow.xaml
	///</summary>
	public partial class MainWindow : Window
	{
		/// <summary>
		/// Content size in device-independent units, as clamped by UpdateViewSize. Zero in either
		/// field means no size is chosen yet: ApplyDefaultView then computes one, and
		/// UpdateWindowLayout zeroes both so LoadLayout is not skipped by UpdateViewSize's equality
		/// check.
		/// </summary>
		private uint							m_ViewWidth			= 0;
		private uint							m_ViewHeight 		= 0;
		/// <summary>
		/// While not NONE, loaded media is kept out of the recent-file list. It returns to NONE
		/// after a successful save or on any media load after the first.
		/// </summary>
		private AppFileContext					mFileContext		= AppFileContext.NONE;

		/// <summary>
		/// Set only when the window is built with a non-NONE context. Its IsSaved flag decides
		/// whether closing deletes the file silently or asks first.
		/// </summary>
		private TemporaryFile					mTemporaryFile		= null;

		/// <summary>
		/// Lets only the first media load seed the camera's pixel size; later loads reset
		/// mFileContext instead.
		/// </summary>
		private bool							m_FirstMediaLoaded 			= false;
		/// <summary>
		/// Raised by UpdateResizeBorders so its own WindowState writes do not re-enter
		/// UpdateWindowLayout through StateChanged.
		/// </summary>
		private bool							m_SkipWindowStateChanged	= false;
		/// <summary>
		/// Makes ApplyUserWindowState run once. It also gates whether UpdateViewSize looks up the
		/// current screen or keeps m_Screen from LoadLayout.
		/// </summary>
		private bool							m_UserWindowStateApplied	= false;

		/// <summary>
		/// Caps both the recent menu and the stored list; MainWindow_OnMediaLoaded drops the oldest
		/// entry past this count.
		/// </summary>
		private static int MENU_FILE_OPEN_RECENT_COUNT_LIMIT = 5;

		/// <summary>
		/// Smallest content width; video and image currently use the same 620.
		/// </summary>
		private static uint INTERFACE_VIDEO_WIDTH_MINIMUM = 620;
		private static uint INTERFACE_IMAGE_WIDTH_MINIMUM = 620;
		/// <summary>
		/// Smallest content height for any media, not only the splash view.
		/// </summary>
		private static uint INTERFACE_SPLASH_HEIGHT_MINIMUM = 576;

		/// <summary>
		/// Fallback aspect ratio for the first window size and for media without dimensions.
		/// </summary>
		private static double INTERFACE_DEFAULT_ASPECT_RATIO = 16.0 / 9.0;

		private Point							m_MousePosition		= new Point();
		private System.Windows.Forms.Screen		m_Screen;
		private GestureHelper						m_GestureHelper 	= null;
		/// <summary>
		/// After 3 seconds without mouse activity, Tick fades the overlay out.
		/// m_ActivityTimerCached remembers whether the timer was running when it was last disabled,
		/// so a non-forced enable only resumes a timer that was paused.
		/// </summary>
		private DispatcherTimer 				m_ActivityTimer 	= null;
		private bool							m_ActivityTimerCached	= false;
		/// <summary>
		/// Allocated on the first key message and refilled on each later one, so modifier checks
		/// read the state at the time of that message.
		/// </summary>
		private byte[]							keybordState		= null;

		public Microsoft.Win32.OpenFileDialog ActiveOpenFileDialog {
			get; set;
		} 

		/// <summary>
		/// Every input handler reads the view model through this property. Camera can be null, so
		/// each camera handler checks for null first.
		/// </summary>
		private PlayerViewModel Player {
			get { return PlayerView.ViewModel; }
		}

		private GestureCameraViewModel Camera {
			get { return Player.Camera; }
		}

		///<summary>
		/// Class constructor
		///</summary>
		public MainWindow(string filepath, AppFileContext fileContext)
		{
			// Paired with UnregisterWindow in Window_Closed.
			App.Instance.RegisterWindow(this);

			mFileContext = fileContext;
			if (mFileContext != AppFileContext.NONE)
			{
				mTemporaryFile = new TemporaryFile { FilePath = filepath, IsSaved = false };
			}

			m_FirstMediaLoaded = false;
			m_SkipWindowStateChanged = false;
			m_UserWindowStateApplied = false;

			// Activity timer to auto-hide the overlays

			m_ActivityTimer = new DispatcherTimer();
			m_ActivityTimer.Tick 		+= delegate(object s, EventArgs e) { HideView(); };
			m_ActivityTimer.Interval 	= TimeSpan.FromSeconds(3);

			// Caches "not running", so EnableActivityTimer(false) does nothing until a forced
			// enable on media load.
			DisableActivityTimer();

			// Initialize the UI
			InitializeComponent();
			TopBar.OnActionRequested	+= TopBar_OnActionRequested;

			m_GestureHelper = new GestureHelper(this);
			m_GestureHelper.Started 	+= MainWindow_GestureStarted;
			m_GestureHelper.Stopped 	+= MainWindow_GestureStopped;
			m_GestureHelper.Dragged 	+= MainWindow_GestureDragged;
			m_GestureHelper.Rotated 	+= MainWindow_GestureRotated;
			m_GestureHelper.Zommed 		+= MainWindow_GestureZoommed;

			StateChanged 				+= MainWindow_StateChanged;
			SizeChanged 				+= MainWindow_SizeChanged;
			MouseWheel 					+= MainWindow_MouseWheel;
			MouseLeftButtonDown 		+= MainWindow_MouseLeftButtonDown;
			MouseLeftButtonUp 			+= MainWindow_MouseLeftButtonUp;
			MouseRightButtonDown 		+= MainWindow_MouseRightButtonDown;
			MouseRightButtonUp 			+= MainWindow_MouseRightButtonUp;
			MouseMove 					+= MainWindow_MouseMove;

			// Assumes the view's DataContext is a PlayerViewModel; the menu tools bind to it.
			var player = PlayerView.DataContext as PlayerViewModel;
			MenuTools.DataContext = player;

			player.OnFullScreenStateChanged 	+= MainWindow_OnFullScreenStateChanged;
			player.OnMediaOpened				+= MainWindow_OnMediaOpened;
			player.OnMediaClosed				+= MainWindow_OnMediaClosed;
			player.OnMediaLoaded				+= MainWindow_OnMediaLoaded;

			// These menu items take their enabled state from the scrubber.
			MenuItemSaveAs.DataContext 			= PlayerView.Scrubber;
			MenuItemEditTrim.DataContext 		= PlayerView.Scrubber;
			MenuItemSendToQueue.DataContext 	= PlayerView.Scrubber;
			MenuItemExport.DataContext 			= PlayerView.Scrubber;
			MenuItemExtractCurrentFrame.DataContext = PlayerView.Scrubber;

			AllowDrop 					= true;

			Closing 					+= MainWindow_Closing;

			// The hook needs the HWND, which exists only from SourceInitialized on; opening the
			// file here also makes the size computations run against a real window.
			SourceInitialized += (s, e) =>
			{
				HwndSource windowHWND = (HwndSource)HwndSource.FromVisual((Window)s);
				windowHWND.AddHook(this.DragHook);

				RefreshMenuFileOpenRecent();

				if (filepath != null)
				{
					// Shrinks and hides the window so nothing shows until the media opens; a
					// failed open falls back to the splash layout.
					DisableVisibility();
					if (!PlayerView.Open(filepath))
					{
						ApplyDefaultView();
					}
				}
				else
				{
					ApplyDefaultView();
				}
			};
		}

		/// <summary>
		/// Rebuilds the recent-files submenu from settings, keeping the final two existing items
		/// and the style of the last one.
		/// </summary>
		private void RefreshMenuFileOpenRecent()
		{
			List<string> recentFiles = App.Instance.Settings.RecentFiles;
			
			// Clear (but save style)
			var savedStyle = ((MenuItem) MenuFileOpenRecent.Items[MenuFileOpenRecent.Items.Count-1]).Style;
			// Removes from index Count-3 down to 0, so the two trailing items stay. With 5 files
			// plus 2 items (Count 7), indices 4..0 are removed.
			for(int i=MenuFileOpenRecent.Items.Count-3; i>=0; --i) {
				MenuFileOpenRecent.Items.RemoveAt(i);
			}

			// Fill (MRU first)
			int count = Math.Min(recentFiles.Count, MENU_FILE_OPEN_RECENT_COUNT_LIMIT);
			for (int i=0; i < count; ++i)
			{
				string filepath = recentFiles.ElementAt(i);
				// Files missing from disk get no menu item but stay in the stored list.
				if (System.IO.File.Exists(filepath))
				{
					MenuItem item = new MenuItem();
					item.Header = Path.GetFileName(filepath);
					item.Click += (object s, RoutedEventArgs e) =>
					{
						// Opens the recent file only if the pending temporary file was settled,
						// not cancelled.
						if (CleanTemporaryFile()) {
							PlayerView.Open(filepath);
						}
					};
					item.Style = savedStyle;
					MenuFileOpenRecent.Items.Insert(0, item);
				}
			}
		}

		/// <summary>
		/// Shows the splash view with a default size when no file was opened or opening failed.
		/// </summary>
		private void ApplyDefaultView()
		{
			ApplyUserWindowState();

			if (m_ViewWidth == 0 || m_ViewHeight == 0)
			{
				Rectangle rect = VisualHelper.GetScreenMaxBounds(VisualHelper.FindCurrentScreen());
				VisualHelper.Scale scale = VisualHelper.GetScale(this);
				
				double width;
				double height;
				
				// Sizes the window to 85% of the screen's limiting side at 16:9. A 1920x1080
				// screen at scale 1 has ratio 16/9, so width = 1632 and height = 918; a wider
				// 2560x1080 screen takes height 918 and width 1632.
				if((double)rect.Width / rect.Height <= INTERFACE_DEFAULT_ASPECT_RATIO)
				{
					width = rect.Width * 0.85 / scale.X;
					height = width / INTERFACE_DEFAULT_ASPECT_RATIO;
				}
				else
				{
					height = rect.Height * 0.85 / scale.Y;
					width = height * INTERFACE_DEFAULT_ASPECT_RATIO;
				}

				// Passes true to centre the window on its screen.
				UpdateWindowSize((uint)width, (uint)height, true);
			}

			// Default splash view at first
			PlayerView.SetViewVisibility(false, true, true);

			// Display the window
			EnableVisibility();
		}

		/// <summary>
		/// Restores the saved layout, window state and full-screen flag. Later calls return at
		/// once.
		/// </summary>
		private void ApplyUserWindowState()
		{
			if (m_UserWindowStateApplied)
			{
				return;
			}

			LoadLayout();

			WindowState = App.Instance.Settings.WindowUserState;
			Player.IsFullScreen = App.Instance.Settings.PlayerFullScreen;
			m_UserWindowStateApplied = true;
		}

		/// <summary>
		/// A zero size plus hidden engine and window keeps the empty window off screen while a file
		/// loads.
		/// </summary>
		private void DisableVisibility()
		{
			Width = 0;
			Height = 0;

			PlayerView.EngineView.Hide();
			Visibility = Visibility.Hidden;
		}

		private void EnableVisibility()
		{
			// Engine visibility must be set before MainWindow visibility
			PlayerView.EngineView.Show();
			Visibility = Visibility.Visible;

			// Saves the layout on every show, including after each media open, then triggers the
			// update check.
			SaveLayout();

			App.Instance.CheckForUpdate();
		}

		/// <summary>
		/// Records whether the timer was running before stopping it, so EnableActivityTimer(false)
		/// can restore the earlier state.
		/// </summary>
		public void DisableActivityTimer()
		{
			m_ActivityTimerCached = m_ActivityTimer.IsEnabled;
			m_ActivityTimer.Stop();
		}

		/// <summary>
		/// Starts the timer and shows the overlay when forced or when it was running at the last
		/// disable; otherwise leaves it stopped.
		/// </summary>
		public void EnableActivityTimer(bool force)
		{
			if (force || m_ActivityTimerCached)
			{
				m_ActivityTimer.Start();
				ShowView();
			}
		}

		public void SetEnableActivityTimer(bool enabled, bool force)
		{
			if (enabled)
			{
				EnableActivityTimer(force);
				return;
			}

			DisableActivityTimer();
		}

		/// <summary>
		/// Restarts the countdown if running and shows the overlay in either case.
		/// </summary>
		public void ResetActivityTimer()
		{
			if (m_ActivityTimer.IsEnabled)
			{
				m_ActivityTimer.Stop();
				m_ActivityTimer.Start();
			}
			
			ShowView();
		}

		private void HideView()
		{
			// Fades the overlay to transparent with a duration argument of 200; ShowView fades it
			// back using the helper's default duration.
			AnimationHelper.StartDoubleAnimation(MediaElementOverlay, OpacityProperty, 0.0, 200);
		}

		private void ShowView()
		{
			AnimationHelper.StartDoubleAnimation(MediaElementOverlay, OpacityProperty, 1.0);
		}

		/// <summary>
		/// The first check cancels the close when App.Instance reports this is the last window and
		/// IsStopBatchExportRequested is false. Otherwise the layout is saved and the
		/// temporary-file prompt can still cancel.
		/// </summary>
		private void MainWindow_Closing(object sender, CancelEventArgs e)
		{
			if (App.Instance.IsLastWindow() && !App.Instance.IsStopBatchExportRequested())
			{
				e.Cancel = true;
			}

			// Save the layout
			if (!e.Cancel)
			{
				SaveLayout();

				// Ask to save the temporary file
				e.Cancel = !CleanTemporaryFile();
			}
		}
		
		/// <summary>
		/// Settles the temporary file before the media changes or the window closes. It returns
		/// false only when the user cancels the prompt or dismisses the destination dialog; in
		/// every other case it clears mTemporaryFile, so later calls pass without asking.
		/// </summary>
		private bool CleanTemporaryFile()
		{
			if (mTemporaryFile != null)
			{
				// The path is read before Player.Close, while the media is still open.
				string temporaryFilePath = Player.Media.FilePath;
				if (mTemporaryFile.IsSaved)
				{
					Player.Close();
					if (FileHelper.FileExists(temporaryFilePath))
					{
						FileHelper.FileDelete(temporaryFilePath);
					}
				}
				else
				{
					MessageWindow dialog = new MessageWindow("LOC_MESSAGE_EXIT_NOT_SAVED_TITLE", "LOC_MESSAGE_EXIT_NOT_SAVED_CONTENT", "LOC_MESSAGE_BUTTON_CANCEL", "LOC_MESSAGE_BUTTON_NO", "LOC_MESSAGE_BUTTON_YES")
					{
						Owner = this
					};
					dialog.ShowDialog();
					switch (dialog.Selection)
					{
						case MessageWindow.Choice.YES:
							// Save the file
							string destinationFilePath = App.Instance.DisplayDestinationPath(this, mFileContext, temporaryFilePath, Player.Media.IsImage);
							// A dismissed destination dialog leaves the temporary file and the
							// player untouched.
							if (destinationFilePath == null)
							{
								return false;
							}

							// Close bfore copying the file
							Player.Close();

							// The temporary file's own path keeps the file where it is
							if (destinationFilePath == temporaryFilePath) { break; }

							// Remove previous file
							FileHelper.EnsureFolderWritePermission(destinationFilePath);
							if (FileHelper.FileExists(destinationFilePath))
							{
								FileHelper.FileDelete(destinationFilePath);
							}
							FileHelper.FileMove(temporaryFilePath, destinationFilePath);
							break;
						case MessageWindow.Choice.NO:
							// Delete the file
							Player.Close();

							if (FileHelper.FileExists(temporaryFilePath))
							{
								FileHelper.FileDelete(temporaryFilePath);
							}
							break;
						case MessageWindow.Choice.CANCEL:
							return false;
					}
				}
			}
			// Reached with no temporary file, or after a save, keep or delete.
			mTemporaryFile = null;
			return true;
		}
		
		private void Window_Closed(object sender, EventArgs e)
		{
			App.Instance.UnregisterWindow(this);

			// Release the view
			PlayerView.Release();
		}

		protected override void OnDrop(System.Windows.DragEventArgs e)
		{
			// Dropped files are opened only once the temporary file is settled.
			if (CleanTemporaryFile())
			{
				PlayerView.Open(e);
			}
		}

		protected override void OnDragEnter(System.Windows.DragEventArgs e)
		{
			base.OnDragEnter(e);
			// Enter, over and leave each re-validate the dragged files.
			DragDropHelper.ValidateDraggedFiles(e, true);
		}

		protected override void OnDragOver(System.Windows.DragEventArgs e)
		{
			base.OnDragOver(e);
			DragDropHelper.ValidateDraggedFiles(e, true);
		}

		protected override void OnDragLeave(System.Windows.DragEventArgs e)
		{
			base.OnDragLeave(e);
			DragDropHelper.ValidateDraggedFiles(e, true);
		}

		/// <summary>
		/// Width-to-height ratio of the loaded media, or 16:9 when either dimension is zero.
		/// </summary>
		private double ComputeWidthRatio()
		{
			var media = (PlayerView.DataContext as PlayerViewModel).Media;
			if (media.Width == 0 || media.Height == 0)
			{
				return INTERFACE_DEFAULT_ASPECT_RATIO;
			}

			return PlayerViewModel.GetWidthRatio(media.AspectRatio, media.Width, media.Height);
		}

		/// <summary>
		/// Clamps a requested size into m_ViewWidth/m_ViewHeight, between the interface minimums
		/// and the screen's non-full-screen bounds. On a 1920x1040 area, 400x300 becomes 620x576
		/// and 3000x2000 becomes 1920x1040. An unchanged request returns at once.
		/// </summary>
		private void UpdateViewSize(uint width, uint height)
		{
			if (m_ViewWidth == width && m_ViewHeight == height)
			{
				return;
			}

			if (m_UserWindowStateApplied)
			{
				// Before the user state is applied, m_Screen keeps what LoadLayout found from the
				// saved coordinates.
				m_Screen = VisualHelper.FindCurrentScreen();
			}

			Rectangle rectFullScreen = VisualHelper.GetScreenMaxBounds(m_Screen);
			Rectangle rectNotFullScreen = VisualHelper.GetScreenMaxBounds(m_Screen, false);

			uint widthInterfaceMini = INTERFACE_VIDEO_WIDTH_MINIMUM;

			var player = PlayerView.DataContext as PlayerViewModel;
			if (player.IsMediaLoaded && player.Media.IsImage)
			{
				widthInterfaceMini = INTERFACE_IMAGE_WIDTH_MINIMUM;
			}

			uint heightInterfaceMini = INTERFACE_SPLASH_HEIGHT_MINIMUM;

			// Math.Max is applied last, so the minimum wins when the screen is smaller than it.
			this.m_ViewHeight = Math.Max(heightInterfaceMini, Math.Min(height, (uint) rectNotFullScreen.Height));

			this.m_ViewWidth = Math.Max(widthInterfaceMini, Math.Min(width, (uint) rectNotFullScreen.Width));
		}

		/// <summary>
		/// Applies the clamped size and, when asked, centres it. At scale 1.25 a 1920-wide screen
		/// is 1536 units, so a 1280-wide view gets left = round((1536 - 1280) * 0.5) = 128.
		/// </summary>
		private void UpdateWindowSize(uint width, uint height, bool defaultPosition)
		{
			UpdateViewSize(width, height);

			Width 			= m_ViewWidth;
			Height 			= m_ViewHeight;

			if (defaultPosition)
			{
				VisualHelper.Scale scale	= VisualHelper.GetScale(this);
				Rectangle screenRect 		= VisualHelper.GetScreenMaxBounds(m_Screen, false);
				
				int left = (int)Math.Round(((screenRect.Width / scale.X) - m_ViewWidth)*0.5);
				int top  = (int)Math.Round(((screenRect.Height / scale.Y) - m_ViewHeight)*0.5);

				UpdateWindowPosition(left, top);
			}
		}

		/// <summary>
		/// Lets the window hang off the left edge by up to 85% of its width. The right and bottom
		/// limits are the screen's width and height plus 85% of the window's, and the top never
		/// goes above screenRect.Top.
		/// </summary>
		private void UpdateWindowPosition(int left, int top)
		{
			Rectangle screenRect = VisualHelper.GetScreenMaxBounds(m_Screen, false);

			Left 	= Math.Max(screenRect.Left-ActualWidth*0.85, Math.Min(left, screenRect.Width+ActualWidth*0.85));
			Top 	= Math.Max(screenRect.Top, Math.Min(top, screenRect.Height+ActualHeight*0.85));
		}

		/// <summary>
		/// Reapplies size limits, chrome visibility and layout after a window-state or full-screen
		/// change.
		/// </summary>
		private void UpdateWindowLayout()
		{
			Visibility visibility = Visibility.Visible;

			m_Screen = VisualHelper.FindCurrentScreen();
			Rectangle screenRect = VisualHelper.GetScreenMaxBounds(m_Screen, Player.IsFullScreen);

			// Uses the full screen bounds in full screen and the non-full-screen bounds otherwise,
			// converted for DPI, as the window's maximum size.
			Size size 	= VisualHelper.AdjustSizeForDPIScale(this, screenRect.Width, screenRect.Height);
			MaxWidth 	= size.Width;
			MaxHeight 	= size.Height;

			if (Player.IsFullScreen)
			{
				visibility = Visibility.Collapsed;
			}

			// Full screen collapses the top bar and tools menu.
			TopBar.Visibility 			= visibility;
			MenuTools.Visibility 	= visibility;

			UpdateResizeBorders();

			// Restoring to Normal zeroes the view size so LoadLayout reapplies the saved size.
			// Maximizing or minimizing saves the current layout first.
			switch (WindowState)
			{
				case WindowState.Normal:
				{
					m_ViewWidth		= 0;
					m_ViewHeight 	= 0;

					LoadLayout();
					break;
				}
				case WindowState.Maximized:
				{
					SaveLayout();
					Width 	= MaxWidth;
					Height 	= MaxHeight;
					break;
				}
				case WindowState.Minimized:
				{
					SaveLayout();
					break;
				}
			}
		}

		/// <summary>
		/// Normal allows resizing; Maximized disallows it and sets the state to Normal and back to
		/// Maximized. The skip flag keeps these writes from firing UpdateWindowLayout again.
		/// </summary>
		private void UpdateResizeBorders()
		{		
			m_SkipWindowStateChanged = true;
			switch (WindowState)
			{
				case WindowState.Normal:
				{
					ResizeMode 		= ResizeMode.CanResize;
					WindowState 	= WindowState.Normal;
					break;
				}
				case WindowState.Maximized:
				{					
					ResizeMode 		= ResizeMode.NoResize;
					WindowState 	= WindowState.Normal;
					WindowState 	= WindowState.Maximized;
					break;
				}
			}
			m_SkipWindowStateChanged = false;
		}

		/// <summary>
		/// Restores saved size and position and rescales the position by the ratio of current to
		/// saved DPI scale. Left 300 saved at scale 1.0 and restored at 1.5 gives scaleX = 1.5 and
		/// Left = 200.
		/// </summary>
		private void LoadLayout()
		{
			WindowLayout layout = App.Instance.Settings.WindowUserLayout;
			if (layout != null)
			{
				m_Screen = VisualHelper.FindCurrentScreen(layout.Left, layout.Top, layout.Width, layout.Height);

				VisualHelper.Scale scale = VisualHelper.GetScale(this);
				double scaleX = scale.X / layout.ScaleX;
				double scaleY = scale.Y / layout.ScaleY;

				UpdateWindowSize(layout.Width, layout.Height, false);			
				UpdateWindowPosition((int)(layout.Left / scaleX), (int)(layout.Top / scaleY));
			}
		}

		private void SaveLayout()
		{
			WindowLayout layout = App.Instance.Settings.WindowUserLayout;
			if (layout == null)
			{
				layout = new WindowLayout();
				App.Instance.Settings.WindowUserLayout = layout;
			}

			// The screen lookup uses the stored values from before they are overwritten below.
			m_Screen = VisualHelper.FindCurrentScreen(layout.Left, layout.Top, layout.Width, layout.Height);
			VisualHelper.Scale scale 	= VisualHelper.GetScale(this);
			// Size comes from the clamped view size, not ActualWidth/ActualHeight; position is
			// truncated to whole units.
			layout.Width 				= m_ViewWidth;
			layout.Height 				= m_ViewHeight;
			layout.Top 					= (int) Top;
			layout.Left 				= (int) Left;
			layout.ScaleX 				= scale.X;
			layout.ScaleY 				= scale.Y;
		}

		/// <summary>
		/// First point where loaded media is known: applies the saved window state, names the
		/// window after the file and shows it.
		/// </summary>
		private void MainWindow_OnMediaOpened()
		{
			MediaModel media = (PlayerView.DataContext as PlayerViewModel).Media;
		
			ApplyUserWindowState();

			string filename = Path.GetFileName(media.FilePath);
			TopBar.FileName 		= filename;

			Title = string.Format("{0} - {1}", "JalteTor Player", filename);

			EnableVisibility();
		}

		private void MainWindow_OnMediaClosed()
		{
			// With no media the overlay stays visible and does not auto-hide.
			DisableActivityTimer();
			ShowView();
		}

		private void MainWindow_OnMediaLoaded()
		{
			// Forced, so the overlay auto-hide starts on every load whatever the earlier state.
			EnableActivityTimer(true);

			if (!m_FirstMediaLoaded)
			{
				if (Camera != null)
				{
					// Only the first load seeds the camera's pixel size; later sizes arrive
					// through MainWindow_SizeChanged.
					Camera.Pixels = new SizeFloat(m_ViewWidth, m_ViewHeight);
				}
				m_FirstMediaLoaded = true;
			}
			else
			{
				// Any later load in this window is an ordinary file, so it is listed in recent
				// files.
				mFileContext = AppFileContext.NONE;
			}

			List<string> recentFiles = App.Instance.Settings.RecentFiles;
			if (mFileContext == AppFileContext.NONE)
			{
				// Remove then Add moves a reopened file to the end (newest) without a duplicate.
				recentFiles.Remove(Player.Media.FilePath);
				recentFiles.Add(Player.Media.FilePath);
			}
			
			// Drops only the oldest entry, enough when each load adds at most one.
			if (recentFiles.Count > MENU_FILE_OPEN_RECENT_COUNT_LIMIT)
			{			
				recentFiles.RemoveAt(0);
			}

			RefreshMenuFileOpenRecent();

			// Queued on the dispatcher so it runs after the current load handling, reading
			// mFileContext at that time.
			Application.Current.Dispatcher.InvokeAsync(() =>
			{
				switch (mFileContext)
				{
					case AppFileContext.TRIM:
						App.Instance.Review.AddAction(2u);
						break;
					case AppFileContext.FRAME:
						App.Instance.Review.AddAction(1u);
						break;
				}
			});
		}

		/// <summary>
		/// Builds an export job from the current media and scrubber, applies saved per-type
		/// overrides, then hands it to the batch exporter.
		/// </summary>
		private void SendToQueue()
		{
			// check reelsteady
			if (PlayerView.ReelSteady.IsEnabled && PlayerView.ReelSteady.HasUnappliedSettings)
			{
				MessageBoxResult mbResult = PlayerView.ReelSteady.ApplyAdjustmentsPrompt();
				// A None result from the adjustments prompt aborts the export; any other result
				// continues.
				if (mbResult == MessageBoxResult.None)
				{ 
					return;
				}
			}

			ExporterFileModel file = Player.PrepareExport(PlayerView.Scrubber.DataContext as ScrubberModel, true);
			
			// Apply saved custom export settings
			var custom = App.Instance.ExportSettings;
			// Reframe exports read the Reframe-prefixed overrides; others read the plain ones. A
			// null override keeps the value PrepareExport chose.
			if (file.IsReframe)
			{
				if (custom.ReframeVideoCodec != null)
				{
					file.Settings.VideoCodec = custom.ReframeVideoCodec.Value;
				}
				
				if (custom.ReframeResolution != null)
				{
					file.Settings.Resolution = custom.ReframeResolution.Value;
				}
			}
			else
			{
				if (custom.VideoCodec != null)
				{
					file.Settings.VideoCodec = custom.VideoCodec.Value;
				}

				if (custom.Resolution != null)
				{
					file.Settings.Resolution = custom.Resolution.Value;
				}
			}

			// Hardware encode is less dependent on the file type
			if (custom.HardwareEncode != null)
			{
				file.Settings.HardwareEncode = custom.HardwareEncode.Value;
			}

			SendToQueue(file);				
		}

		/// <summary>
		/// Queues a prepared job and brings up the batch exporter with that job selected.
		/// </summary>
		public void SendToQueue(ExporterFileModel file)
		{
			// Copy the reframe file for the export
			if (file.IsReframe)
			{
				// A reframe job gets its own copy of the reframe file, overwriting any copy
				// already there. Settings.Reframe points at the copy path even when the source
				// file is missing.
				string reframeFile = FileHelper.GetReframeFilePath(file.SourceFilePath, true);
				if (FileHelper.FileExists(file.Settings.Reframe))
				{
					FileHelper.FileCopy(file.Settings.Reframe, reframeFile, true);
				}
				file.Settings.Reframe = reframeFile;
			}

			// Apply the default destination folder
			file.Settings.OutputDirectory = App.Instance.Settings.DestinationVideoBatchFolder;
			
			// The batch window is shown before the file is added and selected in it.
			App.Instance.ShowBatchExporterWindow();

			App.Instance.BatchExporter.AddFile(file);
			App.Instance.BatchExportWindow.SelectFile(file);
		}

		/// <summary>
		/// Opens only the first selected path. A cancelled dialog returns null, so the
		/// temporary-file prompt is skipped and false is returned.
		/// </summary>
		public bool ShowDefaultOpenFileDialog(Window owner = null)
		{			
			string[] filepaths = App.Instance.ShowOpenFileDialog(owner == null ? this : owner, false);
			if (filepaths != null && CleanTemporaryFile())
			{
				return PlayerView.Open(filepaths[0]);
			}
			return false;
		}

		/// <summary>
		/// Copies the current media to a user-chosen path. It returns true on success or when the
		/// chosen path is the media's own, and false on cancel or copy failure.
		/// </summary>
		public bool ShowSaveFileDialog()
		{
			MediaModel media = Player.Media;
			string filepath = App.Instance.DisplayDestinationPath(this, mFileContext, media.FilePath, media.IsImage);
			if (filepath != null)
			{
				if (filepath == media.FilePath) { return true; }

				FileHelper.EnsureFolderWritePermission(filepath);

				if (FileHelper.FileExists(filepath))
				{
					// Resets the attributes of an existing target before the overwriting copy.
					FileHelper.FileSetAttributes(filepath, FileAttributes.Normal);
				}
				
				Exception e = FileHelper.FileCopy(media.FilePath, filepath, true);
				if (e != null)
				{
					ErrorHelper.DisplayCode(this, ErrorHelper.CreateFromFileSystemException(e));
					return false;
				}
				
				// After a save the window is in ordinary context, and the temporary file counts as
				// saved, so a later CleanTemporaryFile deletes it without asking.
				mFileContext = AppFileContext.NONE;
				if (mTemporaryFile != null)
				{
					mTemporaryFile.IsSaved = true;
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Modal three-way prompt; the caller acts on the returned choice.
		/// </summary>
		public MessageWindow.Choice ShowReviewDialog()
		{
			var title = "LOC_MESSAGE_WINDOW_REVIEW_TITLE";
			var desc = "LOC_MESSAGE_WINDOW_REVIEW_DESC";

			MessageWindow dialog = new MessageWindow(title, desc, "LOC_MESSAGE_BUTTON_CANCEL", "LOC_MESSAGE_BUTTON_NO",
			                                 "LOC_MESSAGE_BUTTON_YES")
			{
				Owner = this
			};
			dialog.ShowDialog();
			return dialog.Selection;
		}

		#region File Menu

		private void MenuItem_File_Open_Click(object sender, RoutedEventArgs e)
		{
			// The splash view is disabled while the modal dialog is open.
			PlayerView.SplashView.IsEnabled = false;
			ShowDefaultOpenFileDialog();
			PlayerView.SplashView.IsEnabled = true;
		}

		private void MenuItem_File_OpenRecent_ClearMenu_Click(object sender, RoutedEventArgs e)
		{
			App.Instance.Settings.RecentFiles.Clear();
			RefreshMenuFileOpenRecent();
		}

		private void MenuItem_File_Exit_Click(object sender, RoutedEventArgs e)
		{
			Close();
		}

		#endregion

		#region Edit Menu

		private void MenuItem_Edit_ClearAllKeyFrames_Click(object sender, RoutedEventArgs e)
		{
			PlayerView.ClearKeyFrames();
		}
		private void MenuItem_Edit_EnableMotionBlur_Click(object sender, RoutedEventArgs e)
		{
			PlayerView.SetMotionBlurOnAllTransitions(true);
		}

		private void MenuItem_Edit_DisableMotionBlur_Click(object sender, RoutedEventArgs e)
		{
			PlayerView.SetMotionBlurOnAllTransitions(false);
		}
		private void MenuItem_Edit_ExtractCurrentFrame(object sender, RoutedEventArgs e)
		{
			PlayerView.ExtractFrame();
		}
		private void MenuItem_Edit_Reframe(object sender, RoutedEventArgs e)
		{
			// Toggles between PLAYER and REFRAME; any other mode is left unchanged.
			switch (PlayerView.PlayerModeSwitch.Mode)
			{
				case PlayerMode.PLAYER:			PlayerView.PlayerModeSwitch.Mode = PlayerMode.REFRAME;			break;
				case PlayerMode.REFRAME:		PlayerView.PlayerModeSwitch.Mode = PlayerMode.PLAYER;			break;
			}
		}
        #endregion

        #region View Menu

        private void MenuItem_View_FullScreen_Click(object sender, RoutedEventArgs e)
		{
			Player.IsFullScreen = !Player.IsFullScreen;
		}

		private void MenuItem_View_MouseControl_Click(object sender, RoutedEventArgs e)
		{
			// The clicked item's Tag must hold a CameraMode; the handlers below likewise expect
			// their own enum in Tag.
			var cm = (CameraMode)((MenuItem)sender).Tag;
			App.Instance.CameraMode = cm;
		}

		private void MenuItem_View_Projection_Click(object sender, RoutedEventArgs e)
		{
			var format = (ProjectionFormat)((MenuItem)sender).Tag;
			Player.Projection = format;
		}

		private void MenuItem_View_Resolution_Click(object sender, RoutedEventArgs e)
		{
			var renderResolution = (ExporterResolution)((MenuItem)sender).Tag;
			Player.Resolution = renderResolution;
		}

		#endregion

		#region Settings Menu

		private void MenuItem_Settings_GraphicsDevice_Click(object sender, RoutedEventArgs e)
		{
			var device = (GraphicsDeviceInfo)((MenuItem)sender).Tag;
			App.Instance.GraphicsDeviceSelected = device;
		}
		#endregion

		/// <summary>
		/// Moves the dump into a folder named after it, zips that folder beside it, and sends the
		/// zip as attachments of one tracked error through App Center Crashes. The progress window
		/// is touched only through the dispatcher.
		/// </summary>
		public void SendCrashReport(string dumpFolder, string dumpFilePath, ProgressWindow progressWindow)
		{
			string dumpFileName = Path.GetFileName(dumpFilePath);
			string dumpFileNameBase = Path.GetFileNameWithoutExtension(dumpFilePath);
			string tempCrashReportFolder = Path.Combine(dumpFolder , dumpFileNameBase);
			Directory.CreateDirectory(tempCrashReportFolder);

			// Returns without zipping or sending if the folder is still missing after creation.
			if (!Directory.Exists(tempCrashReportFolder))
			{
				return;
			}

			Application.Current.Dispatcher.Invoke(new Action(() => 
			{
				progressWindow.Progress = 100;
			}));

			File.Move(dumpFilePath, Path.Combine(tempCrashReportFolder, dumpFileName));

			string zipFilePath = string.Format("{0}.zip", dumpFileNameBase);
			string targetZipFilePath = Path.Combine(dumpFolder , zipFilePath);

			ZipFile.CreateFromDirectory(tempCrashReportFolder, targetZipFilePath);

			byte[] data = File.ReadAllBytes(targetZipFilePath);

			// An empty zip sends nothing, but the progress window is still closed.
			int zipFileSize = data.Length;
			if (zipFileSize > 0)
			{
				List<ErrorAttachmentLog> files = new List<ErrorAttachmentLog>();
				int currentIndex = 0;
				const int maxAttachmentSize = 5 * 1024 * 1024;

				// Splits into 5 MiB parts named base.partN.zip. A 12 MiB zip gives part0 and part1
				// of 5 MiB and part2 of 2 MiB. Exactly 10 MiB gives part0 from the loop and part1
				// as the remainder.
				while (zipFileSize > maxAttachmentSize)
				{
					byte[] fileData = new byte[maxAttachmentSize];
					Array.Copy(data, currentIndex * maxAttachmentSize, fileData, 0, maxAttachmentSize);
					zipFilePath = string.Format("{0}.part{1}.zip", dumpFileNameBase, currentIndex);
					files.Add(ErrorAttachmentLog.AttachmentWithBinary(fileData, zipFilePath, "application/octet-stream"));
					zipFileSize -= maxAttachmentSize;
					++currentIndex;
				}

				if (zipFileSize > 0)
				{
					byte[] fileData = new byte[zipFileSize];
					Array.Copy(data, currentIndex * maxAttachmentSize, fileData, 0, zipFileSize);
					zipFilePath = string.Format("{0}.part{1}.zip", dumpFileNameBase, currentIndex);
					files.Add(ErrorAttachmentLog.AttachmentWithBinary(fileData, zipFilePath, "application/octet-stream"));
				}

				Crashes.TrackError(new Exception(), null, files.ToArray());
			}

			Application.Current.Dispatcher.Invoke(new Action(() =>
			{
				progressWindow.Progress = 100;
				progressWindow.Close();
			}));
		}

		/// <summary>
		/// Refreshes the shared key-state buffer, creating it on first use, and returns the result
		/// of EngineImage.GetKeyboardState.
		/// </summary>
		private bool UpdateKeyboardState()
		{
			if (keybordState == null)
			{
				keybordState = new byte[256];
			}
			return EngineImage.GetKeyboardState(keybordState);
		}

		/// <summary>
		/// Window-procedure hook: Alt and Control switch the camera action, key-ups run shortcuts,
		/// mouse moves keep the overlay alive and sizing is constrained. Other messages go to
		/// App.Instance.OnMessage. It returns zero for every message.
		/// </summary>
		private IntPtr DragHook(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
		{
			var wm = (WM)msg;
			switch (wm)
			{
				case WM.SYSKEYDOWN:
				{
					// Alt arrives as a system key, so it is handled in the SYSKEY messages, not in
					// KEYDOWN/KEYUP.
					if (wParam.ToInt32() == (int) KEY.ALT && Camera != null)
					{
						Camera.Action = CameraAction.ZOOM;
					}
					break;
				}
				case WM.SYSKEYUP:
				{
					if (wParam.ToInt32() == (int) KEY.ALT && Camera != null)
					{
						Camera.Action = CameraAction.AUTO;
					}
					break;
				}
				case WM.KEYDOWN:
				{
					// Refreshed before the switch so the Shift checks below see the current state.
					UpdateKeyboardState();
					KEY key = (KEY)wParam.ToInt32();
					switch (key)
					{
						case KEY.CONTROL:
						{
							if (Camera != null)
							{
								Camera.Action = CameraAction.ROTATE;
							}
							break;
						}
						case KEY.SPACE:
						{
							// Space is ignored for images and while sync points are being
							// adjusted.
							if (Player.Media.IsVideo && PlayerView.Scrubber.Mode != ScrubberMode.SYNC_POINT_ADJUST)
							{
								PlayerView.TogglePlay();
							}
							break;
						}
						case KEY.LEFT:
						{
							var fastRewind = EngineImage.IsKeyPressed(ref keybordState, KEY.SHIFT);

							if (Player.Media.IsVideo)
							{
								if (fastRewind)
								{
									// 10 seconds back
									PlayerView.GoToTime(-10*Player_Constants.SEC_TO_USEC, SeekPosition.Current);
								}
								else
								{
									// Without Shift, the arrows step one frame relative to the
									// current position.
									PlayerView.GoToFrame(-1, SeekPosition.Current);
								}
							}
							break;
						}
						case KEY.RIGHT:
						{
							var fastForward = EngineImage.IsKeyPressed(ref keybordState, KEY.SHIFT);

							if (Player.Media.IsVideo)
							{
								if (fastForward)
								{
									// 10 seconds forward
									PlayerView.GoToTime(10*Player_Constants.SEC_TO_USEC, SeekPosition.Current);
								}
								else
								{
									PlayerView.GoToFrame(+1, SeekPosition.Current);
								}
							}
							break;
						}
					}
					break;
				}
				case WM.KEYUP:
				{
					// Shortcuts act on key release, after refreshing the modifier state they
					// check.
					UpdateKeyboardState();
					KEY key = (KEY)wParam.ToInt32();
					switch (key)
					{
						case KEY.ESCAPE:
						{
							if (Player.IsFullScreen)
							{
								Player.IsFullScreen = false;
							}
							break;
						}
						case KEY.CONTROL:
						{
							if (Camera != null)
							{
								Camera.Action = CameraAction.AUTO;
							}
							break;
						}
						case KEY.DELETE:
						{
							// The sync point under the cursor is removed, as the cursor action's failure path
							// does; clicking it adjusts it.
							if (PlayerView.Scrubber.Mode == ScrubberMode.SYNC_POINT_PLAYBACK && PlayerView.Scrubber.Action == ScrubberAction.EDIT_SYNC_POINT)
							{
								PlayerView.Scrubber.ExecuteCursorAction(false);
							}
							break;
						}
						case KEY.B:
						{
							App.Instance.ShowBatchExporterWindow();
							break;
						}
						case KEY.E:
						{
							var control = EngineImage.IsKeyPressed(ref keybordState, KEY.CONTROL);
							var shift = EngineImage.IsKeyPressed(ref keybordState, KEY.SHIFT);
							
							if (Player.IsMediaLoaded && Player.CanExport && PlayerView.Scrubber.Mode != ScrubberMode.SYNC_POINT_ADJUST)
							{
								// Ctrl+Shift+E queues the export; Ctrl+E alone opens the export
								// dialog; E alone does nothing.
								if (control && shift)
								{
									SendToQueue();
								}
								else if (control)
								{
									PlayerView.OpenDefaultExportDialog();
								}
							}
							break;
						}
						case KEY.F:
						{
							if (EngineImage.IsKeyPressed(ref keybordState, KEY.CONTROL))
							{
								Player.IsFullScreen = !Player.IsFullScreen;
							}
							break;
						}
						case KEY.G:
						{
							if (EngineImage.IsKeyPressed(ref keybordState, KEY.CONTROL) && Player.Mode == PlayerMode.REFRAME)
							{
								Player.ReframeGrid = !Player.ReframeGrid;
							}
							break;
						}
						case KEY.H:
						{
							if (EngineImage.IsKeyPressed(ref keybordState, KEY.CONTROL) && Player.Mode == PlayerMode.PLAYER)
							{
								Player.HorizonLevel = !Player.HorizonLevel;
							}
							break;
						}
						case KEY.O:
						{
							if (EngineImage.IsKeyPressed(ref keybordState, KEY.CONTROL))
							{
								ShowDefaultOpenFileDialog();
							}
							break;
						}
						case KEY.R:
						{
							// Ctrl+R resets camera rotation for spherical media. For video with
							// the feature available, Ctrl+Shift+R toggles the controls panel while
							// the feature is enabled, and Ctrl+R toggles the feature except during
							// STARTUP.
							if (EngineImage.IsKeyPressed(ref keybordState, KEY.CONTROL) && Camera != null)
							{
								if (Player.IsMediaSpherical)
								{
									Camera.Reset(CameraTransformFilter.ROTATES);
								}
								else if (Player.IsMediaVideo && PlayerView.ReelSteady.IsAvailable && PlayerView.Scrubber.Mode != ScrubberMode.SYNC_POINT_ADJUST)
								{
									if (EngineImage.IsKeyPressed(ref keybordState, KEY.SHIFT))
									{
										if (PlayerView.ReelSteady.IsEnabled)
										{
											PlayerView.ReelSteady.IsControlOpened = !PlayerView.ReelSteady.IsControlOpened;
										}
									}
									else if(PlayerView.ReelSteady.State != RSGOState.STARTUP)
									{
										PlayerView.ReelSteady.IsEnabled = !PlayerView.ReelSteady.IsEnabled;
									}
								}
							}
							break;
						}
						case KEY.S:
						{
							if (EngineImage.IsKeyPressed(ref keybordState, KEY.CONTROL) &&
							    EngineImage.IsKeyPressed(ref keybordState, KEY.SHIFT) && PlayerView.Scrubber.Mode != ScrubberMode.SYNC_POINT_ADJUST)
							{
								ShowSaveFileDialog();
							}
							break;
						}
						case KEY.T:
						{
							if (EngineImage.IsKeyPressed(ref keybordState, KEY.CONTROL) &&
							    Player.Media.IsVideo && PlayerView.ViewModel.CanEnterTrimMode && PlayerView.Scrubber.Mode != ScrubberMode.SYNC_POINT_ADJUST)
							{
								PlayerView.Scrubber.Trim = !PlayerView.Scrubber.Trim;
							}
							break;
						}
						case KEY.W:
						{
							if (EngineImage.IsKeyPressed(ref keybordState, KEY.CONTROL) && Player.Mode == PlayerMode.PLAYER)
							{
								Player.WorldLock = !Player.WorldLock;
							}
							break;
						}
					}
					break;
				}
				case WM.MOUSEMOVE:
				{
					// Any mouse move over the window restarts the auto-hide countdown while it
					// runs.
					if (m_ActivityTimer.IsEnabled)
					{
						ResetActivityTimer();
					}
					break;
				}
				// Rewrites the proposed sizing rectangle to the clamped view size. At scale 1.5 a
				// 900x600 px rectangle is 600x400 units, clamped to 620x576, so it becomes 930x864
				// px.
				case WM.SIZING:
				{
					VisualHelper.Scale scale 	= VisualHelper.GetScale(this);
					EngineImage.RECT rect 				= (EngineImage.RECT) Marshal.PtrToStructure(lParam, typeof(EngineImage.RECT));

					uint selectedWidth 	= (uint) ((rect.Right - rect.Left) / scale.X);
					uint selectedHeight = (uint) ((rect.Bottom - rect.Top) / scale.Y);

					UpdateViewSize(selectedWidth, selectedHeight);

					Rectangle screenRect = VisualHelper.GetScreenMaxBounds(m_Screen, Player.IsFullScreen);

					WM_SIZING edge = (WM_SIZING)wParam.ToInt32();
					
					// The edge opposite the dragged one stays fixed: top drags move Top and keep
					// Bottom, other drags keep Top.
					if (edge == WM_SIZING.TOP || edge == WM_SIZING.TOPLEFT || edge == WM_SIZING.TOPRIGHT)
					{
						rect.Top 		= rect.Bottom - (int)(m_ViewHeight*scale.Y);
					}
					else
					{
						rect.Bottom 	= rect.Top + (int)(m_ViewHeight*scale.Y);
					}

					switch (edge)
					{
						case WM_SIZING.LEFT:
						case WM_SIZING.TOPLEFT:
						case WM_SIZING.BOTTOMLEFT:
							rect.Left 	= rect.Right - (int)(m_ViewWidth*scale.X);
							break;
						default:
							rect.Right 	= rect.Left + (int)(m_ViewWidth*scale.X);
							break;
					}

					// If the new top lies outside the screen's vertical range it snaps to the
					// screen top; the next check snaps the left edge the same way horizontally.
					if (!screenRect.Contains(screenRect.Left, rect.Top))
					{
						rect.Top 		= screenRect.Top;
						rect.Bottom 	= rect.Top + (int)(m_ViewHeight*scale.Y);
					}

					if (!screenRect.Contains(rect.Left, screenRect.Top))
					{
						rect.Left 	= screenRect.Left;
						rect.Right 	= rect.Left + (int)(m_ViewWidth*scale.X);
					}

					// Writes the adjusted rectangle back to lParam, and handled keeps the message
					// from going further.
					Marshal.StructureToPtr(rect, lParam, true);

					handled = true;
					break;
				}
				default:
					App.Instance.OnMessage(hwnd, msg, wParam, lParam, ref handled);
					break;
			}
			return IntPtr.Zero;
		}

		private void TopBar_OnActionRequested(TopBar.Action action)
		{
			switch (action)
			{
				case TopBar.Action.MINIMIZE:
				{
					WindowState = WindowState.Minimized;
					break;
				}
				case TopBar.Action.MAXIMIZE:
				{
					WindowState = WindowState.Maximized;
					break;
				}
				case TopBar.Action.RESTORE:
				{
					WindowState = WindowState.Normal;
					break;
				}
				case TopBar.Action.CLOSE:
				{
					Close();
					break;
				}
				case TopBar.Action.MOVE_RESTORE:
				{
					VisualHelper.UpdateWindowPositionFromMaximized(this);
					break;
				}
				case TopBar.Action.MOVE_START:
				{
					// DragMove only works while the left mouse button is down, which holds when
					// the top bar raises MOVE_START.
					DragMove();
					break;
				}
			}
		}

		#region Export Menu
		private void MenuItem_File_Export_Click(object sender, RoutedEventArgs e)
		{
			PlayerView.OpenDefaultExportDialog();
		}

		/// <summary>
		/// Fixed presets pass false and true for the two flags; OpenExportDialogCustom passes the
		/// opposite pair.
		/// </summary>
		private void OpenExportDialog56k(object sender, RoutedEventArgs e)
		{
			PlayerView.OpenExportDialog(BitstreamFormat.See56k, ExporterResolution.WIDTH_5376_HEIGHT_2688, false, true);
		}

		private void OpenExportDialog4k(object sender, RoutedEventArgs e)
		{
			PlayerView.OpenExportDialog(BitstreamFormat.See5k, ExporterResolution.WIDTH_3840_HEIGHT_1920, false, true);
		}

		private void OpenExportDialog4kUpscaled(object sender, RoutedEventArgs e)
		{
			PlayerView.OpenExportDialog(BitstreamFormat.See5k, ExporterResolution.WIDTH_3840_HEIGHT_1920_UPSCALED, false, true);
		}

		private void OpenExportDialog3k(object sender, RoutedEventArgs e)
		{
			PlayerView.OpenExportDialog(BitstreamFormat.See5k, ExporterResolution.WIDTH_3072_HEIGHT_1536, false, true);
		}

		private void OpenExportDialog1080p(object sender, RoutedEventArgs e)
		{
			PlayerView.OpenExportDialog(BitstreamFormat.See5k, ExporterResolution.WIDTH_1920_HEIGHT_1080, false, true);
		}

		private void OpenExportDialog720p(object sender, RoutedEventArgs e)
		{
			PlayerView.OpenExportDialog(BitstreamFormat.See5k, ExporterResolution.WIDTH_1280_HEIGHT_720, false, true);
		}

		private void OpenExportDialogCustom(object sender, RoutedEventArgs e)
		{
			//Sends the bitstream format based on the mode


			var mode = (PlayerView.DataContext as PlayerViewModel).Mode;
			// Player mode opens the custom dialog with See56k and a CUSTOM resolution; any other
			// mode uses See5k at 1920x1080.
			if (mode == PlayerMode.PLAYER)
			{
				PlayerView.OpenExportDialog(BitstreamFormat.See56k, ExporterResolution.CUSTOM, true, false);
			}
			else
			{
				PlayerView.OpenExportDialog(BitstreamFormat.See5k, ExporterResolution.WIDTH_1920_HEIGHT_1080, true, false);
			}
		}
		#endregion

		#region Help Menu

		private void MenuItem_Help_About_OnClick(object sender, RoutedEventArgs e)
		{
			new AboutWindow() { Owner = this }.ShowDialog();
		}

		#endregion

		#region Player

		/// <summary>
		/// Entering full screen stores the current window state and maximizes; leaving restores the
		/// stored state. The layout is then refreshed for the new mode.
		/// </summary>
		private void MainWindow_OnFullScreenStateChanged(bool fullscreen)
		{
			// Kept for the next start, where ApplyUserWindowState reads it.
			App.Instance.Settings.PlayerFullScreen = fullscreen;

			// Process native full screen properly
			if (fullscreen)
			{
				App.Instance.Settings.WindowUserState = WindowState;
				WindowState = WindowState.Maximized;
			}
			else
			{
				WindowState = App.Instance.Settings.WindowUserState;
			}

			UpdateWindowLayout();
		}

		#endregion

		#region Window

		/// <summary>
		/// Ignores state changes raised by UpdateResizeBorders itself; otherwise updates the layout
		/// and the top bar's maximize button state.
		/// </summary>
		private void MainWindow_StateChanged(object sender, EventArgs e)
		{
			if (m_SkipWindowStateChanged)
			{
				return;
			}

			UpdateWindowLayout();
			TopBar.MaximizedState = WindowState;
		}

		#endregion

		#region Gesture

		/// <summary>
		/// Touch gestures map to the same camera calls as the mouse: start and stop are finger
		/// index down and up, and drag, rotate and zoom values are truncated to integers.
		/// </summary>
		private void MainWindow_GestureStarted()
		{
			if (Camera == null)
			{
				return;
			}

			Camera.FingerIndexDown();
		}

		private void MainWindow_GestureStopped()
		{
			if (Camera == null)
			{
				return;
			}

			Camera.FingerIndexUp();
		}

		private void MainWindow_GestureDragged(double x, double y)
		{
			if (Camera == null)
			{
				return;
			}
			
			Camera.Drag((int) x, (int) y);
		}

		private void MainWindow_GestureRotated(double rotation)
		{
			if (Camera == null)
			{
				return;
			}
			
			Camera.Rotate((int) rotation);
		}

		private void MainWindow_GestureZoommed(double zoom)
		{
			if (Camera == null)
			{
				return;
			}
			
			Camera.Zoom((int) zoom);
		}

		private void MainWindow_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			if (Camera == null)
			{
				return;
			}

			// Notifies the player of the new size, then gives the camera the new size truncated to
			// whole units.
			Player.OnImageSizeChanged();
			Camera.Pixels 	= new SizeFloat((uint) e.NewSize.Width, (uint) e.NewSize.Height);
		}

		private void MainWindow_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			// The controls share the window with the video, so only a press that hits no control (the
			// video area) is a camera gesture; capturing on the others would take their mouse away.
			if (Camera == null || e.Source != this)
			{
				return;
			}

			Camera.FingerIndexDown();
			// Capture keeps mouse moves coming during a drag outside the window, so
			// MainWindow_MouseMove can keep dragging the camera.
			CaptureMouse();
		}

		private void MainWindow_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (Camera == null)
			{
				return;
			}

			// Capture is released on any left or right button-up, even one whose press was
			// ignored.
			ReleaseMouseCapture();
			Camera.FingerIndexUp();
		}

		private void MainWindow_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
		{
			if (Camera == null || e.Source != this)
			{
				return;
			}

			Camera.FingerMiddleDown();
			CaptureMouse();
		}

		private void MainWindow_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
		{
			if (Camera == null)
			{
				return;
			}

			ReleaseMouseCapture();
			Camera.FingerMiddleUp();
		}

		private void MainWindow_MouseWheel(object sender, MouseWheelEventArgs e)
		{
			// Likewise the wheel: over the timeline it zooms the timeline, not the camera.
			if (Camera == null || e.Source != this)
			{
				return;
			}

			// The delta is negated, so wheel-up (positive delta) calls Zoom with a negative value.
			Camera.Zoom(-e.Delta);
		}

		private void MainWindow_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
		{
			if (Camera == null)
			{
				return;
			}

			// The position is stored on every move, so a drag's first offset is measured from the
			// last move before the press.
			Point position = e.GetPosition(Application.Current.MainWindow);
			if (IsMouseCaptured)
			{
				Vector offset = position - m_MousePosition;
				Camera.Drag((int) offset.X, (int) offset.Y);
			}
			m_MousePosition = position;
		}

		#endregion

		private void MenuItem_File_Save_Click(object sender, RoutedEventArgs e)
		{			
			ShowSaveFileDialog();
		}

		#region file

		private void MenuItem_File_MediaInformation_Click(object sender, RoutedEventArgs e)
		{
			new MediaInformationWindow(Player.Media) { Owner = this }.ShowDialog();
		}

		private void MenuItem_File_BatchExporter_Click(object sender, RoutedEventArgs e)
		{
			App.Instance.ShowBatchExporterWindow();
		}

		private void MenuItem_File_SendToQueue_Click(object sender, RoutedEventArgs e)
		{
			SendToQueue();
		}
		#endregion

		#region Controls

		/// <summary>
		/// Pauses auto-hide while the pointer is on the top controls; leaving resumes it only if it
		/// was running before.
		/// </summary>
		private void TopControls_MouseEnter(object sender, MouseEventArgs e)
		{
			DisableActivityTimer();
		}

		private void TopControls_MouseLeave(object sender, MouseEventArgs e)
		{
			EnableActivityTimer(false);
		}

		#endregion

		/// <summary>
		/// Shows the redeem dialog modally. When a redeem ends with NONE, the redeem product is
		/// bought afterwards and a success message shows if the store reports Succeeded.
		/// redeemError starts as UNKNOWN, so closing the dialog without a successful redeem skips
		/// the purchase.
		/// </summary>
		private async void OpenRedeemWindow()
		{
			
			RSGOInformationControl redeemControl = new RSGOInformationControl(RSGOInformationSetting.REDEEM);
			RedeemErrorCode redeemError = RedeemErrorCode.UNKNOWN;
			Window redeemWindow = new Window
			{
				Content = redeemControl,
				Owner = this,
				WindowStartupLocation = WindowStartupLocation.CenterOwner,
				AllowsTransparency = true,
				Background = Brushes.Transparent,
				SizeToContent = SizeToContent.WidthAndHeight,
				WindowStyle = WindowStyle.None,
				ResizeMode = ResizeMode.NoResize
			};

			redeemControl.CloseButtonClickEvent += () =>
			{
				redeemWindow.Close();
			};

			// Buy is the store purchase of the paid add-on (the store service's RSGOProduct); the
			// redeem product is bought only after a key was redeemed.
			redeemControl.PurchaseButtonClickEvent += async () =>
			{
				Product product = App.Instance.AppStoreService.StoreProducts.FirstOrDefault(p => p.StoreId == ProductId.REELSTEADY.ToStringExtended());
				await App.Instance.AppStoreService.Purchase(product, App.ActiveWindowHandle);
			};

			// Failure codes hide the redeem window, show a modal message, then show the redeem
			// window again as a dialog. Codes other than the three handled here leave the window
			// open.
			redeemControl.RedeemButtonClickEvent += (error) =>
			{
				redeemError = error;
				switch (redeemError)
				{
					case RedeemErrorCode.NONE:
						redeemWindow.Close();
						break;
					case RedeemErrorCode.WRONG_MACHINE:
						BaseReelSteadyWindow redeemMessage = CreateRedeemMessage(LocalizationService.Instance["LOC_DIALOG_RSGO_REDEEM_FAILURE_REDEEM_STARTED"], null, true, LocalizationService.Instance["LOC_DIALOG_RSGO_REDEEM_OKAY_BUTTON"]);
						redeemMessage.PrimaryButtonPressed += () => { redeemMessage.Close(); };
						redeemWindow.Hide();
						redeemMessage.ShowDialog();
						redeemWindow.ShowDialog();
						break;
					case RedeemErrorCode.ALREADY_REDEEMED:						
						redeemMessage = CreateRedeemMessage(LocalizationService.Instance["LOC_DIALOG_RSGO_REDEEM_FAILURE_ALREADY_USED_DESCRIPTION"], LocalizationService.Instance["LOC_DIALOG_RSGO_REDEEM_FAILURE_ALREADY_USED_TITLE"], true, LocalizationService.Instance["LOC_DIALOG_RSGO_REDEEM_GET_SUPPORT_BUTTON"]);
						redeemMessage.PrimaryButtonPressed += () =>
						{
							System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("https://support.example/help/ContactUs") { UseShellExecute = true });
						};
						redeemWindow.Hide();
						redeemMessage.ShowDialog();
						redeemWindow.ShowDialog();
						break;
				}
				if (redeemError == RedeemErrorCode.NONE)
				{
					redeemWindow.Close();
				}
			};

			// Blocks until the redeem window closes; redeemError then holds the last code
			// reported.
			redeemWindow.ShowDialog();

			if (redeemError == RedeemErrorCode.NONE)
			{
				Product product = App.Instance.AppStoreService.StoreProducts.FirstOrDefault(p => p.StoreId == ProductId.RSGO.ToStringExtended());
				StorePurchaseStatus result = await App.Instance.AppStoreService.Purchase(product, App.ActiveWindowHandle);
				if (result == StorePurchaseStatus.Succeeded)
				{
					BaseReelSteadyWindow redeemMessage = CreateRedeemMessage(LocalizationService.Instance["LOC_DIALOG_RSGO_REDEEM_SUCCESS_DESCRIPTION"], LocalizationService.Instance["LOC_DIALOG_RSGO_REDEEM_SUCCESS_TITLE"], true, LocalizationService.Instance["LOC_DIALOG_RSGO_REDEEM_OKAY_BUTTON"]);
					redeemMessage.CloseButtonPressed += () => redeemMessage.Close();
					redeemMessage.PrimaryButtonPressed += () => { redeemMessage.Close(); };
					redeemMessage.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Builds an owned message window with a RedeemMessagePanel. The close button closes it
		/// only when HasCloseButton is true; primary and secondary actions are left to the caller.
		/// </summary>
		private BaseReelSteadyWindow CreateRedeemMessage(string message, string title = null, bool closeButton = true, string primaryButtonText = null, string secondaryButtonText = null)
		{
			BaseReelSteadyWindow redeemMessageWindow = new BaseReelSteadyWindow(closeButton, primaryButtonText, secondaryButtonText);
			redeemMessageWindow.Content = new RedeemMessagePanel(message, title);
			redeemMessageWindow.Owner = App.Instance.ActiveWindow;
			if (redeemMessageWindow.HasCloseButton)
			{
				redeemMessageWindow.CloseButtonPressed += () =>
				{
					redeemMessageWindow.Close();
				};
			}
			return redeemMessageWindow;
		}

		#region ReelSteady
		
		private void MenuItem_ReelSteady_Enabled_Click(object sender, RoutedEventArgs e)
		{
			PlayerView.ReelSteady.IsEnabled = !PlayerView.ReelSteady.IsEnabled;
		}

		private void MenuItem_ReelSteady_Options_Click(object sender, RoutedEventArgs e)
		{
			PlayerView.ReelSteady.IsControlOpened = !PlayerView.ReelSteady.IsControlOpened;
		}

		private void MenuItem_ReelSteady_Always_Apply_ReelSteady_Click(object sender, RoutedEventArgs e)
		{
			PlayerView.ReelSteady.IsAlwaysApplyReelSteadyEnabled = !PlayerView.ReelSteady.IsAlwaysApplyReelSteadyEnabled;
		}

		private void MenuItem_ReelSteady_Auto_Apply_Last_Settings_Click(object sender, RoutedEventArgs e)
		{
			PlayerView.ReelSteady.IsAutoApplyLastSettingsEnabled = !PlayerView.ReelSteady.IsAutoApplyLastSettingsEnabled;
		}

		private void MenuItem_ReelSteady_RestorePurchases_Click(object sender, RoutedEventArgs e)
		{
			App.Instance.AppStoreService.Refresh();
		}

		private async void MenuItem_ReelSteady_Redeem_Click(object sender, RoutedEventArgs e)
		{
			// The menu path checks for an absent store user first and shows the no-user dialog
			// instead; the Help menu path opens the redeem window without that check.
			if (await App.Instance.AppStoreService.CheckForUserAbsence())
			{
				await App.OpenNoUserDialog(this);
			}
			else
			{
				OpenRedeemWindow();
			}
		}

		private void MenuItem_Help_Redeem_Click(object sender, RoutedEventArgs e)
		{
			OpenRedeemWindow();
		}
		#endregion

		private void Window_ContentRendered(object sender, EventArgs e)
		{
			// Make sure the window is visible and gets focused on startup.
			Activate();
			Focus();
		}

		#region Command

		/// <summary>
		/// Playback commands are disabled while sync points are being adjusted or when no player
		/// view model exists.
		/// </summary>
		private void CommandCanExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			bool canExecute = Player != null;
			canExecute = canExecute && PlayerView.Scrubber.Mode != ScrubberMode.SYNC_POINT_ADJUST;
			e.CanExecute = canExecute;
		}

		private void PlaybackPauseExecuted(object sender, ExecutedRoutedEventArgs e)
		{
			e.Handled = true;
			Player.PausePlayback();
		}
		
		private void IncrementPlaybackSpeedExecuted(object sender, ExecutedRoutedEventArgs e)
		{
			e.Handled = true;
			Player.IncrementPlaybackSpeed();
		}

		private void DecrementPlaybackSpeedExecuted(object sender, ExecutedRoutedEventArgs e)
		{
			e.Handled = true;
			Player.DecrementPlaybackSpeed();
		}


		#endregion

		/// <summary>
		/// Path and saved flag of the file this window was created for; see CleanTemporaryFile for
		/// how IsSaved is used at close.
		/// </summary>
		internal class TemporaryFile
		{
			public string FilePath;
			public bool IsSaved;
		}
	}


}
