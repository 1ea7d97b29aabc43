// Stand-in for Mono.Android (Android.Content, Android.Content.PM): what Android gives the installed app
// about itself. GetSystemService gives one manager per service, of the class that service has on
// Android (a plain Java.Lang.Object for a name not listed). The app's own folders lie under this
// machine's app data folder (Environment.SpecialFolder.LocalApplicationData: $XDG_DATA_HOME, where
// the app's settings and cache live), in a folder named for the package: files and cache, and
// external/files and external/cache for the shared storage's; each is made when asked for, as
// Android makes it. GetPackageInfo of the app's own package gives the installed manifest's
// versionName (AndroidHostBridge.Manifest, set by the host).
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Android.Runtime;
using Java.Interop;
using J = Java.Interop.JniStandIn;

namespace Android.Content
{
    public partial class Context
    {
        static readonly Dictionary<string, Type> serviceTypes = new Dictionary<string, Type>
        {
            [ActivityService] = typeof(Android.App.ActivityManager),
            ["appops"] = typeof(Android.App.AppOpsManager),
            [AudioService] = typeof(Android.Media.AudioManager),
            [ClipboardService] = typeof(ClipboardManager),
            [ConnectivityService] = typeof(Android.Net.ConnectivityManager),
            [DownloadService] = typeof(Android.App.DownloadManager),
            [InputMethodService] = typeof(Android.Views.InputMethods.InputMethodManager),
            [NotificationService] = typeof(Android.App.NotificationManager),
            [TelephonyService] = typeof(Android.Telephony.TelephonyManager),
            [WifiService] = typeof(Android.Net.Wifi.WifiManager),
            [WindowService] = typeof(Android.Views.IWindowManager),
        };

        static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object>();

        public virtual Java.Lang.Object? GetSystemService(string name)
        {
            J.Void(this, "getSystemService", name);
            lock (services)
            {
                if (!services.TryGetValue(name, out var service))
                    services[name] = service = (Java.Lang.Object)JniHandles.CreatePeer(JniHandles.NewHandle(),
                        JniHandleOwnership.TransferLocalRef, serviceTypes.GetValueOrDefault(name, typeof(Java.Lang.Object)));
                return service;
            }
        }

        public virtual Java.IO.File? FilesDir => AppFolder("files");

        public virtual Java.IO.File? CacheDir => AppFolder("cache");

        public virtual Java.IO.File? GetExternalFilesDir(string? type) => AppFolder(Path.Combine("external", "files", type ?? ""));

        public virtual Java.IO.File? ExternalCacheDir => AppFolder(Path.Combine("external", "cache"));

        Java.IO.File AppFolder(string name)
        {
            var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), PackageName, name);
            Directory.CreateDirectory(folder);
            return new Java.IO.File(folder);
        }
    }
}

namespace Android.Content.PM
{
    public partial class PackageManager
    {
        public virtual PackageInfo? GetPackageInfo(string packageName, [GeneratedEnum] PackageInfoFlags flags)
        {
            var info = J.Obj<PackageInfo>(this, "getPackageInfo", packageName, flags);
            var manifest = Android.App.AndroidHostBridge.Manifest;
            if (manifest != null && packageName == (string?)manifest.Attribute("package"))
                info.VersionName = (string?)manifest.Attribute(XNamespace.Get("http://schemas.android.com/apk/res/android") + "versionName");
            return info;
        }
    }
}
