// Stand-in for Mono.Android (Android.Content, Android.Content.PM, Android.Content.Res): the members
// and types the app's head (013/005) uses beyond Types.cs. Plain: calls are recorded in
// Java.Interop.JniRuntimeLog (JniStandIn); object calls give new peers. An Intent keeps its extras,
// action and data, which travel with it to the activity the host starts.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using J = Java.Interop.JniStandIn;

namespace Android.Content
{
    public partial class Context
    {
        public const string ActivityService = "activity";
        public const string AudioService = "audio";
        public const string ClipboardService = "clipboard";
        public const string ConnectivityService = "connectivity";
        public const string DownloadService = "download";
        public const string InputMethodService = "input_method";
        public const string NotificationService = "notification";
        public const string TelephonyService = "phone";
        public const string WifiService = "wifi";
        public const string WindowService = "window";

        public virtual Android.Content.Res.Resources Resources => J.Obj<Android.Content.Res.Resources>(this, "getResources");

        public virtual Android.Content.Res.AssetManager Assets => J.Obj<Android.Content.Res.AssetManager>(this, "getAssets");

        /// <summary>
        /// Gives the host's package name from AndroidHostBridge whenever it is set, without asking
        /// the peer; only when that is null does it fall back to the recorded getPackageName call,
        /// whereas on Android the platform always answers.
        /// </summary>
        public virtual string PackageName => Android.App.AndroidHostBridge.PackageName ?? J.Str(this, "getPackageName");

        public virtual Android.Content.PM.PackageManager PackageManager => J.Obj<Android.Content.PM.PackageManager>(this, "getPackageManager");

        public virtual ContentResolver ContentResolver => J.Obj<ContentResolver>(this, "getContentResolver");

        public virtual Context? ApplicationContext => J.Obj<Context>(this, "getApplicationContext");

        public virtual ISharedPreferences? GetSharedPreferences(string? name, [GeneratedEnum] FileCreationMode mode) => J.Obj<ISharedPreferences>(this, "getSharedPreferences", name, mode);

        public string GetString(int resId) => J.Str(this, "getString", resId);

        public virtual Intent? RegisterReceiver(BroadcastReceiver? receiver, IntentFilter? filter) => J.Obj<Intent>(this, "registerReceiver", receiver, filter);

        public virtual void UnregisterReceiver(BroadcastReceiver? receiver) => J.Void(this, "unregisterReceiver", receiver);

        /// <summary>
        /// Only recorded: no registered BroadcastReceiver has OnReceive run for this intent, unlike
        /// Android, which delivers a broadcast to every receiver whose filter matches it.
        /// </summary>
        public virtual void SendBroadcast(Intent? intent) => J.Void(this, "sendBroadcast", intent);
    }

    public partial class Intent
    {
        /// <summary>
        /// Extras live only in this managed dictionary, not in a Bundle held by a Java peer as on
        /// Android, so they exist only on this Intent object and only what the host copies from it
        /// reaches another activity.
        /// </summary>
        readonly Dictionary<string, object?> extras = new Dictionary<string, object?>();

        public Intent() { }

        public Intent(string? action) { Action = action; }

        public Intent(string? action, Android.Net.Uri? uri) { Action = action; Data = uri; }

        public string? Action { get; set; }

        public Android.Net.Uri? Data { get; set; }

        public ActivityFlags Flags { get; set; }

        public Intent SetAction(string? action) { Action = action; return this; }

        public Intent SetData(Android.Net.Uri? data) { Data = data; return this; }

        public Intent SetFlags([GeneratedEnum] ActivityFlags flags) { Flags = flags; return this; }

        public Intent AddFlags([GeneratedEnum] ActivityFlags flags) { Flags |= flags; return this; }

        public Intent PutExtra(string name, string? value) { extras[name] = value; return this; }

        public Intent PutExtra(string name, string[]? value) { extras[name] = value; return this; }

        public Intent PutExtra(string name, int value) { extras[name] = value; return this; }

        public Intent PutExtra(string name, long value) { extras[name] = value; return this; }

        public Intent PutExtra(string name, bool value) { extras[name] = value; return this; }

        public bool HasExtra(string name) => extras.ContainsKey(name);

        public string? GetStringExtra(string name) => extras.TryGetValue(name, out var v) ? v as string : null;

        public string[]? GetStringArrayExtra(string name) => extras.TryGetValue(name, out var v) ? v as string[] : null;

        public int GetIntExtra(string name, int defaultValue) => extras.TryGetValue(name, out var v) && v is int i ? i : defaultValue;

        public long GetLongExtra(string name, long defaultValue) => extras.TryGetValue(name, out var v) && v is long l ? l : defaultValue;

        public bool GetBooleanExtra(string name, bool defaultValue) => extras.TryGetValue(name, out var v) && v is bool b ? b : defaultValue;
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearTop = 67108864,
        NewTask = 268435456,
        SingleTop = 536870912,
        ClearTask = 32768,
        ReorderToFront = 131072,
    }

    [Register("android/content/IntentFilter", DoNotGenerateAcw = true)]
    public partial class IntentFilter : Java.Lang.Object
    {
        protected IntentFilter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public IntentFilter() { }

        public IntentFilter(string? action) { AddAction(action); }

        /// <summary>
        /// The action is only recorded and this filter keeps no list of actions, so it matches
        /// nothing, unlike Android's IntentFilter, which stores each added action and checks
        /// broadcasts against them.
        /// </summary>
        public void AddAction(string? action) => J.Void(this, "addAction", action);
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed partial class BroadcastReceiverAttribute : Attribute
    {
        public bool Enabled { get; set; }
        public bool Exported { get; set; }
        public string? Name { get; set; }
    }

    public enum FileCreationMode
    {
        Private = 0,
        Append = 32768,
    }

    [Register("android/content/ContentResolver", DoNotGenerateAcw = true)]
    public abstract partial class ContentResolver : Java.Lang.Object
    {
        protected ContentResolver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Android.Net.Uri? Insert(Android.Net.Uri url, ContentValues? values) => J.Obj<Android.Net.Uri>(this, "insert", url, values);

        /// <summary>
        /// Records the call and then returns a new empty MemoryStream, so bytes written to it stay
        /// in memory and never reach the content that the uri names, unlike Android, which opens a
        /// stream to that content.
        /// </summary>
        public System.IO.Stream? OpenOutputStream(Android.Net.Uri uri) { J.Void(this, "openOutputStream", uri); return new System.IO.MemoryStream(); }
    }

    [Register("android/content/ContentResolver", DoNotGenerateAcw = true)]
    internal partial class ContentResolverInvoker : ContentResolver
    {
        public ContentResolverInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/content/ContentValues", DoNotGenerateAcw = true)]
    public sealed partial class ContentValues : Java.Lang.Object
    {
        internal ContentValues(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ContentValues() { }

        public void Put(string? key, string? value) => J.Void(this, "put", key, value);

        public void Put(string? key, int value) => J.Void(this, "put", key, value);

        public void Put(string? key, long value) => J.Void(this, "put", key, value);
    }

    [Register("android/content/ClipboardManager", DoNotGenerateAcw = true)]
    public partial class ClipboardManager : Java.Lang.Object
    {
        protected ClipboardManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        string? text;

        /// <summary>What was put on the clipboard (kept: one clipboard manager per app, see Context.GetSystemService).</summary>
        public string? Text { get { J.Void(this, "getText"); return text; } set { J.Void(this, "setText", value); text = value; } }
    }

    public partial interface ISharedPreferences
    {
        string? GetString(string? key, string? defValue);

        ISharedPreferencesEditor? Edit();
    }

    internal partial class ISharedPreferencesInvoker
    {
        public string? GetString(string? key, string? defValue) => J.Str(this, "getString", key, defValue);

        public ISharedPreferencesEditor? Edit() => J.Obj<ISharedPreferencesEditor>(this, "edit");
    }

    [Register("android/content/SharedPreferences$Editor", "", "Android.Content.ISharedPreferencesEditorInvoker")]
    public partial interface ISharedPreferencesEditor : IJavaObject, IJavaPeerable
    {
        ISharedPreferencesEditor? PutString(string? key, string? value);

        ISharedPreferencesEditor? Remove(string? key);

        void Apply();

        bool Commit();
    }

    [Register("android/content/SharedPreferences$Editor", DoNotGenerateAcw = true)]
    internal partial class ISharedPreferencesEditorInvoker : Java.Lang.Object, ISharedPreferencesEditor
    {
        public ISharedPreferencesEditorInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public ISharedPreferencesEditor? PutString(string? key, string? value) { J.Void(this, "putString", key, value); return this; }

        public ISharedPreferencesEditor? Remove(string? key) { J.Void(this, "remove", key); return this; }

        public void Apply() => J.Void(this, "apply");

        public bool Commit() => J.Bool(this, "commit");
    }

    [Register("android/content/DialogInterface", "", "Android.Content.IDialogInterfaceInvoker")]
    public partial interface IDialogInterface : IJavaObject, IJavaPeerable
    {
        void Cancel();

        void Dismiss();
    }

    [Register("android/content/DialogInterface", DoNotGenerateAcw = true)]
    internal partial class IDialogInterfaceInvoker : Java.Lang.Object, IDialogInterface
    {
        public IDialogInterfaceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public void Cancel() => J.Void(this, "cancel");

        public void Dismiss() => J.Void(this, "dismiss");
    }

    [Register("android/content/DialogInterface$OnKeyListener", "", "Android.Content.IDialogInterfaceOnKeyListenerInvoker")]
    public partial interface IDialogInterfaceOnKeyListener : IJavaObject, IJavaPeerable
    {
        bool OnKey(IDialogInterface? dialog, [GeneratedEnum] Keycode keyCode, KeyEvent? e);
    }

    [Register("android/content/DialogInterface$OnKeyListener", DoNotGenerateAcw = true)]
    internal partial class IDialogInterfaceOnKeyListenerInvoker : Java.Lang.Object, IDialogInterfaceOnKeyListener
    {
        public IDialogInterfaceOnKeyListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public bool OnKey(IDialogInterface? dialog, [GeneratedEnum] Keycode keyCode, KeyEvent? e) => J.Bool(this, "onKey", dialog, keyCode, e);
    }

    [Register("android/content/DialogInterface$OnDismissListener", "", "Android.Content.IDialogInterfaceOnDismissListenerInvoker")]
    public partial interface IDialogInterfaceOnDismissListener : IJavaObject, IJavaPeerable
    {
        void OnDismiss(IDialogInterface? dialog);
    }

    [Register("android/content/DialogInterface$OnDismissListener", DoNotGenerateAcw = true)]
    internal partial class IDialogInterfaceOnDismissListenerInvoker : Java.Lang.Object, IDialogInterfaceOnDismissListener
    {
        public IDialogInterfaceOnDismissListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public void OnDismiss(IDialogInterface? dialog) => J.Void(this, "onDismiss", dialog);
    }

    public partial class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }

        public int Which { get; }
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Mcc = 1,
        Mnc = 2,
        Locale = 4,
        Touchscreen = 8,
        Keyboard = 16,
        KeyboardHidden = 32,
        Navigation = 64,
        Orientation = 128,
        ScreenLayout = 256,
        UiMode = 512,
        ScreenSize = 1024,
        SmallestScreenSize = 2048,
        Density = 4096,
        LayoutDirection = 8192,
        FontScale = 1073741824,
    }

    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1,
        User = 2,
        Behind = 3,
        Sensor = 4,
        Nosensor = 5,
        SensorLandscape = 6,
        SensorPortrait = 7,
        ReverseLandscape = 8,
        ReversePortrait = 9,
        FullSensor = 10,
    }

    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3,
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }

    [Flags]
    public enum PackageInfoFlags
    {
        Activities = 1,
        MetaData = 128,
        MatchUninstalledPackages = 8192,
    }

    public partial class PackageManager
    {
        /// <summary>The installed app's launcher, as the host has it; null for another package.</summary>
        public virtual Intent? GetLaunchIntentForPackage(string packageName)
            => packageName == Android.App.AndroidHostBridge.PackageName ? new Intent(Android.App.Application.Context, Android.App.AndroidHostBridge.Launcher!) : null;
    }

    [Register("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
    internal partial class PackageManagerInvoker : PackageManager
    {
        public PackageManagerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
    public partial class PackageInfo : Java.Lang.Object
    {
        protected PackageInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string? VersionName { get; set; }

        public string? PackageName => J.Str(this, "packageName");
    }
}

namespace Android.Content.Res
{
    public enum Orientation
    {
        Undefined = 0,
        Portrait = 1,
        Landscape = 2,
    }

    public partial class Configuration
    {
        public Orientation Orientation => (Orientation) J.Int(this, "orientation");
    }

    [Register("android/content/res/AssetManager", DoNotGenerateAcw = true)]
    public sealed partial class AssetManager : Java.Lang.Object
    {
        internal AssetManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
    public partial class ColorStateList : Java.Lang.Object
    {
        protected ColorStateList(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static ColorStateList ValueOf(Android.Graphics.Color color) => J.Obj<ColorStateList>(typeof(ColorStateList), "valueOf", color.ToArgb());
    }

    public partial class Resources
    {
        public virtual Android.Util.DisplayMetrics DisplayMetrics => J.Obj<Android.Util.DisplayMetrics>(this, "getDisplayMetrics");

        public virtual Configuration Configuration => J.Obj<Configuration>(this, "getConfiguration");

        public virtual string GetString(int id) => J.Str(this, "getString", id);

        public virtual int GetIdentifier(string? name, string? defType, string? defPackage) => J.Int(this, "getIdentifier", name, defType, defPackage);

        public virtual int GetDimensionPixelSize(int id) => J.Int(this, "getDimensionPixelSize", id);

        public virtual string GetResourceEntryName(int resid) => J.Str(this, "getResourceEntryName", resid);
    }
}
