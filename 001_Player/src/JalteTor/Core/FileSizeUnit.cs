namespace JalteTor.Core
{
    /// <summary>
    /// Binary units: a kilobyte is 1024 bytes.
    /// </summary>
    public enum FileSizeUnit
    {
        BYTES,
        KILOBYTE,
        MEGABYTE,
        GIGABYTE
    }
}
