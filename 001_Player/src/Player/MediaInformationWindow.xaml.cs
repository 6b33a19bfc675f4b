/*
 * Shows a window of media details. The window wraps a MediaModel in a view model and sets it as
 * its DataContext, so the XAML bindings read the view model's computed properties. The view model
 * reads through to the model on each access and stores only the display unit, which the
 * constructor picks from the file size and which can be changed later. The window blurs its
 * background on load, closes from its button and can be dragged by its title.
 */
using JalteTor;
using System;
using System.Windows;
using System.Windows.Input;
using JalteTor.Core;
using JalteTor.Utils;
using System.IO;
using Newtonsoft.Json;
using JalteTor.Harmony;
using Player.Utils;

namespace Player
{
    /// <summary>
    /// Interaction logic for MediaInformationWindow.xaml
    /// </summary>
    public partial class MediaInformationWindow : Window
    {
        MediaInformationViewModel mViewModel;

        public MediaInformationWindow(MediaModel mediaModel)
        {
            InitializeComponent();

            mViewModel = new MediaInformationViewModel(mediaModel);

            this.DataContext = mViewModel;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            VisualHelper.EnableBlur(this);
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Title_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // DragMove works only while the left mouse button is pressed, which holds inside this
            // MouseLeftButtonDown handler.
            DragMove();
        }
    }

    public class MediaInformationViewModel
    {
        /// <summary>
        /// Display unit for Size; the constructor sets it from the byte count, and it can be
        /// changed through Unit.
        /// </summary>
        private FileSizeUnit mUnit;

        public MediaModel Model;

        public string FilePath => Model.FilePath;
        public string FileName => Path.GetFileName(FilePath);

        public FileSizeUnit Unit
        {
            get => mUnit;
            set => mUnit = value;
        }

        /// <summary>
        /// Returns the size in the current unit; for example GIGABYTE with 3,221,225,472 bytes
        /// gives 3. BYTES and any other unit fall through to the raw byte count.
        /// </summary>
        public double Size
        {
            get
            {
                switch (mUnit)
                {
                    case FileSizeUnit.GIGABYTE:
                        return GigabyteSize;

                    case FileSizeUnit.MEGABYTE:
                        return MegabyteSize;

                    case FileSizeUnit.KILOBYTE:
                        return KilobyteSize;

                    default:
                        return FileSize;
                }
            }
        }
        /// <summary>
        /// Each step divides by 1024 and rounds to two decimals, so 1,572,864 bytes is 1.5 MB and
        /// 1536 bytes is 1.5 KB.
        /// </summary>
        public double GigabyteSize => Math.Round((double)Model.Size / 1024 / 1024 / 1024, 2);
        public double MegabyteSize => Math.Round((double)Model.Size / 1024 / 1024, 2);
        public double KilobyteSize => Math.Round((double)Model.Size / 1024, 2);
        public UInt64 FileSize => Model.Size;

        public uint Width => Model.Width;
        public uint Height => Model.Height;

        public ulong FramerateNumerator => Model.FramerateNumerator;
        public ulong FramerateDenominator => Model.FramerateDenominator;
        /// <summary>
        /// Rounded to two decimals, so 30000/1001 gives 29.97. A zero denominator makes the double
        /// division yield infinity or NaN rather than throw.
        /// </summary>
        public float Framerate => (float)Math.Round((double)Model.FramerateNumerator / Model.FramerateDenominator, 2);
        /// <summary>
        /// True when the video's colour depth exceeds the depth CodecSupport reports for the
        /// recommended decode format; for example a reported 8 against a model depth of 10 gives
        /// true. Non-video media gives false, and the capability check reruns on every read.
        /// </summary>
        public bool VisualColorDepthLimited
        {
            get
            {
                if (!Model.IsVideo)
                    return false;

                var capabilities = Utils.CodecSupport.Check(Model.VisualFormat, Model.SuggestedDecodeFormat, (Model.FramerateNumerator, Model.FramerateDenominator));

                if (Utils.CodecSupport.GetColorDepth(capabilities.Recommended.Format) < Model.VisualColorDepth)
                    return true;

                return false;
            }
        }
        public uint VisualColorDepth => Model.VisualColorDepth;
        /// <summary>
        /// DurationUs is in microseconds and TimeSpan ticks are 100 ns, hence the factor of 10;
        /// 1,500,000 µs becomes 1.5 s. Convert.ToInt64 throws if the value is outside long's range.
        /// </summary>
        public TimeSpan Duration { get => new TimeSpan(Convert.ToInt64(Model.DurationUs) * 10); }
        public bool IsVideo => Model.MajorType == BitstreamFormat.VIDEO;
        /// <summary>
        /// Any projection other than PROJECTION_FORMAT_2D counts as spherical.
        /// </summary>
        public bool IsSpherical => Model.Projection != ProjectionFormat.PROJECTION_FORMAT_2D;
        public ProjectionFormat Projection => Model.Projection;

        public MediaInformationViewModel(MediaModel mediaModel)
        {
            Model = mediaModel;

            double fileSize = Model.Size;

            // Picks the largest unit in which the size is strictly above 1. Exactly 1024 bytes
            // stays BYTES because 1024/1024 is 1, not above 1, while 1025 bytes becomes KILOBYTE.
            mUnit = fileSize / 1024 / 1024 / 1024 > 1 ? FileSizeUnit.GIGABYTE :
                  fileSize / 1024 / 1024 > 1 ? FileSizeUnit.MEGABYTE :
                  fileSize / 1024 > 1 ? FileSizeUnit.KILOBYTE : FileSizeUnit.BYTES;
        }
    }
}
