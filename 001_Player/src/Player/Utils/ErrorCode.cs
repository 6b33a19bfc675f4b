namespace Player.Utils
{
    /// <summary>
    /// The app's own error codes. They start at 180, above every engine code, since Error tells
    /// the two apart by range.
    /// </summary>
    public enum ErrorCode
    {
        STORE_PRODUCT_QUERY_MISSING_ERROR = 180,
        STORE_PRODUCT_QUERY_FAILED,
        STORE_PRODUCT_PURCHASE_FAILED,
        STORE_UNKOWN,
        FILESYSTEM_UNAUTHORIZED,
        FILESYSTEM_GENERIC,
        FILESYSTEM_MOVED_OR_DELETED,
        HARDWARE_GRAPHICS_DEVICE_MISSING,
        PLAYBACK_HEVC_DECODER_MISSING,
        PLAYBACK_HEVC_DECODER_REINSTALL,
        PLAYBACK_WEB_DECODER_MISSING,
        MEDIA_NOT_SUPPORTED,
        BATCH_EXPORTER_IMPORT_FAILED,
        BATCH_EXPORTER_FILE_INVALID
    }
}
