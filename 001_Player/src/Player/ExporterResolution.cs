namespace Player {
    /// <summary>
    /// Output resolutions for export. The order is the order of the height table in
    /// ExporterFileModel.GetDefinedResolution, and the names are saved in the settings files.
    /// </summary>
    public enum ExporterResolution {
        WIDTH_5376_HEIGHT_2688,
        WIDTH_3840_HEIGHT_1920_UPSCALED,
        WIDTH_3840_HEIGHT_1920,
        WIDTH_3072_HEIGHT_1536,
        WIDTH_1920_HEIGHT_1080,
        WIDTH_1280_HEIGHT_720,
        CUSTOM
    }

    public enum Resolution {
        R60K,
        R56K,
        R40K,
        R30K,
        R1080P,
        R720P
    }
}
