using System;

using System.Runtime.InteropServices;

namespace Player
{
    /// <summary>
    /// Settings to start an Interactive Engine
    /// </summary>
    public class EngineSessionSettings
    {
        /// <summary>
        /// the file that this session was started with
        /// </summary>
        public string InputFilePath;

        /// <summary>
        /// the time when we started
        /// </summary>
        public uint StartTimeUs;

        /// <summary>
        /// Paired with StartTimeUs and also a uint in microseconds, so the largest value is about
        /// 4295 seconds, roughly 71.6 minutes.
        /// </summary>
        public uint StopTimeUs;

        /// <summary>
        /// some feature flags (what the engine should do)
        /// </summary>
        public uint FeatureFlags;

        /// <summary>
        /// Raw bit masks passed through as given; their meaning belongs to the engine.
        /// </summary>
        public uint StabilizationFlags;

        public uint PostProcessFlags;

        /// <summary>
        /// Opaque text handed to the engine; it is not parsed here.
        /// </summary>
        public string KeyframingState;

        /// <summary>
        /// Kept beside OutputWindow so the engine can get either an image or a window as its render
        /// target.
        /// </summary>
        public EngineImage OutputImage;

        /// <summary>
        /// In Desktop, this is the parent window handle
        /// In UWP, this is the ApplicationView
        /// </summary>
        public IntPtr OutputWindow;

        /// <summary>
        /// provide an output file to write the video to
        /// </summary>
        public string OutputFilePath;

        /// <summary>
        /// provide an audio encoder type
        /// </summary>
        public EngineAudioCodec OutputAudioCodec;

        /// <summary>
        /// provide an video encoder type
        /// </summary>
        public EngineVideoCodec OutputVideoCodec;

        /// <summary>
        /// provide a audio transcode stream layout
        /// </summary>
        public EngineAudio OutputAudio;

        /// <summary>
        /// provide an output video aspect ratio
        /// </summary>
        public EngineAspectRatio OutputAspectRatio;

        /// <summary>
        /// an video output width
        /// </summary>
        public uint OutputWidth;

        /// <summary>
        /// an video output height
        /// </summary>
        public uint OutputHeight;
    }
}
