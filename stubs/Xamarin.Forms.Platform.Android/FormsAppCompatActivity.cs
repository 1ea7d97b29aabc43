// Stand-in for Xamarin.Forms.Platform.Android: the activity that hosts a Forms application.
// LoadApplication makes the app current and shows its pages: the page on screen (the top modal's,
// else the MainPage's, down through navigation and tab pages) gets its renderers (PageRenderers, made
// with this activity) and Appearing, the one it replaces Disappearing, and each new one is printed
// ("[Forms] page: <type>"); a page no longer in the app (popped, removed, replaced) has its
// renderers disposed. The app gets Start, Sleep and Resume from the activity's OnStart/OnStop; Back
// pops Forms navigation before leaving the activity.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Content;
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
            PageTracker.Track(application, this);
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
        readonly Dictionary<Page, PageRenderers> _rendered = new Dictionary<Page, PageRenderers>();
        Context _context;

        PageTracker(Application app)
        {
            _app = app;
            app.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(Application.MainPage)) Update(); };
            app.ModalPushed += (s, e) => Update();
            app.ModalPopped += (s, e) => Update();
            app.DescendantRemoved += (s, e) => { if (e.Element is Page) Update(); };
        }

        public static void Track(Application app, Context context)
        {
            var tracker = Trackers.GetValue(app, a => new PageTracker(a));
            tracker._context = context;
            tracker.Update();
        }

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

        /// <summary>The pages of the app: the MainPage and the modals, with the pages they hold.</summary>
        List<Page> InApp()
        {
            var main = _app.MainPage;
            var roots = main == null ? new List<Page>() : main.Navigation.ModalStack.Prepend(main).ToList();
            for (int i = 0; i < roots.Count; i++)
                roots.AddRange(((IElementController)roots[i]).LogicalChildren.OfType<Page>());
            return roots;
        }

        /// <summary>The renderers of a page no longer in the app are disposed.</summary>
        void DisposeRemoved()
        {
            var inApp = InApp();
            foreach (var page in _rendered.Keys.Where(p => !inApp.Contains(p)).ToList())
            {
                _rendered[page].Dispose();
                _rendered.Remove(page);
            }
        }

        void Update()
        {
            var now = OnScreen();
            var before = _shown;
            if (before.SequenceEqual(now))
            {
                DisposeRemoved();
                return;
            }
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
                {
                    if (!_rendered.ContainsKey(page))
                        _rendered[page] = new PageRenderers(page, _context);
                    page.SendAppearing();
                }
            }
            DisposeRemoved();
        }

        void OnContainerChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "CurrentPage")
                Update();
        }
    }
}
