/*
 * True only for full internet access; constrained, local, none or unknown access all read as
 * false.
 */
using Xamarin.Essentials;

namespace MvxStandardTemplate.Helper
{
    public static class ConnectivityHelper
    {
        public static bool IsConnected => Connectivity.NetworkAccess == NetworkAccess.Internet;
    }
}
