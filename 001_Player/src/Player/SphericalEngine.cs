/*
 * Wraps a native media engine from libssdk-bridge.dll in a managed class that plays, seeks,
 * renders and exports media. Each public property writes its value into one of two managed
 * settings objects and then forwards it to the engine handle through a P/Invoke call; some of them
 * also ask the engine to apply its config when it is not stopped. Initialize creates the handle,
 * Start, Pause and Stop keep a managed state field in step with the native engine, and Release
 * stops and destroys it. Once an output image is set, its size changes update the target
 * resolution. After EnableTransform hooks the image's rendering event, each render tick with a
 * changed gesture camera pushes a camera transform to the engine.
 */
namespace Player
{
	using System;
	using System.Runtime.InteropServices;
	using System.Windows;

	/// <summary>
	/// m_Settings holds engine-wide values and callbacks, and m_SessionSettings holds per-session
	/// input and output values. Every getter reads back these managed copies and never queries the
	/// engine, so a value changed on the native side is not reflected here.
	/// </summary>
	public class SphericalEngine
	{
		/// <summary>
		/// One-shot flag read by UpdateTransform. When it is true, the next transform is applied
		/// without raising PreTransformApplied or PostTransformApplied, and the flag is then
		/// cleared. It is cleared only when the handle is non-zero, so it survives calls made
		/// before Initialize.
		/// </summary>
		public bool SkipNextTransformEvent;

		/// <summary>
		/// Zero until Initialize succeeds and again after Release. Setters forward whatever value
		/// it holds, so they belong after Initialize; UpdateTransform, SynchronizeTranforms and
		/// Release check it for zero first.
		/// </summary>
		private nint                  m_Handle;
		/// <summary>
		/// Managed mirror of the engine state. Start and Pause change it only after the native call
		/// returns a non-negative result, while Stop sets STOPPED whatever the native result.
		/// Several setters and both image handlers compare it to STOPPED to decide whether to touch
		/// the running engine.
		/// </summary>
		private EngineState           m_State;
		private EngineSettings        m_Settings;
		private EngineSessionSettings m_SessionSettings;

		/// <summary>
		/// The callback delegates are marshalled to native function pointers, and this attribute
		/// sets the convention native code uses when it calls back into them.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		public delegate void ssdkengine_error_occurred(EngineError code, string filename, uint line, string message);

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		public delegate void ssdkengine_frame_post_rendered(uint frameIndex);

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		public delegate void ssdkengine_frame_pre_rendered(uint frameIndex);

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		public delegate void ssdkengine_keyframe_changed(EngineKeyFrameEvent keyFrameEvent, uint id, ulong timeUs, EngineEasing easing, bool motionBlurEnabled, float motionBlur, float lensCorrection);

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		public delegate void ssdkengine_keyframe_state_loaded(EngineAspectRatio aspectRatio, uint stabilizationFlags);

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		public delegate void ssdkengine_media_finished();

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		public delegate void ssdkengine_media_loaded();

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		public delegate void ssdkengine_media_progressed(ulong currentTimeUs, ulong durationUs);

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		public delegate void ssdkengine_media_started();

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		public delegate void ssdkengine_media_task_finished(EngineError error);

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		public delegate void ssdkengine_media_task_progressed(uint percent);

		/// <summary>
		/// Plain managed delegate for the Pre/PostTransformApplied events; it is never handed to
		/// native code, so it carries no marshalling attribute.
		/// </summary>
		public delegate void ssdkengine_transform_delegate();

		public EngineMode Mode
		{
			get
			{
				return m_Settings.Mode;
			}
			set
			{
				m_Settings.Mode = value;

				// Only stages the mode on the native side; unlike the flag setters, it does not
				// call apply_config.
				ssdk_engine_set_config_mode(m_Handle, value);
			}
		}

		public float Volume
		{
			get
			{
				return m_Settings.Volume;
			}
			set
			{
				m_Settings.Volume = value;

				// Volume has its own native apply call, so it takes effect without apply_config
				// and in any state.
				ssdk_engine_apply_volume(m_Handle, value);
			}
		}

		public EngineGestureCamera GestureCamera
		{
			get
			{
				return m_Settings.GestureCamera;
			}
			set
			{
				// Only stored. OnImageRendering reads it on every render tick, so a new camera is
				// picked up on the next frame, and null stops transforms from being pushed.
				m_Settings.GestureCamera = value;
			}
		}

		public ssdkengine_error_occurred ErrorOccurred
		{
			get
			{
				return m_Settings.ErrorOccurred;
			}
			set
			{
				m_Settings.ErrorOccurred = value;

				// The delegate also stays referenced through m_Settings. This matters because the
				// garbage collector cannot see the function pointer held by native code, and a
				// collected delegate must not be called back.
				ssdk_engine_set_config_error_occurred_callback(m_Handle, m_Settings.ErrorOccurred);
			}
		}

		public ssdkengine_frame_pre_rendered FramePreRendered
		{
			get
			{
				return m_Settings.FramePreRendered;
			}
			set
			{
				m_Settings.FramePreRendered = value;

				ssdk_engine_set_config_frame_pre_rendered_callback(m_Handle, m_Settings.FramePreRendered);
			}
		}

		public ssdkengine_frame_post_rendered FramePostRendered
		{
			get
			{
				return m_Settings.FramePostRendered;
			}
			set
			{
				m_Settings.FramePostRendered = value;

				ssdk_engine_set_config_frame_post_rendered_callback(m_Handle, m_Settings.FramePostRendered);
			}
		}


		public ssdkengine_media_loaded MediaLoaded
		{
			get
			{
				return m_Settings.MediaLoaded;
			}
			set
			{
				m_Settings.MediaLoaded = value;

				ssdk_engine_set_config_media_loaded_callback(m_Handle, m_Settings.MediaLoaded);
			}
		}

		public ssdkengine_media_started MediaStarted
		{
			get
			{
				return m_Settings.MediaStarted;
			}
			set
			{
				m_Settings.MediaStarted = value;

				ssdk_engine_set_config_media_started_callback(m_Handle, m_Settings.MediaStarted);
			}
		}

		public ssdkengine_media_progressed MediaProgressed
		{
			get
			{
				return m_Settings.MediaProgressed;
			}
			set
			{
				m_Settings.MediaProgressed = value;

				ssdk_engine_set_config_media_progressed_callback(m_Handle, m_Settings.MediaProgressed);
			}
		}

		public ssdkengine_media_finished MediaFinished
		{
			get
			{
				return m_Settings.MediaFinished;
			}
			set
			{
				m_Settings.MediaFinished = value;

				ssdk_engine_set_config_media_finished_callback(m_Handle, m_Settings.MediaFinished);
			}
		}

		public ssdkengine_keyframe_state_loaded KeyFrameStateLoaded
		{
			get
			{
				return m_Settings.KeyFrameStateLoaded;
			}
			set
			{
				m_Settings.KeyFrameStateLoaded = value;

				ssdk_engine_set_config_keyframe_state_loaded_callback(m_Handle, m_Settings.KeyFrameStateLoaded);
			}
		}

		/// <summary>
		/// Raised by UpdateTransform just before the native transform and, for
		/// PostTransformApplied, just after it, unless SkipNextTransformEvent is set.
		/// </summary>
		public event ssdkengine_transform_delegate PreTransformApplied;

		public event ssdkengine_transform_delegate PostTransformApplied;

		public ssdkengine_keyframe_changed KeyFrameChanged
		{
			get
			{
				return m_Settings.KeyFrameChanged;
			}
			set
			{
				m_Settings.KeyFrameChanged = value;

				ssdk_engine_set_config_keyframe_changed_callback(m_Handle, m_Settings.KeyFrameChanged);
			}
		}

		/// <summary>
		/// The session input filepath.
		/// </summary>

		public string InputFilePath
		{
			get
			{
				return m_SessionSettings.InputFilePath;
			}
			set
			{
				m_SessionSettings.InputFilePath = value;

				ssdk_engine_set_config_input_filepath(m_Handle, value);
			}
		}

		public uint StartTimeUs
		{
			get
			{
				return m_SessionSettings.StartTimeUs;
			}
			set
			{
				m_SessionSettings.StartTimeUs = value;

				// The native call always takes both ends. It pairs the new start with the current
				// stop, e.g. StartTimeUs = 2000000 with StopTimeUs 10000000 sends (2000000,
				// 10000000). Setting both makes two calls, and the first one carries the old stop.
				ssdk_engine_set_config_timerange(m_Handle, value, StopTimeUs);
			}
		}

		public uint StopTimeUs
		{
			get
			{
				return m_SessionSettings.StopTimeUs;
			}
			set
			{
				m_SessionSettings.StopTimeUs = value;

				ssdk_engine_set_config_timerange(m_Handle, StartTimeUs, value);
			}
		}

		public uint FeatureFlags
		{
			get
			{
				return m_SessionSettings.FeatureFlags;
			}
			set
			{
				m_SessionSettings.FeatureFlags = value;

				ssdk_engine_set_config_features(m_Handle, value);
			}
		}

		public uint StabilizationFlags
		{
			get
			{
				return m_SessionSettings.StabilizationFlags;
			}
			set
			{
				m_SessionSettings.StabilizationFlags = value;

				ssdk_engine_set_config_stabilization(m_Handle, value);

				// While the engine is stopped the flags are only staged; otherwise apply_config is
				// called right away so the running session uses them.
				if (m_State != EngineState.STOPPED)
				{
					ssdk_engine_apply_config(m_Handle);
				}
			}
		}

		public uint PostProcessFlags
		{
			get
			{
				return m_SessionSettings.PostProcessFlags;
			}
			set
			{
				m_SessionSettings.PostProcessFlags = value;

				ssdk_engine_set_config_post_process(m_Handle, value);

				if (m_State != EngineState.STOPPED)
				{
					ssdk_engine_apply_config(m_Handle);
				}
			}
		}

		public string KeyframingState
		{
			get
			{
				return m_SessionSettings.KeyframingState;
			}
			set
			{
				// Assigning the same value again makes no native call and no apply_config, so
				// reloading the same file needs the value to change first.
				if (m_SessionSettings.KeyframingState != value)
				{
					m_SessionSettings.KeyframingState = value;

					if (value != null)
					{
						ssdk_engine_set_config_keyframing_state(m_Handle, value);
					}
					else
					{
						// Clearing the state sends an empty string to the engine rather than a
						// null pointer.
						ssdk_engine_set_config_keyframing_state(m_Handle, "");
					}

					if (m_State != EngineState.STOPPED)
					{
						ssdk_engine_apply_config(m_Handle);
					}
				}
			}
		}

		/// <summary>
		/// The session output frame surface.
		/// </summary>

		public EngineImage OutputImage
		{
			get
			{
				return m_SessionSettings.OutputImage;
			}
			set
			{
				// The handlers are detached from the previous image first. Otherwise its size
				// changes would keep resizing this engine's output, its rendering would keep
				// driving transforms, and the old image would stay referenced.
				if (m_SessionSettings.OutputImage != null)
				{
					m_SessionSettings.OutputImage.SizeChanged -= OnImageSizeChanged;
					DisableTransform();
				}

				m_SessionSettings.OutputImage = value;

				if (m_SessionSettings.OutputImage != null)
				{
					// The double sizes are truncated to whole pixels, and the floor of 1 covers an
					// image that has not been laid out yet: ActualWidth 0 gives 1, and 640.7 gives
					// 640. Each assignment sends its own resolution call, so the first one pairs
					// the new width with the previous height.
					OutputWidth  = Math.Max(1u, (uint)m_SessionSettings.OutputImage.ActualWidth);
					OutputHeight = Math.Max(1u, (uint)m_SessionSettings.OutputImage.ActualHeight);

					// Removes any render handler already on the new image, so its rendering drives
					// transforms only after EnableTransform is called for it.
					DisableTransform();

					m_SessionSettings.OutputImage.SizeChanged += OnImageSizeChanged;

					// Writes the same native target as the OutputWindow setter, but OutputWindow's
					// managed copy is left unchanged.
					ssdk_engine_set_config_target_window(m_Handle, value.EngineWindowHandle);
				}
			}
		}

		/// <summary>
		/// The session output surface or window.
		/// </summary>

		public nint OutputWindow
		{
			get
			{
				return m_SessionSettings.OutputWindow;
			}
			set
			{
				m_SessionSettings.OutputWindow = value;

				ssdk_engine_set_config_target_window(m_Handle, value);
			}
		}

		/// <summary>
		/// The session output filepath.
		/// </summary>

		public string OutputFilePath
		{
			get
			{
				return m_SessionSettings.OutputFilePath;
			}
			set
			{
				m_SessionSettings.OutputFilePath = value;

				ssdk_engine_set_config_target_filepath(m_Handle, value);
			}
		}

		public EngineAudioCodec OutputAudioCodec
		{
			get
			{
				return m_SessionSettings.OutputAudioCodec;
			}
			set
			{
				m_SessionSettings.OutputAudioCodec = value;

				ssdk_engine_set_config_target_audio_codec(m_Handle, value);
			}
		}

		public EngineVideoCodec OutputVideoCodec
		{
			get
			{
				return m_SessionSettings.OutputVideoCodec;
			}
			set
			{
				m_SessionSettings.OutputVideoCodec = value;

				ssdk_engine_set_config_target_video_codec(m_Handle, value);
			}
		}

		public EngineAudio OutputAudio
		{
			get
			{
				return m_SessionSettings.OutputAudio;
			}
			set
			{
				m_SessionSettings.OutputAudio = value;

				ssdk_engine_set_config_target_audio(m_Handle, value);
			}
		}

		/// <summary>
		/// The session output aspect ratio.
		/// </summary>

		public EngineAspectRatio OutputAspectRatio
		{
			get
			{
				return m_SessionSettings.OutputAspectRatio;
			}
			set
			{
				m_SessionSettings.OutputAspectRatio = value;

				ssdk_engine_set_config_target_aspect_ratio(m_Handle, value);

				if (m_State != EngineState.STOPPED)
				{
					ssdk_engine_apply_config(m_Handle);
				}
			}
		}

		/// <summary>
		/// The session output width.
		/// </summary>

		public uint OutputWidth
		{
			get
			{
				return m_SessionSettings.OutputWidth;
			}
			set
			{
				m_SessionSettings.OutputWidth = value;

				// Sends the new width together with the current OutputHeight; OutputHeight's
				// setter does the mirror image.
				ssdk_engine_set_config_target_resolution(m_Handle, value, OutputHeight);
			}
		}

		/// <summary>
		/// The session output height.
		/// </summary>

		public uint OutputHeight
		{
			get
			{
				return m_SessionSettings.OutputHeight;
			}
			set
			{
				m_SessionSettings.OutputHeight = value;

				ssdk_engine_set_config_target_resolution(m_Handle, OutputWidth, value);
			}
		}

		/// <summary>
		/// Calls into the bridge use Cdecl. Where a function returns int, the callers here treat a
		/// negative value as failure and zero or above as success.
		/// </summary>
		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern nint ssdk_engine_create();

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_destroy(nint engine);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern int ssdk_engine_start(nint engine);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern int ssdk_engine_pause(nint engine);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern int ssdk_engine_stop(nint engine);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern int ssdk_engine_seek(nint engine, ulong time_us);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern int ssdk_engine_can_decode(nint engine);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern int ssdk_engine_can_encode(nint engine);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern int ssdk_engine_synchronize_transform(nint engine, nint camera);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern int ssdk_engine_apply_transform(nint engine, nint camera, ulong deltaTime, ulong duration);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern int ssdk_engine_apply_config(nint engine);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern int ssdk_engine_apply_volume(nint engine, float volume);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern int ssdk_engine_keyframe_add(nint engine, EngineEasing easing, float motionBlur, float lensCorrection);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_keyframe_update(nint engine, uint id, EngineEasing easing, bool motionBlurEnabled, float motionBlur, float lensCorrection, bool updateTransform);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_keyframe_remove(nint engine, uint id);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern int ssdk_engine_keyframe_serialize(nint engine, [MarshalAs(UnmanagedType.LPWStr)] string filepath);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_extract_frame(nint engine, [MarshalAs(UnmanagedType.LPWStr)] string filepath, uint width, uint height, bool spherical, ssdkengine_media_task_progressed onProgressed, ssdkengine_media_task_finished onFinished);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_trim_media(nint engine, [MarshalAs(UnmanagedType.LPWStr)] string filepath, uint startTimeUs, uint endTimeUs, ssdkengine_media_task_progressed onProgressed, ssdkengine_media_task_finished onFinished);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_set_config_mode(nint engine, EngineMode mode);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_set_config_features(nint engine, uint flags);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_set_config_stabilization(nint engine, uint flags);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_set_config_post_process(nint engine, uint flags);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_set_config_keyframing_state(nint engine, [MarshalAs(UnmanagedType.LPWStr)] string filepath);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_set_config_timerange(nint engine, uint start_us, uint stop_us);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern int ssdk_engine_set_config_input_filepath(nint engine, [MarshalAs(UnmanagedType.LPWStr)] string filepath);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_set_config_target_window(nint engine, nint window);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_set_config_target_textures(nint engine, nint textures, uint count);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_set_config_target_filepath(nint engine, [MarshalAs(UnmanagedType.LPWStr)] string filepath);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_set_config_target_audio_codec(nint engine, EngineAudioCodec codec);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_set_config_target_video_codec(nint engine, EngineVideoCodec codec);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_set_config_target_audio(nint engine, EngineAudio audio);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_set_config_target_aspect_ratio(nint engine, EngineAspectRatio aspectRatio);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_set_config_target_resolution(nint engine, uint width, uint height);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_set_config_error_occurred_callback(nint engine, ssdkengine_error_occurred callback);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_set_config_frame_pre_rendered_callback(nint engine, ssdkengine_frame_pre_rendered callback);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_set_config_frame_post_rendered_callback(nint engine, ssdkengine_frame_post_rendered callback);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_set_config_media_loaded_callback(nint engine, ssdkengine_media_loaded callback);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_set_config_media_started_callback(nint engine, ssdkengine_media_started callback);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_set_config_media_progressed_callback(nint engine, ssdkengine_media_progressed callback);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_set_config_media_finished_callback(nint engine, ssdkengine_media_finished callback);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_set_config_keyframe_state_loaded_callback(nint engine, ssdkengine_keyframe_state_loaded callback);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_engine_set_config_keyframe_changed_callback(nint engine, ssdkengine_keyframe_changed callback);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern nint ssdk_file_descriptor_create(nint engine);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern void ssdk_file_descriptor_destroy(nint handle);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern ulong ssdk_file_descriptor_get_size(nint handle);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern uint ssdk_file_descriptor_get_width(nint handle);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern uint ssdk_file_descriptor_get_height(nint handle);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern uint ssdk_file_descriptor_get_framerate_numerator(nint handle);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern uint ssdk_file_descriptor_get_framerate_denominator(nint handle);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern ulong ssdk_file_descriptor_get_duration(nint handle);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern uint ssdk_file_descriptor_get_projection(nint handle);

		[DllImport("libssdk-bridge.dll", CallingConvention = CallingConvention.Cdecl)]
		private static extern uint ssdk_file_descriptor_get_capabalities(nint handle);

		public SphericalEngine()
		{
			m_Settings        = new EngineSettings();
			m_SessionSettings = new EngineSessionSettings();

			// Starting in STOPPED means setters staged before Start never call apply_config.
			m_State = EngineState.STOPPED;

			this.SkipNextTransformEvent = false;
		}

		~SphericalEngine()
		{
			// Runs Release if the owner never did. Release zeroes the handle, so running it again
			// does nothing native.
			Release();
		}

		public virtual bool Initialize()
		{
			// Must run before any setter or control call, because they all pass m_Handle to native
			// code; false means the handle is still zero.
			m_Handle = ssdk_engine_create();

			if (m_Handle == IntPtr.Zero)
			{
				return false;
			}

			return true;
		}

		public virtual void Release()
		{
			// Setting OutputImage to null detaches the SizeChanged handler and the render hook
			// before the native engine goes away.
			OutputImage = null;

			if (m_Handle != IntPtr.Zero)
			{
				// The engine is stopped before the handle is destroyed. Zeroing the handle makes
				// a second Release do nothing native.
				Stop();

				ssdk_engine_destroy(m_Handle);

				m_Handle = IntPtr.Zero;
			}
		}

		public virtual bool Start()
		{
			bool result;

			if (m_State == EngineState.INVALID)
			{
				result = true;
			}

			else if (ssdk_engine_start(m_Handle) < 0)
			{
				result = false;
			}

			else
			{
				// State changes only when the native start returns a non-negative result; on
				// failure the previous state is kept.
				m_State = EngineState.STARTED;

				result = true;
			}

			return result;
		}

		public virtual void Pause()
		{
			// Skipped when already paused. A failed native pause leaves the state unchanged, and a
			// pause from STOPPED still calls the engine.
			if (m_State != EngineState.PAUSED)
			{
				if (ssdk_engine_pause(m_Handle) >= 0)
				{
					m_State = EngineState.PAUSED;
				}
			}
		}

		public virtual void Stop()
		{
			if (m_State != EngineState.STOPPED)
			{
				// Unhooking the render handler first stops render ticks from pushing transforms
				// during and after the stop. The state becomes STOPPED whether or not the native
				// stop succeeds, and a later Start does not re-enable the transform.
				DisableTransform();

				ssdk_engine_stop(m_Handle);

				m_State = EngineState.STOPPED;
			}
		}

		public virtual bool Seek(ulong timeUs)
		{
			bool result;

			// Seeking only reports the native result and leaves m_State unchanged.
			if (ssdk_engine_seek(m_Handle, timeUs) < 0)
			{
				result = false;
			}

			else
			{
				result = true;
			}

			return result;
		}

		public virtual EngineState GetState()
		{
			return m_State;
		}

		public virtual FileDescriptor GetInputDescriptor()
		{
			FileDescriptor descriptor = new FileDescriptor();

			// A fresh native descriptor is created on each call and destroyed after all fields are
			// read, so the returned object owns no native resource. FilePath comes from the
			// managed setting, not from the engine.
			nint handle = ssdk_file_descriptor_create(m_Handle);

			descriptor.FilePath               = m_SessionSettings.InputFilePath;
			descriptor.Size                   = ssdk_file_descriptor_get_size(handle);
			descriptor.Width                  = ssdk_file_descriptor_get_width(handle);
			descriptor.Height                 = ssdk_file_descriptor_get_height(handle);
			// Frame rate is kept as a fraction, e.g. 30000/1001 gives about 29.97 frames per
			// second without rounding.
			descriptor.FramerateNumerator     = ssdk_file_descriptor_get_framerate_numerator(handle);
			descriptor.FramerateDenominator   = ssdk_file_descriptor_get_framerate_denominator(handle);
			descriptor.DurationUs             = ssdk_file_descriptor_get_duration(handle);
			// The raw number is cast to the enum, and a value with no named member is kept as that
			// number.
			descriptor.Projection             = (FileProjection)ssdk_file_descriptor_get_projection(handle);
			descriptor.Capabalities           = ssdk_file_descriptor_get_capabalities(handle);

			ssdk_file_descriptor_destroy(handle);

			return descriptor;
		}

		public virtual bool CanEncode()
		{
			bool result;

			// A negative native result means encoding is unavailable; zero or any positive value
			// counts as available.
			if (ssdk_engine_can_encode(m_Handle) < 0)
			{
				result = false;
			}

			else
			{
				result = true;
			}

			return result;
		}

		public void EnableTransform()
		{
			if (m_SessionSettings.OutputImage != null)
			{
				// C# events add one handler per subscription, so calling this twice runs
				// OnImageRendering twice per tick, and one DisableTransform removes only one of
				// them. It does nothing while no output image is set.
				m_SessionSettings.OutputImage.OnRendering += OnImageRendering;
			}
		}

		public void DisableTransform()
		{
			if (m_SessionSettings.OutputImage != null)
			{
				m_SessionSettings.OutputImage.OnRendering -= OnImageRendering;
			}
		}

		public void SynchronizeTranforms(EngineGestureCamera camera)
		{
			if (m_Handle != IntPtr.Zero)
			{
				// Does nothing when the engine has not been created or has been released.
				ssdk_engine_synchronize_transform(m_Handle, camera.Handle);
			}
		}

		public bool UpdateTransform(EngineGestureCamera camera, ulong deltaTimeNs, ulong durationNs)
		{
			if (m_Handle != IntPtr.Zero)
			{
				// With SkipNextTransformEvent set, e.g. for a transform caused by the listeners
				// themselves, both events are skipped for this call only, while the native
				// transform is still applied.
				if (!this.SkipNextTransformEvent)
				{
					if (this.PreTransformApplied != null)
					{
						this.PreTransformApplied();
					}
				}

				// The native result is ignored; the Pre/Post events fire around the call whether
				// or not it succeeds.
				ssdk_engine_apply_transform(m_Handle, camera.Handle, deltaTimeNs, durationNs);

				if (!this.SkipNextTransformEvent)
				{
					if (this.PostTransformApplied != null)
					{
						this.PostTransformApplied();
					}
				}

				// Clearing the flag here makes the skip apply to exactly one transform.
				this.SkipNextTransformEvent = false;
			}

			return false;
		}

		public void AddKeyFrame(EngineEasing easing, float motionBlur, float lensCorrection)
		{
			// Keyframe calls go straight to the engine with no state check, and their native
			// results are not returned.
			ssdk_engine_keyframe_add(m_Handle, easing, motionBlur, lensCorrection);
		}

		public void UpdateKeyFrame(uint id, EngineEasing easing, bool motionBlurEnabled, float motionBlur, float lensCorrection, bool updateTransform)
		{
			ssdk_engine_keyframe_update(m_Handle, id, easing, motionBlurEnabled, motionBlur, lensCorrection, updateTransform);
		}

		public void RemoveKeyFrame(uint id)
		{
			ssdk_engine_keyframe_remove(m_Handle, id);
		}

		public void SerializeKeyFrames(string filepath)
		{
			// KeyframingState is set first, so the new path is staged, and applied when the engine
			// is not stopped, before the keyframes are written to it. A path equal to the current
			// state skips the staging step.
			KeyframingState = filepath;

			ssdk_engine_keyframe_serialize(m_Handle, filepath);
		}

		public virtual void ExtractFrame(string filepath, uint width, uint height, bool spherical, ref ssdkengine_media_task_progressed onProgressed, ref ssdkengine_media_task_finished onFinished)
		{
			// The ref parameters are passed on as plain delegates. Nothing here keeps them
			// referenced, so the caller's variables keep them alive for as long as the engine may
			// call them.
			ssdk_engine_extract_frame(m_Handle, filepath, width, height, spherical, onProgressed, onFinished);
		}

		public virtual void TrimMedia(string filepath, uint startTimeUs, uint endTimeUs, ref ssdkengine_media_task_progressed onProgressed, ref ssdkengine_media_task_finished onFinished)
		{
			ssdk_engine_trim_media(m_Handle, filepath, startTimeUs, endTimeUs, onProgressed, onFinished);
		}

		private void OnImageSizeChanged(object sender, SizeChangedEventArgs e)
		{
			// The new size is truncated before comparing, so 800.4 against a stored 800 counts as
			// unchanged and makes no native call.
			if (OutputWidth != (uint)e.NewSize.Width || OutputHeight != (uint)e.NewSize.Height)
			{
				OutputWidth  = (uint)e.NewSize.Width;
				OutputHeight = (uint)e.NewSize.Height;

				// Both resolution calls are made first, so apply_config sees the final width and
				// height together.
				if (m_State != EngineState.STOPPED)
				{
					ssdk_engine_apply_config(m_Handle);
				}
			}
		}

		private void OnImageRendering(ulong deltaTimeNs)
		{
			// The camera is read once into a local so that the null check, HasChanged and the
			// transform all use the same object.
			var cameraNow = m_Settings.GestureCamera;

			if (cameraNow != null)
			{
				if (m_State != EngineState.STOPPED)
				{
					if (cameraNow.HasChanged())
					{
						// Only a changed camera on an engine that is not stopped produces a
						// transform. deltaTimeNs comes from the image's rendering event, and the
						// fixed 500000000ul is passed as durationNs.
						UpdateTransform(cameraNow, deltaTimeNs, 500000000ul);
					}
				}
			}
		}
	}
}
