namespace Player
{
    /// <summary>
    /// Where the file a window opened came from: a plain file, or a temporary trim or frame
    /// result that still has to be kept.
    /// </summary>
    public enum AppFileContext
    {
        NONE,
        TRIM,
        FRAME
    }
}
