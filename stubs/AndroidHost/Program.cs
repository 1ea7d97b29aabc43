// Stand-in for Android's part of running the app (the launcher, the activity manager and the main
// thread): reads 013's AndroidManifest.xml as a phone would, creates the [Application] class and
// calls OnCreate, creates the activity marked MainLauncher and runs OnCreate/OnStart/OnResume, starts
// each activity that the app asks for (Context.StartActivity, StartActivityForResult) the same way and
// ends each that finishes (Activity.Finish), handing the result it gave (SetResult) to the activity
// that asked for it (OnActivityResult, before that one resumes), all on the main thread. An intent
// naming no activity class of the app or its libraries is a system screen (the overlay settings):
// the user comes back from it at once (Canceled). It prints each activity shown (the Forms platform
// stand-in prints each Forms page). Argument: [seconds]: it runs for the seconds given
// (default 30), until no activity is left, or until the app crashes (exit code 1). A line typed on its
// standard input taps that button on a question waiting (the dialogs stand-in's Tap), as the user would.
// Tests may start the app in their own process the same way (Phone.Start).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace AndroidHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            Phone.Start();
            new Thread(() =>
            {
                for (string line; (line = Console.ReadLine()?.Trim()) != null;)
                    if ((Acr.UserDialogs.UserDialogs.Instance as Acr.UserDialogs.ConsoleUserDialogs)?.Tap(line) != true)
                        Console.WriteLine("[Android] no question waits for " + line);
            }) { IsBackground = true }.Start();
            Phone.Ended.Wait(TimeSpan.FromSeconds(args.Length > 0 ? int.Parse(args[0]) : 30));
            return Phone.Crashed ? 1 : 0;
        }
    }

    public static class Phone
    {
        static readonly List<Activity> activities = new List<Activity>();

        /// <summary>The activities started for a result: the activity that asked and its request code.</summary>
        static readonly Dictionary<Activity, (Activity asker, int requestCode)> askers = new Dictionary<Activity, (Activity, int)>();

        /// <summary>Set when no activity is left or the app crashed.</summary>
        public static ManualResetEventSlim Ended { get; } = new ManualResetEventSlim();

        public static bool Crashed { get; private set; }

        /// <summary>The activities not yet destroyed, the one on top last.</summary>
        public static IReadOnlyList<Activity> Activities
        {
            get { lock (activities) return activities.ToList(); }
        }

        /// <summary>Installs and launches the app: the work is posted to the main thread, so this returns at once.</summary>
        public static void Start()
        {
            XNamespace android = "http://schemas.android.com/apk/res/android";
            var manifest = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml")).Root;
            AndroidHostBridge.PackageName = manifest.Attribute("package").Value;
            AndroidHostBridge.Manifest = manifest;
            Print($"app {manifest.Element("application").Attribute(android + "label").Value} ({AndroidHostBridge.PackageName})");

            var head = typeof(MvxStandardTemplate.Droid.MainApplication).Assembly;
            AndroidHostBridge.ActivityStartRequested += (context, intent, requestCode) => OnMainThread(() => StartActivity(intent, context as Activity, requestCode));
            AndroidHostBridge.ActivityFinishRequested += (activity, resultCode, data) => OnMainThread(() => End(activity, resultCode, data));
            OnMainThread(() =>
            {
                var appType = head.GetTypes().Single(t => t.IsDefined(typeof(ApplicationAttribute)));
                var app = (Application)Activator.CreateInstance(appType, JniStandIn.New(appType), JniHandleOwnership.DoNotTransfer);
                AndroidHostBridge.Application = app;
                // .NET's Personal folder is the app's files folder, as on Android (here .NET takes it from XDG_DOCUMENTS_DIR).
                System.Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", app.FilesDir.Path);
                app.OnCreate();
                AndroidHostBridge.Launcher = head.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
                StartActivity(new Intent(app, AndroidHostBridge.Launcher));
            });
        }

        static void Print(string line) => Console.WriteLine("[Android] " + line);

        /// <summary>Posts to the main thread; an exception there ends the app, as on a phone.</summary>
        static void OnMainThread(Action action) => AndroidHostBridge.MainThread.Post(_ =>
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Print("app crashed: " + ((e as TargetInvocationException)?.InnerException ?? e));
                Crashed = true;
                Ended.Set();
            }
        }, null);

        /// <summary>The activity named by the intent comes up on top; the one below is paused, then stopped.</summary>
        static void StartActivity(Intent intent, Activity asker = null, int requestCode = -1)
        {
            if (intent.ComponentType == null)
            {
                Print("system screen " + intent.Action + ": the user comes back");
                if (requestCode >= 0)
                    Call(asker, "OnActivityResult", requestCode, Result.Canceled, null);
                return;
            }
            var activity = (Activity)Activator.CreateInstance(intent.ComponentType);
            activity.Intent = intent;
            if (requestCode >= 0)
                askers[activity] = (asker, requestCode);
            var below = Activities.LastOrDefault();
            if (below != null)
                Call(below, "OnPause");
            lock (activities) activities.Add(activity);
            Print("activity " + activity.GetType().Name);
            Call(activity, "OnCreate", (Bundle)null);
            // One that finishes in OnCreate (a launcher handing over) is not started, as on Android.
            if (!activity.IsFinishing)
            {
                Call(activity, "OnStart");
                Call(activity, "OnResume");
            }
            if (below == null)
                return;
            Call(below, "OnStop");
            // NoHistory: left for another activity, it is finished.
            if (below.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
                below.Finish();
        }

        /// <summary>The activity is destroyed; if it was on top, the one below comes back (with the result, if it asked for it).</summary>
        static void End(Activity activity, Result resultCode, Intent data)
        {
            askers.Remove(activity, out var asked);
            var top = activity == Activities.LastOrDefault();
            lock (activities)
            {
                if (!activities.Remove(activity))
                    return;
            }
            if (top)
            {
                Call(activity, "OnPause");
                if (Activities.LastOrDefault() is Activity back)
                {
                    Print("activity " + back.GetType().Name);
                    Call(back, "OnRestart");
                    Call(back, "OnStart");
                    if (back == asked.asker)
                        Call(back, "OnActivityResult", asked.requestCode, resultCode, data);
                    Call(back, "OnResume");
                }
                Call(activity, "OnStop");
            }
            Call(activity, "OnDestroy");
            if (Activities.Count == 0)
            {
                Print("no activity left");
                Ended.Set();
            }
        }

        /// <summary>Runs a lifecycle method (protected in Activity), as Android calls it.</summary>
        static void Call(Activity activity, string method, params object[] args)
            => typeof(Activity).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length)
                .Invoke(activity, args);
    }
}
