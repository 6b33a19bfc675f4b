/*
 * Runs the export dialog for the clip open in the player. The constructor builds an ExporterModel
 * holding that single clip and makes it the data context. LoadUserSettings restores stored export
 * choices, and the preset and codec handlers edit the model. The Next button asks for a
 * destination, hides this window and runs the export behind a modal progress window; a cancel
 * reopens this dialog, while finishing or failing closes it. Closing writes the current choices
 * back to ExportSettings and disposes the model, so the model must not be used after Close.
 */
#define TRACE

using JalteTor.Harmony;
using JalteTor.Storage;
using JalteTor.Utils;
using Microsoft.AppCenter.Analytics;
using Microsoft.Win32;
using Player.Utils;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Error = Player.Utils.Error;

namespace Player
{
	/// <summary>
	/// ExportWindow.xaml 的交互逻辑
	/// </summary>
	public partial class ExportWindow : Window, INotifyPropertyChanged
	{
		/// <summary>
		/// Created once in the constructor with exactly one file, so members that read Files[0]
		/// rely on that file being present.
		/// </summary>
		private ExporterModel m_ExportModel = null;

		bool m_AdvancedOptions = false;
		/// <summary>
		/// Raises PropertyChanged so XAML bindings refresh; restored in LoadUserSettings and saved
		/// again when the window closes.
		/// </summary>
		public bool AdvancedOptions
		{
			get => m_AdvancedOptions;
			set
			{
				m_AdvancedOptions = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Toggled by ReelSteadyOptions_Click and, unlike AdvancedOptions, never written to the
		/// stored settings.
		/// </summary>
		bool mFeatureReelSteadyOptionsVisible = false;
		public bool FeatureReelSteadyOptionsVisible
		{
			get => mFeatureReelSteadyOptionsVisible;
			set
			{
				mFeatureReelSteadyOptionsVisible = value;
				OnPropertyChanged();
			}
		}

		public ExporterModel Model => m_ExportModel;

		/// <summary>
		/// Reads the first file without a count check and raises no change notification, so
		/// bindings read it once.
		/// </summary>
		public bool IsProjectionVisible
		{
			get => m_ExportModel.Files[0].IsSpherical;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public ExportWindow(PlayerViewModel playerViewModel, ScrubberModel scrubberModel)
		{
			InitializeComponent();

			{
				ExporterFileModel fileModel = playerViewModel.PrepareExport(scrubberModel, false);
				m_ExportModel = new ExporterModel(App.Instance.Engine, App.Instance.Settings, App.Instance.ExportSettings);
				m_ExportModel.AddFile(fileModel, null, true);

				// The two checkboxes are enabled only when the player is in PLAYER mode and the
				// matching feature is on in the player view model.
				bool headToHeadMode = (playerViewModel.Mode == PlayerMode.PLAYER);
				HorizonLevelCheckBox.IsEnabled = headToHeadMode && playerViewModel.IsHorizonLevelEnabled;
				WorldLockCheckBox.IsEnabled = headToHeadMode && playerViewModel.IsWorldLockEnabled;
			}

			m_ExportModel.Camera = playerViewModel.Camera;

			// Bindings in the XAML resolve against the export model, not against this window.
			DataContext = m_ExportModel;

			ShowInTaskbar = false;

			// The closing handler persists settings and disposes the model, so every path through
			// Close goes through it.
			this.Closing += ExportWindow_Closing;
        }

		/// <summary>
		/// CallerMemberName supplies the calling property's name, so setters call this with no
		/// argument.
		/// </summary>
		protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			VisualHelper.EnableBlur(this);
		}

		public void LoadUserSettings(bool resolutionFixed)
		{
			ExportSettings settings = App.Instance.ExportSettings;

			// A stored value is applied only while the panel is still off; if it is already open,
			// the stored value is ignored.
			if(AdvancedOptions == false && settings.AdvancedOptions.HasValue)
            {
				AdvancedOptions = settings.AdvancedOptions.Value;
            }

			// Captured before any stored setting is applied so that resolutionFixed can put it
			// back at the end.
			ExporterResolution resolution = m_ExportModel.Resolution.Value;
			if (m_ExportModel.Files.Count > 0)
			{
				var fileModel = m_ExportModel.Files[0];
				// Reframe clips keep their own codec and resolution in separate settings fields;
				// the codec is applied without a capability check.
				if (fileModel.IsReframe)
				{
					if(settings.ReframeVideoCodec != null)
                    {
						m_ExportModel.VideoCodec = settings.ReframeVideoCodec.Value;
                    }
					if (settings.ReframeResolution != null)
					{
						if (m_ExportModel.Resolutions.Contains(settings.ReframeResolution.Value))
						{
							m_ExportModel.Resolution = settings.ReframeResolution.Value;
						}
					}
				}
				else
				{
					// With no stored codec, the model's current codec is kept and checked like a
					// stored one.
					var outCodec = settings.VideoCodec ?? m_ExportModel.VideoCodec.Value;
					// A stored resolution is restored when the model currently offers it, as for reframe clips.
					var outResolution = settings.Resolution != null && m_ExportModel.Resolutions.Contains(settings.Resolution.Value) ? settings.Resolution.Value : m_ExportModel.Resolution.Value;

					var media = fileModel.SourceMedia;

					// Check this codec is available for source
					var caps = Utils.CodecSupport.Check(media.SuggestedDecodeFormat, outCodec,
						(media.FramerateNumerator, media.FramerateDenominator));

					// The stored codec and resolution are applied only when the source can be exported
					// with it and both stored custom dimensions fit the recommended maximum.
					if (caps.Mode != CodecMode.None)
					{
						// The check uses the stored custom width and height even when the stored
						// resolution is a preset. For example, a stored custom size of 4000x2000
						// against a maximum of 3840x2160 fails on width, so neither codec nor
						// resolution changes.
						var cap = caps.Recommended;
						// Check this codec resolution is valid
						if (settings.CustomWidth <= cap.MaxResolution.Item1 &&
							settings.CustomHeight <= cap.MaxResolution.Item2)
						{
							m_ExportModel.VideoCodec = outCodec;
							m_ExportModel.Resolution = outResolution;
						}
					}
				}

				// Hardware encoding is restored only when the model has a file.
				if (settings.HardwareEncode != null)
				{
					m_ExportModel.HardwareEncode = settings.HardwareEncode.Value;
				}
			}
			m_ExportModel.QualityLevel = settings.VideoQuality;
			// A missing bitrate becomes 0 and a missing bitrate type becomes VBR.
			m_ExportModel.OutputBitrate = settings.OutputBitrate ?? 0;
			m_ExportModel.OutputBitrateType = settings.OutputBitrateType ?? BitrateType.VBR;

			if (settings.OutputCodecCineForm != null)
            {
				// A deep copy keeps later edits from the quality combo box from changing the
				// stored settings object before the window closes.
				m_ExportModel.OutputCodecCineForm = settings.OutputCodecCineForm.DeepCopy();
			}

			// When the caller fixes the resolution, any stored resolution applied above is undone.
			if (resolutionFixed)
			{
				if (resolution != m_ExportModel.Resolution)
				{
					m_ExportModel.Resolution = resolution;
				}
			}
		}

		/// <summary>
		/// Close raises Closing, which saves settings and disposes the model after the export is
		/// cancelled.
		/// </summary>
		private void Cancel()
		{
			m_ExportModel.Cancel();
			Close();
		}

		/// <summary>
		/// Forces the TextBox's Text binding to write its current text into the model immediately;
		/// without a binding it does nothing.
		/// </summary>
		private void UpdateCustomResolutionTextBox(TextBox textBox)
		{
			var textBoxBinding = BindingOperations.GetBindingExpression(textBox, TextBox.TextProperty);
			if (textBoxBinding != null)
			{
				textBoxBinding.UpdateSource();
			}
		}

		/// <summary>
		/// DragMove moves the window while the left button is held on the title area.
		/// </summary>
		private void Title_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			DragMove();
		}

		private void CloseButton_Click(object sender, RoutedEventArgs e)
		{
			Cancel();
		}

		/// <summary>
		/// Hands the first file to the owning MainWindow's queue instead of exporting here, then
		/// closes.
		/// </summary>
		private void SendToQueueButton_Click(object sender, RoutedEventArgs e)
		{
			if (m_ExportModel.Files.Count == 0)
			{
				return;
			}
			(Owner as MainWindow).SendToQueue(m_ExportModel.Files[0]);
			Close();
		}

		private void NextButton_Click(object sender, RoutedEventArgs e)
		{
			if (m_ExportModel.Files.Count == 0)
			{
				return;
			}

			ExporterFileModel sourceFile = m_ExportModel.Files[0];
			// Refreshes the file's destination so that OutputFilePath holds a suggested name and
			// extension for the dialog.
			m_ExportModel.UpdateFileDestination(sourceFile, null);

			string suggestedFilename = Path.GetFileName(sourceFile.OutputFilePath);
			string suggestedFileExt = Path.GetExtension(sourceFile.OutputFilePath);

			// The filter allows only the suggested extension; for ".mp4" it becomes
			// "(*.mp4)|*.mp4".
			SaveFileDialog _SaveFileDialog = new SaveFileDialog
			{
				InitialDirectory = App.Instance.Settings.DestinationVideoFolder,
				Filter = $"(*{suggestedFileExt})|*{suggestedFileExt}",
				FileName = suggestedFilename,
				AddExtension = true,
				DefaultExt = suggestedFileExt
			};

			// If the dialog is dismissed, nothing changes and this window stays open.
			if (App.Instance.ShowFileDialog(this, _SaveFileDialog))
			{
				var destinationFilepath = _SaveFileDialog.FileName;

				m_ExportModel.Files[0].OutputFilePath = destinationFilepath;
				m_ExportModel.OutputDirectory = Path.GetDirectoryName(destinationFilepath);

				// The user has just picked this path, so the model may overwrite only that file
				// and no other.
				m_ExportModel.OnFileOverwrite += new ExporterModel.FileOverwriteDelegate((filepath) =>
				{
					return (filepath == destinationFilepath);
				});

				// The chosen folder becomes the starting folder for the next save dialog.
				App.Instance.Settings.DestinationVideoFolder = m_ExportModel.OutputDirectory;
				App.Instance.Settings.Serialize();

				// Hidden, not closed, because closing would dispose the model; after a cancel the
				// same window is shown again.
				Hide();

				ProgressWindow progressWindow = new ProgressWindow("LOC_WINDOW_EXPORT_PROCESS_TITLE", true);
				progressWindow.Owner = Owner != null ? Owner : App.Instance.MainWindow;
				{
					// The progress bar follows the model's Progress property.
					Binding binding = new Binding("Progress");
					binding.Source = m_ExportModel;
					progressWindow.SetBinding(ProgressWindow.ProgressProperty, binding);
				}

				bool canceled = false;
				// Closing the progress window ends its ShowDialog call below, and the flag tells
				// the code that follows why it ended.
				progressWindow.Canceled += new ProgressWindow.CanceledDelegate(() =>
				{
					canceled = true;

					progressWindow.Close();
				});

				// ShowDialog blocks until the window closes, so the export is started from here,
				// once the progress window is on screen.
				progressWindow.IsVisibleChanged += new DependencyPropertyChangedEventHandler((s, e) =>
				{
					if ((bool)e.NewValue)
					{
						m_ExportModel.Start();
					}
				});

				bool failed = false;
				// Marks failure so no folder is opened, closes the progress window and disposes
				// the model before showing the error code.
				m_ExportModel.OnError += new ExporterModel.ErrorDelegate((Error error) =>
				{
					failed = true;
					progressWindow.Close();
					m_ExportModel.Dispose();

					ErrorHelper.DisplayCode(Owner, error);
				});

				// A normal finish just closes the progress window, returning control to the code
				// after ShowDialog.
				m_ExportModel.Finished += new ExporterModel.FinishedDelegate(() =>
				{
					progressWindow.Close();
				});

				progressWindow.ShowDialog();

				// After a cancel the export is stopped and this dialog is shown modally again;
				// returning skips Close so the model stays alive.
				if (canceled)
				{
					m_ExportModel.Cancel();
					ShowDialog();
					return;
				}

				// After an error no file was written, so there is no folder to show
				if (!failed)
				{
					FileHelper.OpenFolderAndSelectFile(destinationFilepath);
				}

				// Reached after a finish or an error; Closing then saves settings and disposes the
				// model.
				Close();
			}
		}

		private void CancelButton_Click(object sender, RoutedEventArgs e)
		{
			Cancel();
		}

		/// <summary>
		/// Each preset button sets one fixed ExporterResolution; the custom button selects CUSTOM,
		/// whose width and height are saved on close.
		/// </summary>
		private void Button56k_OnChecked(object sender, RoutedEventArgs e)
		{
			m_ExportModel.Resolution = ExporterResolution.WIDTH_5376_HEIGHT_2688;
		}

		private void Button4k_OnChecked(object sender, RoutedEventArgs e)
		{
			m_ExportModel.Resolution = ExporterResolution.WIDTH_3840_HEIGHT_1920;
		}

		private void Button4kUpscaled_OnChecked(object sender, RoutedEventArgs e)
		{
			m_ExportModel.Resolution = ExporterResolution.WIDTH_3840_HEIGHT_1920_UPSCALED;
		}

		private void Button3k_OnChecked(object sender, RoutedEventArgs e)
		{
			m_ExportModel.Resolution = ExporterResolution.WIDTH_3072_HEIGHT_1536;
		}

		private void Button1080p_OnChecked(object sender, RoutedEventArgs e)
		{
			m_ExportModel.Resolution = ExporterResolution.WIDTH_1920_HEIGHT_1080;
		}

		private void Button720p_OnChecked(object sender, RoutedEventArgs e)
		{
			m_ExportModel.Resolution = ExporterResolution.WIDTH_1280_HEIGHT_720;
		}

		private void ButtonCustom_OnChecked(object sender, RoutedEventArgs e)
		{
			m_ExportModel.Resolution = ExporterResolution.CUSTOM;
		}

		private void ButtonH264_OnChecked(object sender, RoutedEventArgs e)
		{
			// IsChecked is a nullable bool, so the codec changes only when the button is
			// definitely checked.
			if (buttonH264.IsChecked.HasValue)
			{
				if (buttonH264.IsChecked.Value)
				{
					m_ExportModel.VideoCodec = BitstreamFormat.MP4WITHAVC;
				}
			}
		}

		private void ButtonHEVC_OnChecked(object sender, RoutedEventArgs e)
		{
			if (buttonHEVC.IsChecked.HasValue)
			{
				if (buttonHEVC.IsChecked.Value)
				{
					m_ExportModel.VideoCodec = BitstreamFormat.MP4WITHHEVC;
				}
			}
		}

		private void ButtonCineform_OnChecked(object sender, RoutedEventArgs e)
		{
			if (buttonCineform.IsChecked.HasValue)
			{
				if (buttonCineform.IsChecked.Value)
				{
					m_ExportModel.VideoCodec = BitstreamFormat.MOVWITHCFHD;
				}
			}
		}

		private void AdvancedOptions_Click(object sender, RoutedEventArgs e)
		{
			AdvancedOptions = !AdvancedOptions;
		}

		private void ReelSteadyOptions_Click(object sender, RoutedEventArgs e)
		{
			FeatureReelSteadyOptionsVisible = !FeatureReelSteadyOptionsVisible;
		}

        /// <summary>
        /// Mirrors LoadUserSettings: reframe clips save into the reframe fields, and other clips
        /// save into the general ones.
        /// </summary>
        private void ExportWindow_Closing(object sender, CancelEventArgs e)
        {
			App.Instance.ExportSettings.AdvancedOptions = AdvancedOptions;
			if (m_ExportModel.Files.Count > 0 && m_ExportModel.Files[0].IsReframe)
			{
				App.Instance.ExportSettings.ReframeResolution = m_ExportModel.Resolution;
				App.Instance.ExportSettings.ReframeVideoCodec = m_ExportModel.VideoCodec;
			}
			else
			{
				App.Instance.ExportSettings.Resolution = m_ExportModel.Resolution;
				// Custom dimensions are saved only while CUSTOM is selected, so earlier stored
				// dimensions survive a preset choice.
				if (m_ExportModel.Resolution == ExporterResolution.CUSTOM)
				{
					App.Instance.ExportSettings.CustomHeight = m_ExportModel.CustomResolutionHeight;
					App.Instance.ExportSettings.CustomWidth = m_ExportModel.CustomResolutionWidth;
				}
				App.Instance.ExportSettings.VideoCodec = m_ExportModel.VideoCodec;
				App.Instance.ExportSettings.WorldLock = m_ExportModel.WorldLock;
				App.Instance.ExportSettings.HorizonLevel = m_ExportModel.HorizonLevel;
			}
			// A deep copy stops the stored settings from sharing an object with the model that is
			// disposed below.
			App.Instance.ExportSettings.OutputCodecCineForm = m_ExportModel.OutputCodecCineForm.DeepCopy();
			App.Instance.ExportSettings.HardwareEncode = m_ExportModel.HardwareEncode;
			// A null quality level is saved as the default level.
			App.Instance.ExportSettings.VideoQuality = m_ExportModel.QualityLevel ?? ExportSettings.DEFAULT_QUALITY_LEVEL;
			App.Instance.ExportSettings.OutputBitrate = m_ExportModel.OutputBitrate;
			App.Instance.ExportSettings.OutputBitrateType = m_ExportModel.OutputBitrateType; 
			App.Instance.ExportSettings.Serialize();

			m_ExportModel?.Dispose();
		}

		/// <summary>
		/// The combo box index is mapped to a CineForm quality, then the model recomputes its codec
		/// output properties from it.
		/// </summary>
		private void CodecQualityComboBox_SelectionChanged(Object sender, SelectionChangedEventArgs e)
		{
			m_ExportModel.OutputCodecCineForm.Quality = CineFormCodecProperties.IndexToQuality(((ComboBox)sender).SelectedIndex);
			m_ExportModel.UpdateCodecOutputProperties();
        }
	}
}
