using Microsoft.AppCenter.Analytics;
using System.Collections.Generic;
using System.Linq;

namespace JalteTor.Instance
{
    /// <summary>
    /// Sends the program's analytics events to App Center, with their property values as text.
    /// </summary>
    public class AnalyticsInstance
    {
        public static AnalyticsInstance Service { get; } = new AnalyticsInstance();

        /// <summary>
        /// The settings that hold the user's choice to share anonymous usage data; App hands them in.
        /// </summary>
        public Player.Utils.AppSettings Settings { get; set; }

        public void SendEvent(string eventName, IDictionary<string, object> properties = null)
        {
            if (Settings != null && !Settings.Analytics)
            {
                return;
            }
            Analytics.TrackEvent(eventName, properties?.ToDictionary(property => property.Key, property => property.Value?.ToString()));
        }
    }
}
