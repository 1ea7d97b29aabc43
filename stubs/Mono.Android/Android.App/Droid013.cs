// Stand-in for Mono.Android (Android.App): the android.app members and types the app's head
// (013/005) uses beyond Types.cs. Plain: nothing is shown; calls are recorded in
// Java.Interop.JniRuntimeLog (JniStandIn) and object calls give new peers. Activity lifecycle
// methods are plain virtuals that the host stand-in calls.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using J = Java.Interop.JniStandIn;

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        FirstUser = 1,
        Ok = -1,
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed partial class ActivityAttribute : Attribute
    {
        public bool Exported { get; set; }
        public string? Label { get; set; }
        public bool MainLauncher { get; set; }
        public string? Name { get; set; }
        public bool NoHistory { get; set; }
        public string? Theme { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
        public LaunchMode LaunchMode { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed partial class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }

        public string[] Actions { get; }
        public string[]? Categories { get; set; }
        public string? DataScheme { get; set; }
        public string? DataHost { get; set; }
        public int Priority { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed partial class ApplicationAttribute : Attribute
    {
        public string? Label { get; set; }
        public string? Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed partial class ServiceAttribute : Attribute
    {
        public bool Exported { get; set; }
        public string? Name { get; set; }
    }

    public partial class Activity
    {
        readonly Dictionary<int, View?> views = new Dictionary<int, View?>();
        View? contentView;
        int layout;

        public virtual void SetContentView(int layoutResID) { layout = layoutResID; J.Void(this, "setContentView", layoutResID); }

        public virtual void SetContentView(View? view) { contentView = view; J.Void(this, "setContentView", view); }

        /// <summary>One peer of T per id: the views the layout's ids name.</summary>
        public T? FindViewById<T>(int id) where T : View
        {
            if (views.TryGetValue(id, out var v) && v is T t)
                return t;
            // Finds the view by the layout id last given to SetContentView(int) and keeps one peer
            // per id, so a view set through SetContentView(View) is never searched, unlike
            // Android, which searches the activity's whole view hierarchy whichever overload set
            // it.
            var peer = CompiledLayouts.Find<T>(this, layout, id);
            views[id] = peer;
            return peer;
        }

        public virtual View? FindViewById(int id) => FindViewById<View>(id);

        public virtual Window? Window => J.Obj<Window>(this, "getWindow");

        public virtual IWindowManager? WindowManager => J.Obj<IWindowManager>(this, "getWindowManager");

        public virtual LayoutInflater LayoutInflater => J.Obj<LayoutInflater>(this, "getLayoutInflater");

        public virtual View? CurrentFocus => J.Obj<View>(this, "getCurrentFocus");

        public Application? Application => J.Obj<Application>(this, "getApplication");

        public string? Title { get => J.Str(this, "getTitle"); set => J.Void(this, "setTitle", value); }

        public virtual ScreenOrientation RequestedOrientation
        {
            get => (ScreenOrientation) J.Int(this, "getRequestedOrientation");
            set => J.Void(this, "setRequestedOrientation", value);
        }

        /// <summary>
        /// Runs the action at once on the calling thread, even off the main thread, while Android
        /// runs it at once only on the UI thread and otherwise posts it to the UI thread's queue.
        /// </summary>
        public void RunOnUiThread(Action action) => action();

        public void RequestPermissions(string[] permissions, int requestCode) => J.Void(this, "requestPermissions", permissions, requestCode);

        public virtual bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent? e) => false;

        protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent? data) { }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }

        public virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }

        public virtual void OnWindowFocusChanged(bool hasFocus) { }

        protected virtual void OnNewIntent(Intent? intent) { }

        protected virtual void OnRestart() { }
    }

    public partial class Application
    {
        public virtual void OnTerminate() { }

        static readonly List<IActivityLifecycleCallbacks> lifecycleCallbacks = new List<IActivityLifecycleCallbacks>();

        /// <summary>Kept, so that the activities' base lifecycle methods report to them (see Activity).</summary>
        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback)
        {
            J.Void(this, "registerActivityLifecycleCallbacks", callback);
            lock (lifecycleCallbacks) lifecycleCallbacks.Add(callback);
        }

        public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback)
        {
            J.Void(this, "unregisterActivityLifecycleCallbacks", callback);
            lock (lifecycleCallbacks) lifecycleCallbacks.Remove(callback);
        }

        internal static void Dispatch(Action<IActivityLifecycleCallbacks> call)
        {
            IActivityLifecycleCallbacks[] callbacks;
            lock (lifecycleCallbacks) callbacks = lifecycleCallbacks.ToArray();
            foreach (var callback in callbacks)
                call(callback);
        }
    }

    public partial class Service
    {
        [Register("onStartCommand", "(Landroid/content/Intent;II)I", "")]
        public virtual StartCommandResult OnStartCommand(Intent? intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
    }

    public enum StartCommandResult
    {
        StickyCompatibility = 0,
        Sticky = 1,
        NotSticky = 2,
        RedeliverIntent = 3,
    }

    [Flags]
    public enum StartCommandFlags
    {
        Redelivery = 1,
        Retry = 2,
    }

    public partial class Dialog : IDialogInterface
    {
        /// <summary>
        /// Both constructors ignore the context and theme id, while Android builds the dialog's
        /// window on the given context with that theme.
        /// </summary>
        public Dialog(Context context) { }

        public Dialog(Context context, int themeResId) { }

        public Window? Window => J.Obj<Window>(this, "getWindow");

        public virtual void SetContentView(int layoutResID) => J.Void(this, "setContentView", layoutResID);

        public virtual void SetContentView(View view) => J.Void(this, "setContentView", view);

        public virtual void Show() => J.Void(this, "show");

        public virtual void Dismiss() => J.Void(this, "dismiss");

        public virtual void Cancel() => J.Void(this, "cancel");

        public bool IsShowing => J.Bool(this, "isShowing");

        public virtual void SetCancelable(bool flag) => J.Void(this, "setCancelable", flag);

        public virtual void SetCanceledOnTouchOutside(bool cancel) => J.Void(this, "setCanceledOnTouchOutside", cancel);

        public bool RequestWindowFeature(int featureId) => J.Bool(this, "requestWindowFeature", featureId);

        public void SetOnKeyListener(IDialogInterfaceOnKeyListener? onKeyListener) => J.Void(this, "setOnKeyListener", onKeyListener);

        public Context Context => J.Obj<Context>(this, "getContext");
    }

    public partial class AlertDialog
    {
        [Register("android/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
        public partial class Builder : Java.Lang.Object
        {
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public Builder(Context context) { }

            public Builder SetTitle(string? title) { J.Void(this, "setTitle", title); return this; }

            public Builder SetMessage(string? message) { J.Void(this, "setMessage", message); return this; }

            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler) { J.Void(this, "setItems", items, null); this.items = (items, handler); return this; }

            /// <summary>
            /// This and SetNegativeButton drop their handlers, so no button press ever runs them,
            /// unlike Android, where tapping the button runs the handler and dismisses the dialog.
            /// </summary>
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { J.Void(this, "setPositiveButton", text, null); return this; }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { J.Void(this, "setNegativeButton", text, null); return this; }

            public Builder SetCancelable(bool cancelable) { J.Void(this, "setCancelable", cancelable); return this; }

            public AlertDialog Create() => With(J.Obj<AlertDialog>(this, "create"));

            public AlertDialog Show() { var dialog = Create(); dialog.Show(); return dialog; }
        }
    }

    [Register("android/app/ActivityManager", DoNotGenerateAcw = true)]
    public partial class ActivityManager : Java.Lang.Object
    {
        protected ActivityManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// This is always a new empty list, unlike Android, which returns the app's current tasks,
        /// so a search in it for a task finds none.
        /// </summary>
        public IList<AppTask> AppTasks => new List<AppTask>();

        public void MoveTaskToFront(int taskId, [GeneratedEnum] MoveTaskFlags flags) => J.Void(this, "moveTaskToFront", taskId, flags);

        [Register("android/app/ActivityManager$AppTask", DoNotGenerateAcw = true)]
        public partial class AppTask : Java.Lang.Object
        {
            protected AppTask(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public void MoveToFront() => J.Void(this, "moveToFront");

            public void FinishAndRemoveTask() => J.Void(this, "finishAndRemoveTask");
        }
    }

    [Flags]
    public enum MoveTaskFlags
    {
        None = 0,
        WithHome = 1,
        NoUserAction = 2,
    }

    public enum AppOpsManagerMode
    {
        Allowed = 0,
        Ignored = 1,
        Errored = 2,
        Default = 3,
    }

    [Register("android/app/AppOpsManager", DoNotGenerateAcw = true)]
    public partial class AppOpsManager : Java.Lang.Object
    {
        protected AppOpsManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public enum NotificationImportance
    {
        Unspecified = -1000,
        None = 0,
        Min = 1,
        Low = 2,
        Default = 3,
        High = 4,
        Max = 5,
    }

    [Flags]
    public enum NotificationFlags
    {
        ShowLights = 1,
        OngoingEvent = 2,
        Insistent = 4,
        OnlyAlertOnce = 8,
        AutoCancel = 16,
        NoClear = 32,
        ForegroundService = 64,
    }

    [Register("android/app/Notification", DoNotGenerateAcw = true)]
    public partial class Notification : Java.Lang.Object
    {
        protected Notification(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public NotificationFlags Flags { get => (NotificationFlags) J.Int(this, "flags"); set => J.Void(this, "flags", value); }
    }

    [Register("android/app/NotificationChannel", DoNotGenerateAcw = true)]
    public sealed partial class NotificationChannel : Java.Lang.Object
    {
        internal NotificationChannel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Ignores the id, name and importance, which Android stores on the channel.
        /// </summary>
        public NotificationChannel(string id, string name, [GeneratedEnum] NotificationImportance importance) { }

        public string? Description { get => J.Str(this, "getDescription"); set => J.Void(this, "setDescription", value); }

        public void EnableVibration(bool vibration) => J.Void(this, "enableVibration", vibration);

        public void EnableLights(bool lights) => J.Void(this, "enableLights", lights);

        public void SetVibrationPattern(long[]? vibrationPattern) => J.Void(this, "setVibrationPattern", vibrationPattern);

        public void SetSound(Android.Net.Uri? sound, Android.Media.AudioAttributes? audioAttributes) => J.Void(this, "setSound", sound, audioAttributes);
    }

    [Register("android/app/NotificationManager", DoNotGenerateAcw = true)]
    public partial class NotificationManager : Java.Lang.Object
    {
        protected NotificationManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public void CreateNotificationChannel(NotificationChannel channel) => J.Void(this, "createNotificationChannel", channel);

        public void Notify(int id, Notification? notification) => J.Void(this, "notify", id, notification);

        public void Cancel(int id) => J.Void(this, "cancel", id);

        public void CancelAll() => J.Void(this, "cancelAll");
    }

    [Flags]
    public enum PendingIntentFlags
    {
        OneShot = 1073741824,
        NoCreate = 536870912,
        CancelCurrent = 268435456,
        UpdateCurrent = 134217728,
        Immutable = 67108864,
        Mutable = 33554432,
    }

    public partial class PendingIntent
    {
        public static PendingIntent? GetBroadcast(Context? context, int requestCode, Intent intent, [GeneratedEnum] PendingIntentFlags flags)
            => J.Obj<PendingIntent>(typeof(PendingIntent), "getBroadcast", context, requestCode, intent, flags);

        public static PendingIntent? GetActivity(Context? context, int requestCode, Intent intent, [GeneratedEnum] PendingIntentFlags flags)
            => J.Obj<PendingIntent>(typeof(PendingIntent), "getActivity", context, requestCode, intent, flags);
    }

    public enum DownloadVisibility
    {
        Visible = 0,
        VisibleNotifyCompleted = 1,
        Hidden = 2,
        VisibleNotifyOnlyCompletion = 3,
    }

    [Register("android/app/DownloadManager", DoNotGenerateAcw = true)]
    public partial class DownloadManager : Java.Lang.Object
    {
        protected DownloadManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public long Enqueue(Request request) => J.Long(this, "enqueue", request);

        [Register("android/app/DownloadManager$Request", DoNotGenerateAcw = true)]
        public partial class Request : Java.Lang.Object
        {
            protected Request(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public Request(Android.Net.Uri uri) { J.Void(this, "<init>", uri); }

            public Request SetDestinationInExternalPublicDir(string dirType, string subPath) { J.Void(this, "setDestinationInExternalPublicDir", dirType, subPath); return this; }

            public Request SetNotificationVisibility([GeneratedEnum] DownloadVisibility visibility) { J.Void(this, "setNotificationVisibility", visibility); return this; }
        }
    }
}
