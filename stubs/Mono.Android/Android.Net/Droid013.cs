// Stand-in for Mono.Android (Android.Net, Android.Net.Wifi): the members and types the app's head
// (013/005) uses beyond Types.cs. A Uri keeps the string it was made from (Parse/FromFile give it
// back in ToString and Path), as java's Uri does; connectivity answers as a device without a
// network, plainly.
using System;
using Android.Runtime;
using Java.Interop;
using J = Java.Interop.JniStandIn;

namespace Android.Net
{
    public partial class Uri
    {
        string text = "";

        public static Uri Parse(string? uriString)
        {
            var uri = J.Obj<Uri>(typeof(Uri), "parse", uriString);
            // Android's Uri.parse throws on null; here null just becomes empty text.
            uri.text = uriString ?? "";
            return uri;
        }

        public static Uri FromFile(Java.IO.File file)
        {
            var uri = J.Obj<Uri>(typeof(Uri), "fromFile", file);
            uri.text = "file://" + file.AbsolutePath;
            return uri;
        }

        public string? Scheme => System.Uri.TryCreate(text, UriKind.Absolute, out var u) ? u.Scheme : null;

        public string? Path => System.Uri.TryCreate(text, UriKind.Absolute, out var u) ? u.AbsolutePath : text;

        /// <summary>
        /// A trailing slash gives an empty string here, while Android skips empty segments and
        /// returns the one before it.
        /// </summary>
        public string? LastPathSegment => Path?.Split('/')[^1];

        public override string ToString() => text;
    }

    public enum ConnectivityType
    {
        Mobile = 0,
        Wifi = 1,
        Ethernet = 9,
    }

    public enum TransportType
    {
        Cellular = 0,
        Wifi = 1,
        Bluetooth = 2,
        Ethernet = 3,
        Vpn = 4,
    }

    [Register("android/net/ConnectivityManager", DoNotGenerateAcw = true)]
    public partial class ConnectivityManager : Java.Lang.Object
    {
        protected ConnectivityManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public NetworkInfo? ActiveNetworkInfo { get { J.Void(this, "getActiveNetworkInfo"); return null; } }

        public Network? ActiveNetwork { get { J.Void(this, "getActiveNetwork"); return null; } }

        public NetworkCapabilities? GetNetworkCapabilities(Network? network) { J.Void(this, "getNetworkCapabilities", network); return null; }
    }

    [Register("android/net/Network", DoNotGenerateAcw = true)]
    public partial class Network : Java.Lang.Object
    {
        protected Network(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/net/NetworkInfo", DoNotGenerateAcw = true)]
    public partial class NetworkInfo : Java.Lang.Object
    {
        protected NetworkInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool IsConnected => J.Bool(this, "isConnected");

        public ConnectivityType Type => (ConnectivityType) J.Int(this, "getType");
    }

    [Register("android/net/NetworkCapabilities", DoNotGenerateAcw = true)]
    public sealed partial class NetworkCapabilities : Java.Lang.Object
    {
        internal NetworkCapabilities(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool HasTransport([GeneratedEnum] TransportType transportType) => J.Bool(this, "hasTransport", transportType);
    }
}

namespace Android.Net.Wifi
{
    [Register("android/net/wifi/WifiManager", DoNotGenerateAcw = true)]
    public partial class WifiManager : Java.Lang.Object
    {
        protected WifiManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public WifiInfo? ConnectionInfo => J.Obj<WifiInfo>(this, "getConnectionInfo");
    }

    [Register("android/net/wifi/WifiInfo", DoNotGenerateAcw = true)]
    public partial class WifiInfo : Java.Lang.Object
    {
        protected WifiInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int IpAddress => J.Int(this, "getIpAddress");
    }
}
