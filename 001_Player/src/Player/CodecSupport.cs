namespace Player {
    /// <summary>
    /// Support level.
    /// </summary>
    public class CodecSupport {
        /// <summary>
        /// Codec format.
        /// </summary>
        public JalteTor.Harmony.BitstreamFormat Format;

        /// <summary>
        /// The list of supported resolutions.
        /// </summary>
        public ExporterResolution[] Resolutions;
    }
}
