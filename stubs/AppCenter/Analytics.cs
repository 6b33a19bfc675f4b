// Stand-in for Microsoft.AppCenter.Analytics (usage events): an event is kept locally (see LocalLog),
// not uploaded.
using System.Collections.Generic;

namespace Microsoft.AppCenter.Analytics {

    public static class Analytics {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null) {
            LocalLog.Write("event", name, properties);
        }
    }
}
