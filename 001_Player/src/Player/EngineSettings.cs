namespace Player
{
    /// <summary>
    /// Engine settings
    /// </summary>
    public class EngineSettings
    {
        /// <summary>
        /// The engine mode
        /// </summary>
        public EngineMode Mode;

        /// <summary>
        /// The volume value [0.0f ; 1.0f]
        /// </summary>
        public float Volume;

        /// <summary>
        /// Camera control by gesture, with the type defined by the engine.
        /// </summary>
        public EngineGestureCamera GestureCamera;

        /// <summary>
        /// signals when an error has occurred (and the engine and pipeline need to be reset)
        /// </summary>
        public SphericalEngine.ssdkengine_error_occurred ErrorOccurred;

        /// <summary>
        /// These callbacks run around each rendered frame, so they should return quickly.
        /// </summary>
        public SphericalEngine.ssdkengine_frame_pre_rendered FramePreRendered;
        public SphericalEngine.ssdkengine_frame_post_rendered FramePostRendered;

        /// <summary>
        /// signals that the session is open for playing
        /// </summary>
        public SphericalEngine.ssdkengine_media_loaded MediaLoaded;

        /// <summary>
        /// signals that the media has started playing
        /// </summary>
        public SphericalEngine.ssdkengine_media_started MediaStarted;

        /// <summary>
        /// signals that progress (time) has changed
        /// </summary>
        public SphericalEngine.ssdkengine_media_progressed MediaProgressed;

        /// <summary>
        /// signals that the media has finished playing
        /// </summary>
        public SphericalEngine.ssdkengine_media_finished MediaFinished;

        /// <summary>
        /// Keyframe callbacks; compare with KeyframingState in the session settings.
        /// </summary>
        public SphericalEngine.ssdkengine_keyframe_state_loaded KeyFrameStateLoaded;

        public SphericalEngine.ssdkengine_keyframe_changed KeyFrameChanged;
    }
}
