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

        public void SendEvent(string eventName, IDictionary<string, object> properties = null)
        {
            Analytics.TrackEvent(eventName, properties?.ToDictionary(property => property.Key, property => property.Value?.ToString()));
        }
    }
}
