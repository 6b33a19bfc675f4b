using System.Collections.Generic;

namespace Player
{
    /// <summary>
    /// Lists the known graphics vendors and the driver information per device.
    /// </summary>
    public class AvailableGraphicsDrivers
    {
        public List<GraphicsVendorInfo> Vendors;
        /// <summary>
        /// String keys use the default comparer, so lookups are case-sensitive.
        /// </summary>
        public Dictionary<string, GraphicsDriverInfo> Devices;
    }
}
