namespace Player
{
    /// <summary>
    /// A graphics vendor of the AvailableGraphicsDrivers list.
    /// </summary>
    public class GraphicsVendorInfo
    {
    }

    /// <summary>
    /// The driver information of one graphics device of the AvailableGraphicsDrivers list.
    /// </summary>
    public class GraphicsDriverInfo
    {
    }
}
