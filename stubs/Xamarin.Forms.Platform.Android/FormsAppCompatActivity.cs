// Stand-in for Xamarin.Forms.Platform.Android: the activity that hosts a Forms application.
// LoadApplication makes the app current and shows its pages: the page on screen (the top modal's,
// else the MainPage's, down through navigation and tab pages) gets Appearing, the one it replaces
// Disappearing, and each new one is printed ("[Forms] page: <type>"). The app gets Start, Sleep and
// Resume from the activity's OnStart/OnStop; Back pops Forms navigation before leaving the activity.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Runtime;
using AndroidX.AppCompat.App;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : AppCompatActivity
    {
        Application _application;
        bool _started;

        public FormsAppCompatActivity() { }

        protected FormsAppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected void LoadApplication(Application application)
        {
            _application = application ?? throw new ArgumentNullException(nameof(application));
            Xamarin.Forms.Application.SetCurrentApplication(application);
            PageTracker.Track(application);
        }

        protected override void OnStart()
        {
            base.OnStart();
            if (_started)
                _application?.SendResume();
            else
                _application?.SendStart();
            _started = _application != null;
        }

        protected override void OnStop()
        {
            base.OnStop();
            _application?.SendSleep();
        }

        public override void OnBackPressed()
        {
            if (_application != null && PageTracker.SendBackButtonPressed(_application))
                return;
            base.OnBackPressed();
        }
    }

    /// <summary>Follows which page of a Forms app is on screen and reports it as the Android platform does.</summary>
    internal sealed class PageTracker
    {
        static readonly ConditionalWeakTable<Application, PageTracker> Trackers = new ConditionalWeakTable<Application, PageTracker>();

        readonly Application _app;
        readonly ConditionalWeakTable<Page, object> _hooked = new ConditionalWeakTable<Page, object>();
        List<Page> _shown = new List<Page>();

        PageTracker(Application app)
        {
            _app = app;
            app.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(Application.MainPage)) Update(); };
            app.ModalPushed += (s, e) => Update();
            app.ModalPopped += (s, e) => Update();
        }

        public static void Track(Application app) => Trackers.GetValue(app, a => new PageTracker(a)).Update();

        /// <summary>The top modal page handles Back, else is popped; else the MainPage handles it.</summary>
        public static bool SendBackButtonPressed(Application app)
        {
            var modals = app.MainPage?.Navigation.ModalStack;
            if (modals != null && modals.Count > 0)
            {
                if (!modals[modals.Count - 1].SendBackButtonPressed())
                    app.MainPage.Navigation.PopModalAsync();
                return true;
            }
            return app.MainPage?.SendBackButtonPressed() ?? false;
        }

        /// <summary>The page on screen and the pages holding it, outermost first.</summary>
        List<Page> OnScreen()
        {
            var pages = new List<Page>();
            var modals = _app.MainPage?.Navigation.ModalStack;
            var page = modals != null && modals.Count > 0 ? modals[modals.Count - 1] : _app.MainPage;
            while (page != null)
            {
                pages.Add(page);
                page = (page as IPageContainer<Page>)?.CurrentPage;
            }
            return pages;
        }

        void Update()
        {
            var now = OnScreen();
            var before = _shown;
            if (before.SequenceEqual(now))
                return;
            _shown = now;
            if (now.Count > 0 && (before.Count == 0 || before[before.Count - 1] != now[now.Count - 1]))
                Console.WriteLine("[Forms] page: " + now[now.Count - 1].GetType().FullName);
            foreach (var page in Enumerable.Reverse(before).Where(p => !now.Contains(p)))
                page.SendDisappearing();
            foreach (var page in now)
            {
                if (page is IPageContainer<Page> && !_hooked.TryGetValue(page, out _))
                {
                    _hooked.Add(page, null);
                    page.PropertyChanged += OnContainerChanged;
                }
                if (!before.Contains(page))
                    page.SendAppearing();
            }
        }

        void OnContainerChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CurrentPage")
                Update();
        }
    }
}
