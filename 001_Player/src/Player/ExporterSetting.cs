/*
 * Holds one export job's choices in a form Newtonsoft.Json can save and load: output folder, time
 * range, framing, resolution, stabilization toggles, codecs and bitrate. The parameterless
 * constructor supplies the defaults. The copy constructor clones a job, so one setting object can
 * be edited without touching another's Features and Codecs. Fields marked JsonIgnore are not
 * written, so after loading they keep whatever the parameterless constructor set.
 */
using System;
using System.Windows;
using JalteTor.Harmony;
using JalteTor.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Player
{
	public class ExporterSetting
	{
		/// <summary>
		/// Resolved from the current user's Videos folder on every read, rather than stored.
		/// </summary>
		public static string DefaultOutputDirectory
		{
			get { return System.Environment.GetFolderPath(Environment.SpecialFolder.MyVideos); }
		}

		public string OutputDirectory;

		/// <summary>
		/// Not serialized, and no constructor sets it, so a loaded setting starts with a null
		/// Prefix.
		/// </summary>
		[JsonIgnore]
		public string? Prefix;
		public ulong StartTimeUs;
		public ulong StopTimeUs;

		/// <summary>
		/// Written by enum member name rather than number, so saved files depend on the member
		/// names of AspectRatio; the same holds for Resolution and VideoCodec.
		/// </summary>
		[JsonConverter(typeof(StringEnumConverter))]
		public AspectRatio AspectRatio;

		[JsonConverter(typeof(StringEnumConverter))]
		public ExporterResolution Resolution;
		public uint     CustomResolutionWidth;
		public uint     CustomResolutionHeight;

		public bool?	WorldLock;
		public bool?	HorizonLevel;

		[JsonIgnore]
		public bool?	AmbisonicAudio;

		public bool?	HardwareEncode;
		[JsonIgnore]
		public BitstreamFormat AudioCodec;

		[JsonConverter(typeof(StringEnumConverter))]
		public BitstreamFormat VideoCodec;

		public uint QualityLevel;
		public ulong OutputBitrate;
		/// <summary>
		/// Has no StringEnumConverter, so unlike the resolution and codec enums it is stored as its
		/// number.
		/// </summary>
		public BitrateType	OutputBitrateType;

		public string? Reframe;

		public ExporterFeatureSetting	Features;
		public ExporterCodecSetting		Codecs;

		/// <summary>
		/// Defaults are 16:9, 5376x2688, world lock and horizon level on, and software H.264 with a
		/// level-based bitrate. CustomResolutionWidth, CustomResolutionHeight, StartTimeUs and
		/// StopTimeUs are left at 0.
		/// </summary>
		public ExporterSetting()
		{
            OutputDirectory = DefaultOutputDirectory;
			AspectRatio = AspectRatio.ASPECT_RATIO_16TO9;
			Resolution = ExporterResolution.WIDTH_5376_HEIGHT_2688;
			HorizonLevel = true;
			WorldLock = true;
            AmbisonicAudio = false;
			HardwareEncode = false;
			AudioCodec = BitstreamFormat.BITSTREAM_FORMAT_AUDIO_PCM_F32LE;
			VideoCodec = BitstreamFormat.BITSTREAM_FORMAT_VIDEO_H264;
            QualityLevel = Utils.ExportSettings.DEFAULT_QUALITY_LEVEL;
            OutputBitrate = 0;
			OutputBitrateType = BitrateType.BITRATE_TYPE_LEVEL_BASED;

			Features = new ExporterFeatureSetting();
            Codecs = new ExporterCodecSetting();
        }

        public ExporterSetting(ExporterSetting other)
        {
            OutputDirectory         = other.OutputDirectory;
            Prefix                  = other.Prefix;
            StartTimeUs             = other.StartTimeUs;
            StopTimeUs              = other.StopTimeUs;

            AspectRatio             = other.AspectRatio;
            Resolution              = other.Resolution;
            CustomResolutionWidth   = other.CustomResolutionWidth;
            CustomResolutionHeight  = other.CustomResolutionHeight;
            HorizonLevel            = other.HorizonLevel;
            WorldLock               = other.WorldLock;
            AmbisonicAudio          = other.AmbisonicAudio;
            HardwareEncode          = other.HardwareEncode;
            AudioCodec              = other.AudioCodec;
            VideoCodec              = other.VideoCodec;
            Reframe                 = other.Reframe;
            QualityLevel            = other.QualityLevel;
            OutputBitrate           = other.OutputBitrate;
            OutputBitrateType       = other.OutputBitrateType;

            // Features and Codecs go through DeepCopy instead of sharing references; every other
            // field is a value, string or nullable assigned directly.
            Features                = other.Features.DeepCopy();
            Codecs                  = other.Codecs.DeepCopy();
        }
	}
}
