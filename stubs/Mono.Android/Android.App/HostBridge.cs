// Stand-in for Mono.Android: the members through which Android starts and ends activities, and its
// main thread, joined to the host program (stubs/AndroidHost) that does Android's part.
// AndroidHostBridge and Intent.ComponentType are not in the real assembly: Context.StartActivity
// and Activity.StartActivityForResult raise ActivityStartRequested (the host creates the activity the
// intent names, sets its Intent and runs OnCreate/OnStart/OnResume), Activity.Finish raises
// ActivityFinishRequested with the result SetResult gave (the host runs OnPause/OnStop/OnDestroy and
// hands the result to the activity that asked for it). Application.SynchronizationContext is the one
// main (UI) thread: work posted to it runs there in order.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Threading;
using Android.Content;

namespace Android.App
{
    public static class AndroidHostBridge
    {
        static readonly MainLooper Looper = new MainLooper();

        /// <summary>Raised by Context.StartActivity (request code -1, as on Android) and Activity.StartActivityForResult: the host starts the activity of intent.ComponentType.</summary>
        public static event Action<Context, Intent, int>? ActivityStartRequested;

        /// <summary>Raised by Activity.Finish with the result SetResult gave (Canceled, no data, if none): the host ends the activity.</summary>
        public static event Action<Activity, Result, Intent?>? ActivityFinishRequested;

        /// <summary>The running application (set by the host once it has made it); Application.Context.</summary>
        public static Application? Application { get; set; }

        /// <summary>The installed app's package (the manifest's package attribute, set by the host); Context.PackageName.</summary>
        public static string? PackageName { get; set; }

        /// <summary>The installed app's launcher activity (set by the host); PackageManager.GetLaunchIntentForPackage.</summary>
        public static Type? Launcher { get; set; }

        /// <summary>The installed app's AndroidManifest.xml (set by the host); PackageManager.GetPackageInfo.</summary>
        public static System.Xml.Linq.XElement? Manifest { get; set; }

        public static SynchronizationContext MainThread => Looper;

        public static bool IsMainThread => Looper.IsCurrent;

        internal static void StartActivity(Context context, Intent intent, int requestCode = -1)
        {
            if (ActivityStartRequested == null)
                Console.WriteLine("[Android] no host to start " + intent.ComponentType?.FullName);
            ActivityStartRequested?.Invoke(context, intent, requestCode);
        }

        internal static void Finish(Activity activity, Result resultCode, Intent? data) => ActivityFinishRequested?.Invoke(activity, resultCode, data);

        sealed class MainLooper : SynchronizationContext
        {
            readonly BlockingCollection<(SendOrPostCallback, object?)> queue = new BlockingCollection<(SendOrPostCallback, object?)>();
            Thread? thread;

            public bool IsCurrent => Thread.CurrentThread == thread;

            void EnsureStarted()
            {
                lock (queue)
                {
                    if (thread != null)
                        return;
                    thread = new Thread(Loop) { IsBackground = true, Name = "main" };
                    thread.Start();
                }
            }

            void Loop()
            {
                SetSynchronizationContext(this);
                foreach (var (callback, state) in queue.GetConsumingEnumerable())
                {
                    try
                    {
                        callback(state);
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine("[Android] uncaught exception on the main thread: " + e);
                    }
                }
            }

            public override void Post(SendOrPostCallback d, object? state)
            {
                EnsureStarted();
                queue.Add((d, state));
            }

            /// <summary>Runs d on the main thread and waits for it; its exception is thrown here.</summary>
            public override void Send(SendOrPostCallback d, object? state)
            {
                if (IsCurrent)
                {
                    d(state);
                    return;
                }
                ExceptionDispatchInfo? error = null;
                using var done = new ManualResetEventSlim();
                Post(_ =>
                {
                    try { d(state); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    finally { done.Set(); }
                }, null);
                done.Wait();
                error?.Throw();
            }

            public override SynchronizationContext CreateCopy() => this;
        }
    }

    public partial class Application
    {
        static Context? fallbackContext;

        /// <summary>The application the host made; a plain context before that.</summary>
        public static Context Context => AndroidHostBridge.Application
            ?? (fallbackContext ??= Java.Interop.JniStandIn.Obj<Context>(typeof(Application), "getApplicationContext"));

        public static SynchronizationContext SynchronizationContext => AndroidHostBridge.MainThread;
    }

    public partial class Activity
    {
        public virtual Intent? Intent { get; set; }

        public virtual bool IsFinishing { get; private set; }

        Result resultCode = Result.Canceled;
        Intent? resultData;

        public virtual void StartActivityForResult(Intent? intent, int requestCode) => AndroidHostBridge.StartActivity(this, intent!, requestCode);

        public void SetResult([Android.Runtime.GeneratedEnum] Result resultCode, Intent? data) => (this.resultCode, resultData) = (resultCode, data);

        public virtual void Finish()
        {
            if (IsFinishing)
                return;
            IsFinishing = true;
            AndroidHostBridge.Finish(this, resultCode, resultData);
        }

        public virtual void OnBackPressed() => Finish();
    }
}

namespace Android.Content
{
    public partial class Context
    {
        public virtual void StartActivity(Intent intent) => Android.App.AndroidHostBridge.StartActivity(this, intent);
    }

    public partial class Intent
    {
        public Intent(Context packageContext, Type type) { ComponentType = type; }

        /// <summary>The activity (or service) class the intent names; not in the real assembly (it has Component).</summary>
        public Type? ComponentType { get; set; }
    }
}
