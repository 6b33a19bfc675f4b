/*
 * Exposes typed export options over a nested Data object that it reads and writes through
 * GetData(), giving the base class the name ExportSettings.json. Enum-valued options are kept as
 * strings in Data and parsed back on every read, so an unknown or missing name reads as null
 * instead of throwing. Quality and thread counts get fallback values and clamping when read or
 * written.
 */
using JalteTor.Utils;
using JalteTor.Harmony;
using System;

namespace Player.Utils
{
    public class ExportSettings : FileSettings<ExportSettings.Data>
    {
        /// <summary>
        /// Fallback for VideoQuality when nothing is stored; ImageQuality uses its own fallback of
        /// 85 instead.
        /// </summary>
        public const uint DEFAULT_QUALITY_LEVEL = 75;

        /// <summary>
        /// Plain pass-through properties like this one return null when the option was never set.
        /// </summary>
        public bool? AdvancedOptions
        {
            get { return GetData().AdvancedOptions; }
            set { GetData().AdvancedOptions = value; }
        }

        public ExporterResolution? Resolution
        {
            get
            {
                var enumValue = ExporterResolution.CUSTOM;
                // A failed parse returns null, so the CUSTOM starting value is never returned as a
                // fallback; Enum.TryParse is case-sensitive here and also accepts numeric text
                // such as "3".
                if (!Enum.TryParse<ExporterResolution>(GetData().Resolution, out enumValue))
                {
                    return null;
                }
                return enumValue;
            }
            set
            {
                // Assigning null stores the empty string from Nullable.ToString(), which the
                // getter then fails to parse and reports as null again.
                GetData().Resolution = value.ToString();
            }
        }

        public BitstreamFormat? VideoCodec
        {
            get
            {
                BitstreamFormat enumValue;
                if (!Enum.TryParse<BitstreamFormat>(GetData().VideoCodec, out enumValue))
                {
                    return null;
                }
                return enumValue;
            }
            set
            {
                GetData().VideoCodec = value.ToString();
            }
        }

        /// <summary>
        /// Stored and returned as the same object reference with no string conversion, unlike the
        /// enum options.
        /// </summary>
        public CineFormCodecProperties OutputCodecCineForm
        {
            get 
            { 
                return GetData().OutputCodecCineForm; 
            }
            set
            {
                GetData().OutputCodecCineForm = value; 
            }
        }

        public uint? CustomWidth
        {
            get { return GetData().CustomWidth; }
            set { GetData().CustomWidth = value; }
        }

        public uint? CustomHeight
        {
            get { return GetData().CustomHeight; }
            set { GetData().CustomHeight = value; }
        }

        public ExporterResolution? ReframeResolution
        {
            get
            {
                var enumValue = ExporterResolution.WIDTH_1920_HEIGHT_1080;
                // Same parse-or-null pattern as Resolution, backed by its own string field.
                if (!Enum.TryParse<ExporterResolution>(GetData().ReframeResolution, out enumValue))
                {
                    return null;
                }
                return enumValue;
            }
            set
            {
                GetData().ReframeResolution = value.ToString();
            }
        }

        public BitstreamFormat? ReframeVideoCodec
        {
            get
            {
                BitstreamFormat enumValue;
                if (!Enum.TryParse<BitstreamFormat>(GetData().ReframeVideoCodec, out enumValue))
                {
                    return null;
                }
                return enumValue;
            }
            set
            {
                GetData().ReframeVideoCodec = value.ToString();
            }
        }

        public bool? WorldLock
        {
            get { return GetData().WorldLock; }
            set { GetData().WorldLock = value; }
        }

        public bool? HorizonLevel
        {
            get { return GetData().HorizonLevel; }
            set { GetData().HorizonLevel = value; }
        }

        public bool? HardwareEncode
        {
            get { return GetData().HardwareEncode; }
            set { GetData().HardwareEncode = value; }
        }

        public ulong? OutputBitrate
        {
            get { return GetData().OutputBitrate; }
            set { GetData().OutputBitrate = value; }
        }

        public BitrateType? OutputBitrateType
        {
            get
            {
                BitrateType enumValue;
                // Unparseable or absent text makes the bitrate type null rather than a default
                // member.
                if (!Enum.TryParse<BitrateType>(GetData().OutputBitrateType, out enumValue))
                {
                    return null;
                }
                return enumValue;
            }
            set
            {
                GetData().OutputBitrateType = value.ToString();
            }
        }

        public uint ImageQuality
        {
            get 
            { 
                uint? imageQuality = GetData().ImageQuality;
                // Clamped only on read, so a stored 150 still reads as 100; when no value is
                // stored it reads as 85.
                return imageQuality.HasValue ? Math.Min((uint)imageQuality, 100) : 85;
            }
            set 
            { 
                // The setter stores any value, even one above 100.
                GetData().ImageQuality = value; 
            }
        }

        public uint VideoQuality
        {
            get
            {
                uint? videoQuality = GetData().VideoQuality;
                // Unlike ImageQuality, the clamp is applied on write, so a stored value is
                // returned as is and a missing one reads as 75.
                return (uint)(videoQuality.HasValue ? videoQuality : DEFAULT_QUALITY_LEVEL);
            }
            set
            {
                // Setting 250 stores 100.
                GetData().VideoQuality = Math.Min(value, 100);
            }
        }

        public uint Threads
        {
            get 
            { 
                uint? threads = GetData().Threads;
                // The result lies between 1 and the processor count: on an 8-core machine a stored
                // 0 reads as 1, 12 reads as 8, and a missing value reads as 8.
                return threads.HasValue ? Math.Max(1, Math.Min((uint)threads, (uint)Environment.ProcessorCount)) : (uint)Environment.ProcessorCount; 
            }
            set 
            { 
                GetData().Threads = value;
            }
        }

        public ExportSettings() : base("ExportSettings.json") { }

        /// <summary>
        /// Fields are nullable or strings so that options never set stay null and each property can
        /// tell an absent value from a real one.
        /// </summary>
        public class Data
        {
            public bool? AdvancedOptions;
            public string Resolution;
            public string VideoCodec;
            public uint? CustomWidth;
            public uint? CustomHeight;
            public string ReframeResolution;
            public string ReframeVideoCodec;
            public bool? WorldLock;
            public bool? HorizonLevel;
            public bool? HardwareEncode;
            public ulong? OutputBitrate;
            public string OutputBitrateType;
            public CineFormCodecProperties OutputCodecCineForm;
            public uint? ImageQuality;
            public uint? VideoQuality;
            public uint? Threads;
        }
    }
}
