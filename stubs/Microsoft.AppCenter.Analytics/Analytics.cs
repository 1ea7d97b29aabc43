// Stand-in for Microsoft.AppCenter.Analytics: nothing is sent; tracked events are kept in memory.
using System.Collections.Generic;

namespace Microsoft.AppCenter.Analytics
{
    public class Analytics
    {
        public static List<(string Name, IDictionary<string, string> Properties)> TrackedEvents { get; } =
            new List<(string, IDictionary<string, string>)>();

        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            lock (TrackedEvents) TrackedEvents.Add((name, properties));
        }
    }
}
