namespace Player {
    /// <summary>
    /// The state of one file of the batch export list.
    /// </summary>
    public enum ExporterFileStatus {
        READY,
        PROCESSING,
        PAUSED,
        FAILED,
        FINISHED
    }

    /// <summary>
    /// The state of the exporter; IDLE is the default, so a new exporter is not exporting.
    /// </summary>
    public enum ExporterStatus {
        IDLE,
        EXPORTING
    }
}
