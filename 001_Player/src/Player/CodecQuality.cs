namespace Player
{
    /// <summary>
    /// Ordered by value from UNKNOWN up, since codec properties compare by it.
    /// </summary>
    public enum CodecQuality
    {
        UNKNOWN,
        LOW,
        MEDIUM,
        HIGH
    }

    /// <summary>
    /// CineForm quality levels, declared in ascending quality and starting at 1.
    /// </summary>
    public enum CineFormCodecQuality
    {
        LOW = 1,
        MEDIUM = 2,
        HIGH = 3,
        FILM_SCAN_1 = 4,
        FILM_SCAN_2 = 5
    }
}
