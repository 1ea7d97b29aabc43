// Stand-in for Microsoft.AppCenter.Crashes: nothing is sent; tracked errors are kept in memory.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter.Crashes
{
    public class Crashes
    {
        public static List<(Exception Exception, IDictionary<string, string> Properties)> TrackedErrors { get; } =
            new List<(Exception, IDictionary<string, string>)>();

        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            lock (TrackedErrors) TrackedErrors.Add((exception, properties));
        }
    }
}
