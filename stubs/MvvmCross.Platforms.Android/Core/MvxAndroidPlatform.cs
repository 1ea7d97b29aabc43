// Stand-in for MvvmCross (Android platform services): the main-thread dispatcher (Android's main
// thread, Application.SynchronizationContext), the activity on top (followed through the
// application's activity lifecycle callbacks, which the host dispatches as Android does), the hand-over
// of a view model to the activity a presenter starts (its number in the Intent's extras), the view
// model -> Android view map read from the views' types (MvxActivity<TViewModel>, ...), and the setup
// steps a platform setup runs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using MvvmCross.Base;
using MvvmCross.Core;
using MvvmCross.IoC;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Platforms.Android
{
    public interface IMvxAndroidCurrentTopActivity
    {
        Activity Activity { get; }
    }

    public class MvxApplicationCallbacksCurrentTopActivity : Java.Lang.Object, Application.IActivityLifecycleCallbacks, IMvxAndroidCurrentTopActivity
    {
        private readonly List<Activity> _activities = new List<Activity>();
        private Activity _current;

        public Activity Activity => _current;

        /// <summary>The activities created and not yet destroyed, oldest first.</summary>
        public IReadOnlyList<Activity> Activities
        {
            get { lock (_activities) return _activities.ToList(); }
        }

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            lock (_activities) _activities.Add(activity);
            _current = activity;
        }

        public void OnActivityStarted(Activity activity) => _current = activity;

        public void OnActivityResumed(Activity activity) => _current = activity;

        public void OnActivityDestroyed(Activity activity)
        {
            lock (_activities)
            {
                _activities.Remove(activity);
                if (_current == activity)
                    _current = _activities.LastOrDefault();
            }
        }

        public void OnActivityPaused(Activity activity) { }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState) { }

        public void OnActivityStopped(Activity activity) { }
    }
}

namespace MvvmCross.Platforms.Android.Views
{
    public interface IMvxAndroidViewModelRequestTranslator
    {
        Intent GetIntentFor(MvxViewModelRequest request);
        (Intent intent, int key) GetIntentWithKeyFor(IMvxViewModel existingViewModelToUse, MvxViewModelRequest request);
        void RemoveSubViewModelWithKey(int key);
    }

    public interface IMvxAndroidViewModelLoader
    {
        IMvxViewModel Load(Intent intent, IMvxBundle savedState, Type viewModelTypeHint);
    }

    /// <summary>Puts the view model type (and an existing view model's cache number) into the Intent, and takes them out again.</summary>
    public class MvxAndroidViewModelRequestTranslator : IMvxAndroidViewModelRequestTranslator, IMvxAndroidViewModelLoader
    {
        public const string ExtrasKey = "MvxLaunchData";
        public const string SubViewModelKey = "MvxSubViewModelKey";

        private static IMvxChildViewModelCache Cache => Mvx.IoCProvider.Resolve<IMvxChildViewModelCache>();

        public virtual Intent GetIntentFor(MvxViewModelRequest request)
        {
            var viewType = Mvx.IoCProvider.Resolve<IMvxViewsContainer>().GetViewType(request.ViewModelType);
            var intent = new Intent(Application.Context, viewType);
            intent.PutExtra(ExtrasKey, request.ViewModelType.AssemblyQualifiedName);
            intent.AddFlags(ActivityFlags.NewTask);
            return intent;
        }

        public virtual (Intent intent, int key) GetIntentWithKeyFor(IMvxViewModel existingViewModelToUse, MvxViewModelRequest request)
        {
            var intent = GetIntentFor(request);
            var key = Cache.Cache(existingViewModelToUse);
            intent.PutExtra(SubViewModelKey, key);
            return (intent, key);
        }

        public void RemoveSubViewModelWithKey(int key) => Cache.Remove(key);

        /// <summary>The handed-over view model, else a new one of the Intent's (or the hinted) type; null when neither names one.</summary>
        public virtual IMvxViewModel Load(Intent intent, IMvxBundle savedState, Type viewModelTypeHint)
        {
            var key = intent?.GetIntExtra(SubViewModelKey, 0) ?? 0;
            var handedOver = key == 0 ? null : Cache.Get(key);
            if (handedOver != null)
            {
                Cache.Remove(key);
                return handedOver;
            }
            var typeName = intent?.GetStringExtra(ExtrasKey);
            var viewModelType = typeName != null ? Type.GetType(typeName) : viewModelTypeHint;
            return viewModelType == null ? null
                : Mvx.IoCProvider.Resolve<IMvxViewModelLoader>().LoadViewModel(new MvxViewModelRequest(viewModelType), savedState);
        }
    }

    /// <summary>Runs the work at once on the main thread, else posts it there; the task ends when the work does.</summary>
    public class MvxAndroidMainThreadDispatcher : IMvxMainThreadAsyncDispatcher
    {
        public Task ExecuteOnMainThreadAsync(Func<Task> action, bool maskExceptions = true)
        {
            if (AndroidHostBridge.IsMainThread)
                return MvxMainThread.ExecuteHere(action, maskExceptions);
            var done = new TaskCompletionSource<object>();
            Application.SynchronizationContext.Post(async _ =>
            {
                try
                {
                    await MvxMainThread.ExecuteHere(action, maskExceptions);
                    done.SetResult(null);
                }
                catch (Exception e)
                {
                    done.SetException(e);
                }
            }, null);
            return done.Task;
        }
    }
}

namespace MvvmCross.Platforms.Android.Core
{
    public static class MvxAndroidSetupSingleton
    {
        /// <summary>Runs the registered setup unless the Android platform services are already there.</summary>
        public static void EnsureInitialized()
        {
            if (Mvx.IoCProvider == null || !Mvx.IoCProvider.CanResolve(typeof(IMvxAndroidViewModelLoader)))
                MvxSetup.Instance().EnsureInitialized();
        }
    }

    /// <summary>The steps of an Android setup, for a setup that derives from another platform's base.</summary>
    public static class MvxAndroidSetupHelper
    {
        public static void InitializePlatformServices(IMvxIoCProvider ioc)
        {
            ioc.RegisterSingleton<IMvxMainThreadAsyncDispatcher>(new MvxAndroidMainThreadDispatcher());
            var topActivity = new MvxApplicationCallbacksCurrentTopActivity();
            ioc.RegisterSingleton<IMvxAndroidCurrentTopActivity>(topActivity);
            (Application.Context as Application)?.RegisterActivityLifecycleCallbacks(topActivity);
            ioc.RegisterSingleton<IMvxChildViewModelCache>(new MvxChildViewModelCache());
            var translator = new MvxAndroidViewModelRequestTranslator();
            ioc.RegisterSingleton<IMvxAndroidViewModelRequestTranslator>(translator);
            ioc.RegisterSingleton<IMvxAndroidViewModelLoader>(translator);
        }

        /// <summary>Maps each view model to the view type (MvxActivity&lt;T&gt;, MvxFragment&lt;T&gt;, ...) that shows it.</summary>
        public static void InitializeViewLookup(IMvxViewsContainer container, IEnumerable<Assembly> viewAssemblies)
        {
            foreach (var viewType in viewAssemblies.Distinct().SelectMany(a => a.CreatableTypes()))
            {
                var view = viewType.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IMvxView<>));
                if (view != null)
                    container.Add(view.GetGenericArguments()[0], viewType);
            }
        }
    }
}
