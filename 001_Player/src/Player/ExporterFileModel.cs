/*
 * Wraps one source MediaModel together with its ExporterSetting and tracks that file's export
 * state (status, progress, message and accumulated processing time) for UI binding through
 * OnPropertyChanged. The Source properties read the media directly. Width, Height and DurationUs
 * instead reflect any adjusted resolution, the visual rotation and the crop range. For choosing an
 * output size, GetAvailableResolution lists the presets, GetDefinedResolution turns a preset and
 * aspect ratio into pixels, and GetAvailableResolutionRange bounds a custom size by the source
 * size and the codec's maximum resolution. Setting Status first updates the processing timer
 * against the old status and only then stores the new one.
 */
using JalteTor.Harmony;
using JalteTor.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using static JalteTor.Utils.ExportHelper;

namespace Player {
    public class ExporterFileModel : ViewModelBase {
        #region Data
        /// <summary>
        /// All per-file state lives in this one object, which the constructor creates before Update
        /// fills in the media.
        /// </summary>
        class Data {
            public MediaModel Media;
            public ExporterSetting Settings;
            public string OutputFileName;
            public string OutputFilePath;
            public ExporterFileStatus Status;
            public string Message;

            public uint Progress;

            public double ProcessingDurationMS;
        }
        #endregion Data

        #region Properties

        public MediaModel SourceMedia { get { return m_Data.Media; } }
        public string SourceFilePath { get { return m_Data.Media.FilePath; } }
        public string SourceFileName { get { return Path.GetFileName(SourceFilePath); } }

        public bool IsValid {
            // The Source properties, IsVideo, IsSpherical, IsPortrait and CanDecode dereference
            // Media without a check, so they need IsValid to be true.
            get { return m_Data.Media != null; }
        }

        public bool IsVideo { get { return m_Data.Media.IsVideo; } }
        public bool IsSpherical { get { return m_Data.Media.IsSpherical; } }
        public bool IsPortrait { get { return m_Data.Media.IsPortrait; } }
        /// <summary>
        /// A reported height of zero is treated as meaning the file has no decodable picture.
        /// </summary>
        public bool CanDecode { get { return m_Data.Media.Height != 0; } }

        public string SourceFramerate {
            get {
                // Round so that fractional rates such as 30000/1001 show as whole numbers
                uint framerateNumber = (uint)Math.Round((double)m_Data.Media.FramerateNumerator / m_Data.Media.FramerateDenominator);
                return string.Format("{0} fps", framerateNumber);
            }
        }

        public string SourceDuration {
            get {
                // DurationUs is in microseconds, so multiplying by 1e-3 gives milliseconds. For
                // example, 5,025,000,000 us becomes 5,025,000 ms and is shown as "1h 23m 45s".
                TimeSpan duration = TimeSpan.FromMilliseconds(m_Data.Media.DurationUs * 1e-3);
                return string.Format("{0}h {1}m {2}s", duration.Hours, duration.Minutes, duration.Seconds);
            }
        }

        public ulong SourceDurationUs {
            get { return m_Data.Media.DurationUs; }
        }

        public ulong SourceFramerateNumerator {
            get { return m_Data.Media.FramerateNumerator; }
        }

        public ulong SourceFramerateDenominator {
            get { return m_Data.Media.FramerateDenominator; }
        }

        public uint SourceWidth { get { return m_Data.Media.Width; } }
        public uint SourceHeight { get { return m_Data.Media.Height; } }
        public string SourceResolution { get { return string.Format("{0}x{1}", SourceWidth, SourceHeight); } }

        public string SourceSize {
            get {
                // Converts bytes to mebibytes and rounds to two decimals. For example, 157,286,400
                // bytes shows as "150 Mb".
                double size = Math.Round(m_Data.Media.Size / 1024.0 / 1024.0, 2);
                return string.Format("{0} Mb", size);
            }
        }

        public uint Width {
            get {
                // The adjusted size is stored in the media's stored orientation. When the visual
                // is rotated 90 or 270 degrees, the two values are swapped, as MediaModel.Width
                // does. For example, an adjustment of 1920x1080 on a rotated clip gives Width 1080
                // and Height 1920.
                if (mAdjustedWidth != null) {
                    if (SourceMedia.IsVisualRotated) {
                        return mAdjustedHeight.Value;
                    } else {
                        return mAdjustedWidth.Value;
                    }
                }

                return SourceWidth;
            }
        }

        public uint Height {
            get {
                if (mAdjustedHeight != null) {
                    if (SourceMedia.IsVisualRotated) {
                        return mAdjustedWidth.Value;
                    } else {
                        return mAdjustedHeight.Value;
                    }
                }

                return SourceHeight;
            }
        }

        public ExporterSetting Settings {
            get { return m_Data.Settings; }
            set { m_Data.Settings = value; }
        }

        /// <summary>
        /// A non-null Reframe setting marks a reframe export, which changes the presets that
        /// GetAvailableResolution offers.
        /// </summary>
        public bool IsReframe { get { return m_Data.Settings.Reframe != null; } }

        public string Duration {
            get {
                TimeSpan duration = TimeSpan.FromMilliseconds(DurationUs * 1e-3);
                return string.Format("{0}h {1}m {2}s", duration.Hours, duration.Minutes, duration.Seconds);
            }
        }

        public ulong DurationUs {
            get {
                // Adjust the duration according to the crop range
                if (Settings.StopTimeUs != 0) {
                    // A StopTimeUs of zero means no end point was set. Otherwise the length is the
                    // crop window. For example, start 2,000,000 and stop 7,000,000 give 5,000,000
                    // us.
                    return Settings.StopTimeUs - Settings.StartTimeUs;
                }

                return SourceDurationUs;
            }
        }

        public string OutputFileName { get { return m_Data.OutputFileName; } }
        public string OutputFilePath {
            get { return m_Data.OutputFilePath; }
            set {
                // Splits the full path: the directory goes into Settings.OutputDirectory and the
                // name without its extension into OutputFileName. For example, "C:\out\clip.mp4"
                // gives "C:\out" and "clip". Only OutputFilePath raises a change notification.
                m_Data.Settings.OutputDirectory = Path.GetDirectoryName(value);
                m_Data.OutputFileName = Path.GetFileNameWithoutExtension(value);
                m_Data.OutputFilePath = value;
                OnPropertyChanged("OutputFilePath");
            }
        }

        public uint Progress {
            get { return m_Data.Progress; }
            set {
                // The notification is raised only when the value actually changes, which limits UI
                // updates while progress is reported repeatedly.
                if (m_Data.Progress != value) {
                    m_Data.Progress = value;
                    OnPropertyChanged("Progress");
                }
            }
        }

        public ExporterFileStatus Status {
            get { return m_Data.Status; }
            set {
                // UpdateProcessingTime must run before m_Data.Status is overwritten, because it
                // reads the old status to decide whether a running interval should be added. The
                // notification is raised even when the value is unchanged.
                if (value != m_Data.Status) {
                    UpdateProcessingTime(value);
                }

                m_Data.Status = value;
                OnPropertyChanged("Status");
            }
        }

        public string Message {
            get { return m_Data.Message; }
            set {
                // Wraps the text in parentheses for display, so "disk full" becomes "(disk full)".
                // Null clears the message.
                m_Data.Message = value != null ? String.Format("({0})", value) : null;
                OnPropertyChanged("Message");
            }
        }

        public double ProcessingDurationMS { get { return m_Data.ProcessingDurationMS; } }

        /// <summary>
        /// Computes the same value as DurationUs: the crop window when a stop time is set,
        /// otherwise the full source duration.
        /// </summary>
        public ulong OutputVideoLengthUS {
            get {
                if (Settings.StopTimeUs == 0) {
                    return SourceDurationUs;
                }
                return (Settings.StopTimeUs - Settings.StartTimeUs);
            }
        }

        /// <summary>
        /// Null means no adjustment, so Width and Height fall back to the source size. Both fields
        /// are set and cleared together.
        /// </summary>
        uint? mAdjustedWidth = null;
        uint? mAdjustedHeight = null;

        #endregion Properties
        public ExporterFileModel(MediaModel media) {
            m_Data = new Data();
            this.Update(media);
        }

        public void Update(MediaModel media) {
            m_Data.Media = media;
            // Writes the fields directly instead of going through the Status and Progress setters,
            // so the processing timer is not touched and only SourceFileName raises a
            // notification.
            m_Data.Status = ExporterFileStatus.READY;
            m_Data.Progress = 0;
            OnPropertyChanged("SourceFileName");
        }

        public void ClearAdjustedResolution() {
            mAdjustedWidth = null;
            mAdjustedHeight = null;
        }

        public void SetAdjustedResolution(uint width, uint height) {
            mAdjustedWidth = width;
            mAdjustedHeight = height;
        }

        public IEnumerable<ExporterResolution> GetAvailableResolution() {
            return GetAvailableResolution(IsReframe, IsSpherical, SourceWidth, SourceHeight);
        }

        /// <summary>
        /// Reframe exports get 1920x1080 and 1280x720, preceded by the upscaled 3840x1920 when the
        /// source height is 1340 or more, and no CUSTOM entry. Other exports always end with
        /// CUSTOM. For spherical sources, CUSTOM is preceded by 5376x2688 and 3840x1920 when the
        /// height is 1340 or more, or by 3072x1536 when it is lower. For example, a spherical
        /// source 1344 high gets 5376x2688, 3840x1920 and CUSTOM, while a flat source gets CUSTOM
        /// only.
        /// </summary>
        public static IEnumerable<ExporterResolution> GetAvailableResolution(bool reframe, bool spherical, uint sourceWidth, uint sourceHeight) {
            var availableResolutions = new List<ExporterResolution>();

            if (reframe) {
                if (sourceHeight >= 1340) // if source is 3k or more
                {
                    availableResolutions.Add(ExporterResolution.WIDTH_3840_HEIGHT_1920_UPSCALED);
                }
                availableResolutions.Add(ExporterResolution.WIDTH_1920_HEIGHT_1080);
                availableResolutions.Add(ExporterResolution.WIDTH_1280_HEIGHT_720);
            } else {
                if (spherical) {
                    if (sourceHeight >= 1340) {
                        availableResolutions.Add(ExporterResolution.WIDTH_5376_HEIGHT_2688);
                        availableResolutions.Add(ExporterResolution.WIDTH_3840_HEIGHT_1920);
                    } else {
                        availableResolutions.Add(ExporterResolution.WIDTH_3072_HEIGHT_1536);
                    }
                }

                availableResolutions.Add(ExporterResolution.CUSTOM);
            }

            return availableResolutions;
        }

        /// <summary>
        /// Overwrites all four ref values. The minimum is a fixed height of 500 with a width scaled
        /// by the ratio. The maximum is the codec's maximum resolution fitted to the ratio and then
        /// capped by the input size.
        /// </summary>
        public void GetAvailableResolutionRange(ref uint minWidth, ref uint maxWidth, ref uint minHeight, ref uint maxHeight) {
            // Compute max height and max width depending on aspect ratio and jaltetorMaxComputedResolution maxWidth
            uint inputWidth = Width;
            uint inputHeight = Height;

            var srcRatio = GetWidthRatio();

            if (inputHeight > inputWidth) {
                // Inverting for portrait input keeps srcRatio at long side over short side. For
                // example, a 1080x1920 source has a ratio of 0.5625 and becomes 1.777..., so
                // minWidth is Ceiling(500 x 1.777...) = 889.
                srcRatio = 1.0 / srcRatio;
            }

            minHeight = 500;
            minWidth = (uint)Math.Ceiling(minHeight * srcRatio);

            // Stays (0, 0) when neither a usable hardware limit nor a software limit is found,
            // which makes both maximums zero after the Math.Min below.
            var jaltetorMaxComputedResolution = (0u, 0u);
            {
                var codecSupport = Utils.CodecSupport.Check(SourceMedia.SuggestedDecodeFormat, Settings.VideoCodec, (SourceMedia.FramerateNumerator, SourceMedia.FramerateDenominator));
                // The hardware limit applies only when hardware support exists and HardwareEncode
                // is explicitly true. Otherwise the software limit is used.
                if (codecSupport.Hardware != null && Settings.HardwareEncode != null && (bool)Settings.HardwareEncode) {
                    jaltetorMaxComputedResolution = codecSupport.Hardware.MaxResolution;
                } else if (codecSupport.Software != null) {
                    jaltetorMaxComputedResolution = codecSupport.Software.MaxResolution;
                }
            }
            {
                var jaltetorMaxResolution = jaltetorMaxComputedResolution;
                uint jaltetorMaxHeight = jaltetorMaxResolution.Item2;
                // Fits the limit height-first. If the resulting width exceeds the limit width, it
                // clamps the width instead and derives the height from it. For example, a
                // 4096x2160 limit with ratio 2.0 gives a width of 4320, which is clamped to 4096,
                // and the height then comes from ComputeSize(2048).
                uint jaltetorMaxWidth = ComputeSize(jaltetorMaxHeight * srcRatio);

                if (jaltetorMaxWidth > jaltetorMaxResolution.Item1) {
                    jaltetorMaxWidth = jaltetorMaxResolution.Item1;
                    jaltetorMaxHeight = ComputeSize(jaltetorMaxWidth / srcRatio);
                }

                // The fitted limit is in landscape terms, so it is swapped for portrait input to
                // match the input orientation.
                if (inputWidth < inputHeight) {
                    var temp = jaltetorMaxHeight;
                    jaltetorMaxHeight = jaltetorMaxWidth;
                    jaltetorMaxWidth = temp;
                }

                if (IsSpherical) {
                    bool maxResolutionIsNative = true;
                    // Spherical input is measured as a 2:1 frame twice the source height. For
                    // example, a source 1344 high becomes 5376x2688. A source 736 high instead
                    // becomes 3072x1536, and that size also replaces the codec limit.
                    if (SourceHeight == 736) {
                        maxResolutionIsNative = false;
                        inputHeight = 1536;
                    } else {
                        inputHeight = SourceHeight * 2;
                    }
                    inputWidth = 2 * inputHeight;

                    // The crop control resolution should always go with the native resolution. No heavy resize
                    if (!maxResolutionIsNative) {
                        jaltetorMaxHeight = inputHeight;
                        jaltetorMaxWidth = inputWidth;
                    }
                }

                // Now the max height and max width values will never exceed the Jaltetor max resolution nor input's resoluton
                maxHeight = Math.Min(jaltetorMaxHeight, inputHeight);
                maxWidth = Math.Min(jaltetorMaxWidth, inputWidth);
            }
        }

        public double GetWidthRatio() {
            // Spherical media with the Auto aspect ratio is always 2:1. Flat media always uses its
            // own (possibly adjusted) Width/Height, whatever the setting. Only spherical media
            // with an explicit ratio goes to the static overload.
            if (Settings.AspectRatio == AspectRatio.Auto && IsSpherical) {
                return 2.0;
            } else if (!IsSpherical) {
                return (double)Width / Height;
            }

            return GetWidthRatio(Settings.AspectRatio, Width, Height);
        }
        public static double GetWidthRatio(AspectRatio aspectRatio, uint sourceWidth, uint sourceHeight) {
            // ManualRatio is fixed at 2:1. Any other value is resolved by ToTuple, which is given
            // the source size.
            var ratio = aspectRatio == AspectRatio.ManualRatio ? (2u, 1u) : aspectRatio.ToTuple((sourceWidth, sourceHeight));
            return (double)ratio.Item1 / ratio.Item2;
        }

        public void GetDefinedResolution(ref uint width, ref uint height) {
            GetDefinedResolution(Settings.Resolution, Settings.AspectRatio, SourceWidth, SourceHeight, ref width, ref height);
        }

        public static void GetDefinedResolution(ExporterResolution resolution, AspectRatio aspectRatio, uint sourceWidth, uint sourceHeight, ref uint width, ref uint height) {
            var definedHeightValues = new uint[] {
                2688,
                2048,
                2160,
                1536,
                1080,
                720
            };

            // The resolution's integer value indexes this height table, so the table order has to
            // follow ExporterResolution. A value past the sixth entry throws
            // IndexOutOfRangeException.
            height = definedHeightValues[(int)resolution];
            var ratio = GetWidthRatio(aspectRatio, sourceWidth, sourceHeight);

            bool inversedRatio = false;
            // Ratios from ATV to ASV are handled as portrait. The width is computed from the
            // inverted ratio, and then the two sides are swapped. For example, a ratio of 0.5625
            // at height 1080 becomes about 1.778, giving a landscape size that is then swapped so
            // the result is 1080 wide.
            if (aspectRatio >= AspectRatio.ATV && aspectRatio <= AspectRatio.ASV) {
                inversedRatio = true;
                ratio = 1.0 / ratio;
            }

            // The cast truncates any fractional part instead of rounding it.
            width = (uint)(height * ratio);

            if (inversedRatio) {
                var temp = width;
                width = height;
                height = temp;
            }
        }

        /// <summary>
        /// Accumulates the time spent in PROCESSING across pauses. READY resets the total,
        /// PROCESSING marks a start, and PAUSED, FAILED or FINISHED add the time since that start.
        /// For example, 3 s of processing, a pause and then 2 s more before FINISHED give 5000 ms.
        /// </summary>
        void UpdateProcessingTime(ExporterFileStatus status) {
            switch (status) {
                case ExporterFileStatus.READY:
                    m_Data.ProcessingDurationMS = 0;
                    break;
                case ExporterFileStatus.PROCESSING:
                    mProcessingStartTime = DateTime.UtcNow;
                    break;
                case ExporterFileStatus.PAUSED:
                case ExporterFileStatus.FAILED:
                case ExporterFileStatus.FINISHED:
                    // Only a run that is processing has time to add: from READY it never
                    // started, and from PAUSED its time was added at the pause.
                    if (m_Data.Status == ExporterFileStatus.PROCESSING) {
                        DateTime now = DateTime.UtcNow;
                        m_Data.ProcessingDurationMS += (now - mProcessingStartTime).TotalMilliseconds;
                    }
                    break;
            }
        }

        /// <summary>
        /// UTC is used so that local clock shifts such as daylight saving do not distort the
        /// elapsed interval.
        /// </summary>
        DateTime mProcessingStartTime;

        Data m_Data;
    }
}
