namespace Player.Utils
{
    /// <summary>
    /// Which codec paths are available: none, software, hardware, or both.
    /// </summary>
    public enum CodecMode
    {
        None,
        Software,
        Hardware,
        All
    }
}
