using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using MvxStandardTemplate.Services;
using Xunit;
using XApplication = Xamarin.Forms.Application;
using XPage = Xamarin.Forms.Page;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// The screen tests share one running app, as the app has one IoC and one Forms Application. The
    /// collection runs on its own, after the tests that run in parallel.
    /// </summary>
    [CollectionDefinition("App", DisableParallelization = true)]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }

    /// <summary>
    /// The app started in this process as on a phone, by stubs/AndroidHost's own code (AndroidHost.Phone: MainApplication,
    /// the launcher, Setup, the Forms host activity and each activity the app asks for), against
    /// stubs/Server, on a fresh install where zhangsan had signed in before: the start ends on the root
    /// page. Screens are then opened through the app's own navigation service.
    /// </summary>
    public class AppFixture
    {
        public const string User = "zhangsan", Password = "Passw0rd!";

        public AppFixture()
        {
            // A fresh install: its own app data folder (Android's files and shared preferences).
            var data = Directory.CreateTempSubdirectory("app-").FullName;
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            Plugin.Settings.SettingsImplementation.Folder = Path.Combine(data, "Plugin.Settings");
            Xamarin.Essentials.Preferences.Folder = Path.Combine(data, "Xamarin.Essentials");
            MvvmCross.Base.MvxSingleton.ClearAllSingletons();
            if (!string.IsNullOrEmpty(MonkeyCache.FileStore.Barrel.ApplicationId))
                MonkeyCache.FileStore.Barrel.Current.EmptyAll();

            // What the app had stored when zhangsan signed in on the organisation code page.
            var login = new AccountService(null).LoginAsync(User, Password, "test").GetAwaiter().GetResult();
            Assert.True(login.Success, login.ErrorDto?.ErrorMessage);
            var settings = Plugin.Settings.CrossSettings.Current;
            settings.AddOrUpdateValue(AppSettings.IsFirstLoginKey, false);
            settings.AddOrUpdateValue(AppSettings.TenancyNameKey, "test");
            settings.AddOrUpdateValue(AppSettings.AccountTokenKey, login.Result.Token);

            // What the app shows, as the host and the Forms stand-in print it ("[Android] activity X", "[Forms] page: Y").
            Console.SetOut(new Tee(Console.Out, Lines));
            AndroidHost.Phone.Start();
            Until(() => TopActivity?.GetType().Name == "RootPage", "the root page", 90);
        }

        /// <summary>Each line the app has printed so far.</summary>
        public List<string> Lines { get; } = new List<string>();

        public bool Printed(string line)
        {
            lock (Lines)
                return Lines.Contains(line);
        }

        class Tee : TextWriter
        {
            readonly TextWriter console;
            readonly List<string> lines;
            readonly System.Text.StringBuilder line = new System.Text.StringBuilder();

            public Tee(TextWriter console, List<string> lines) => (this.console, this.lines) = (console, lines);

            public override System.Text.Encoding Encoding => console.Encoding;

            public override void Write(char value)
            {
                console.Write(value);
                lock (lines)
                {
                    if (value != '\n')
                        line.Append(value);
                    else
                    {
                        lines.Add(line.ToString().TrimEnd('\r'));
                        line.Clear();
                    }
                }
            }
        }

        /// <summary>The activity on top, as the host keeps them.</summary>
        public Activity TopActivity => AndroidHost.Phone.Activities.LastOrDefault();

        /// <summary>The root page's view model (the newest root page's).</summary>
        public ViewModels.RootViewModel Root => AndroidHost.Phone.Activities.OfType<MvvmCross.Platforms.Android.Views.MvxActivity<ViewModels.RootViewModel>>().Last().ViewModel;

        /// <summary>Sends a tab's message from the root view model, as the root page's tab bar has it sent (RootViewModel.LoadChildrenData).</summary>
        public void SendTab(string message) => OnMain(() => Xamarin.Forms.MessagingCenter.Send(Root, message));

        public IMvxNavigationService Navigation => Mvx.IoCProvider.Resolve<IMvxNavigationService>();

        public T Resolve<T>() where T : class => Mvx.IoCProvider.Resolve<T>();

        /// <summary>The texts the app has put on a native view (its TextView.setText calls), oldest first.</summary>
        public List<string> TextsOf(Android.Views.View view) => Java.Interop.JniRuntimeLog.Calls
            .Where(c => c.Target == view.Handle && c.Member == "setText" && c.Args.Length == 1 && c.Args[0] is IntPtr)
            .Select(c => Android.Runtime.JNIEnv.GetString((IntPtr)c.Args[0], Android.Runtime.JniHandleOwnership.DoNotTransfer)).ToList();

        /// <summary>What the dialogs stand-in showed (alerts, toasts, confirmations).</summary>
        public Acr.UserDialogs.ConsoleUserDialogs Dialogs => (Acr.UserDialogs.ConsoleUserDialogs)Acr.UserDialogs.UserDialogs.Instance;

        /// <summary>Every Forms page now open, the one on top first (modals, then the navigation stacks).</summary>
        public IEnumerable<XPage> Pages
        {
            get
            {
                var main = XApplication.Current?.MainPage;
                if (main == null)
                    return Enumerable.Empty<XPage>();
                return main.Navigation.ModalStack.Reverse().Concat(new[] { main })
                    .SelectMany(Flatten).ToList();
            }
        }

        static IEnumerable<XPage> Flatten(XPage page)
            => page is Xamarin.Forms.NavigationPage navigation ? navigation.Navigation.NavigationStack.Reverse().SelectMany(Flatten)
                : page is Xamarin.Forms.TabbedPage tabs ? tabs.Children.SelectMany(Flatten)
                : new[] { page };

        /// <summary>The view model now shown for TViewModel: its Forms page's, else the top activity's.</summary>
        public TViewModel Shown<TViewModel>() where TViewModel : class, IMvxViewModel
            => Pages.Select(p => p.BindingContext).OfType<TViewModel>().FirstOrDefault()
                ?? (TopActivity as IMvxView)?.ViewModel as TViewModel;

        /// <summary>Opens a screen as the app does (its navigation service, its parameter type) and returns its view model.</summary>
        public async Task<TViewModel> Open<TViewModel, TParameter>(TParameter parameter) where TViewModel : class, IMvxViewModel<TParameter>
        {
            var before = Shown<TViewModel>();
            Assert.True(await Navigation.Navigate<TViewModel, TParameter>(parameter), typeof(TViewModel).Name + " not shown");
            return Until(() => Shown<TViewModel>() is TViewModel vm && vm != before ? vm : null, typeof(TViewModel).Name);
        }

        public async Task<TViewModel> Open<TViewModel>() where TViewModel : class, IMvxViewModel
        {
            var before = Shown<TViewModel>();
            Assert.True(await Navigation.Navigate<TViewModel>(), typeof(TViewModel).Name + " not shown");
            return Until(() => Shown<TViewModel>() is TViewModel vm && vm != before ? vm : null, typeof(TViewModel).Name);
        }

        /// <summary>
        /// Opens a screen by navigating to a view model made by the app's IoC (the navigation
        /// service's Navigate(viewModel, param)), for views that the test cannot reach otherwise (dialogs).
        /// </summary>
        public async Task<TViewModel> OpenMade<TViewModel, TParameter>(TParameter parameter) where TViewModel : class, IMvxViewModel<TParameter>
        {
            var viewModel = (TViewModel)Mvx.IoCProvider.IoCConstruct(typeof(TViewModel));
            Assert.True(await Navigation.Navigate(viewModel, parameter), typeof(TViewModel).Name + " not shown");
            return viewModel;
        }

        /// <summary>Runs the action on the app's main thread, as a tap would, and waits for it.</summary>
        public void OnMain(Action action)
        {
            if (AndroidHostBridge.IsMainThread)
            {
                action();
                return;
            }
            var step = OnMainAsync(() =>
            {
                action();
                return Task.CompletedTask;
            });
            Assert.True(step.Wait(TimeSpan.FromSeconds(60)), "the main thread stayed busy");
            step.GetAwaiter().GetResult();
        }

        /// <summary>Runs an asynchronous step on the app's main thread (its continuations stay there) and waits for it.</summary>
        public Task OnMainAsync(Func<Task> action)
        {
            var done = new TaskCompletionSource();
            Application.SynchronizationContext.Post(async _ =>
            {
                try
                {
                    await action();
                    done.SetResult();
                }
                catch (Exception e)
                {
                    done.SetException(e);
                }
            }, null);
            return done.Task;
        }

        /// <summary>Waits (30 s by default) until the condition, read on the main thread, holds; fails naming what did not come.</summary>
        public void Until(Func<bool> condition, string what, int seconds = 30) => Until(() => condition() ? (object)true : null, what, seconds);

        /// <summary>Waits until an asynchronous check (a server call, made off the main thread) holds.</summary>
        public async Task UntilAsync(Func<Task<bool>> condition, string what, int seconds = 30)
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (!await condition())
            {
                Assert.True(DateTime.UtcNow < end, "timed out waiting for " + what);
                await Task.Delay(100);
            }
        }

        public T Until<T>(Func<T> value, string what, int seconds = 30) where T : class
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (true)
            {
                T result = null;
                try
                {
                    // Read on the main thread, between the app's own steps there.
                    OnMain(() => result = value());
                }
                catch (Exception) when (DateTime.UtcNow < end)
                {
                }
                if (result != null)
                    return result;
                Assert.False(AndroidHost.Phone.Ended.IsSet, "the app ended while waiting for " + what);
                Assert.True(DateTime.UtcNow < end, "timed out waiting for " + what);
                Thread.Sleep(100);
            }
        }
    }
}
