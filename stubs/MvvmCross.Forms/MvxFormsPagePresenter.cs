// Stand-in for MvvmCross.Forms: the presenter that shows a view model's page on the Forms app
// (Application.Current): found by name (XxxViewModel -> XxxPage), bound to the view model, then set as
// MainPage, pushed onto the navigation stack, pushed modally or added as a tab, as its presentation
// attribute says; closing pops or removes it. It reports the view model lifecycle as pages come and go.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using MvvmCross.IoC;
using MvvmCross.Presenters;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using Xamarin.Forms;

namespace MvvmCross.Forms.Presenters
{
    public class MvxFormsPagePresenter : IMvxViewPresenter
    {
        private readonly Assembly[] _viewAssemblies;
        private readonly Dictionary<Type, Type> _pageTypes = new Dictionary<Type, Type>();

        public MvxFormsPagePresenter(params Assembly[] viewAssemblies) => _viewAssemblies = viewAssemblies;

        protected virtual Application FormsApplication => Application.Current;

        /// <summary>
        /// The views container's entry when it is a page; else the page named after the view model
        /// (XxxViewModel -> XxxPage, any namespace) in the view model's, the Forms app's or the view
        /// assemblies; null when there is none.
        /// </summary>
        public virtual Type GetPageType(Type viewModelType)
        {
            lock (_pageTypes)
            {
                if (_pageTypes.TryGetValue(viewModelType, out var known))
                    return known;
            }
            Type pageType = null;
            if (Mvx.IoCProvider != null && Mvx.IoCProvider.TryResolve(out IMvxViewsContainer views))
            {
                try
                {
                    pageType = views.GetViewType(viewModelType);
                }
                catch (KeyNotFoundException)
                {
                }
                if (pageType != null && !typeof(Page).IsAssignableFrom(pageType))
                    pageType = null;
            }
            if (pageType == null)
            {
                var name = viewModelType.Name;
                if (name.EndsWith("ViewModel", StringComparison.Ordinal))
                    name = name.Substring(0, name.Length - "ViewModel".Length);
                name += "Page";
                pageType = new[] { viewModelType.Assembly, FormsApplication?.GetType().Assembly }
                    .Concat(_viewAssemblies).Where(a => a != null).Distinct()
                    .SelectMany(a => a.CreatableTypes())
                    .FirstOrDefault(t => t.Name == name && typeof(Page).IsAssignableFrom(t));
            }
            lock (_pageTypes) _pageTypes[viewModelType] = pageType;
            return pageType;
        }

        public virtual async Task<bool> Show(MvxViewModelRequest request)
        {
            if (FormsApplication == null)
                throw new InvalidOperationException("No Xamarin.Forms Application to show pages on");
            var pageType = GetPageType(request.ViewModelType)
                ?? throw new KeyNotFoundException($"Could not find a page for {request.ViewModelType}");
            var viewModel = (request as MvxViewModelInstanceRequest)?.ViewModelInstance
                ?? Mvx.IoCProvider.Resolve<IMvxViewModelLoader>().LoadViewModel(request, null);
            var page = (Page)Activator.CreateInstance(pageType);
            if (page is IMvxPage mvxPage)
                mvxPage.ViewModel = viewModel;
            else
                page.BindingContext = viewModel;

            var previous = TopPage();
            MvxPageLifecycle.Disappearing(previous);
            MvxPageLifecycle.Appearing(page);
            await ShowPage(page, pageType.GetCustomAttribute<MvxPagePresentationAttribute>(true));
            MvxPageLifecycle.Disappeared(previous);
            MvxPageLifecycle.Appeared(page);
            return true;
        }

        protected virtual async Task ShowPage(Page page, MvxPagePresentationAttribute attribute)
        {
            var wrap = attribute?.WrapInNavigationPage ?? true;
            var animated = attribute?.Animated ?? true;
            if (attribute is MvxModalPresentationAttribute && FormsApplication.MainPage != null)
            {
                await PushModal(FormsApplication.MainPage.Navigation, wrap ? new NavigationPage(page) : page, animated);
                return;
            }
            // This stub never reads the attribute's Position, so it only adds a tab to a
            // TabbedPage already on screen and otherwise lets the page fall through to the
            // navigation path below, unlike MvvmCross, where a Root position makes the page itself
            // the tab host.
            if (attribute is MvxTabbedPagePresentationAttribute tab && Roots().SelectMany(Pages).OfType<TabbedPage>().FirstOrDefault() is TabbedPage tabs)
            {
                var old = tab.Unique ? tabs.Children.FirstOrDefault(c => Content(c).GetType() == page.GetType()) : null;
                if (old != null)
                {
                    tabs.Children.Remove(old);
                    Destroy(old);
                }
                var child = wrap ? new NavigationPage(page) { Title = page.Title, IconImageSource = page.IconImageSource } : page;
                tabs.Children.Add(child);
                tabs.CurrentPage = child;
                return;
            }
            var navigation = Roots().Select(FindNavigationPage).FirstOrDefault(n => n != null);
            if (navigation == null)
            {
                SetMainPage(wrap ? new NavigationPage(page) : page);
                return;
            }
            await navigation.PushAsync(page, animated);
            if (attribute?.NoHistory == true)
            {
                foreach (var old in navigation.Navigation.NavigationStack.Where(p => p != page).ToList())
                {
                    navigation.Navigation.RemovePage(old);
                    Destroy(old);
                }
            }
        }

        protected virtual void SetMainPage(Page root)
        {
            var old = FormsApplication.MainPage;
            FormsApplication.MainPage = root;
            if (old != null)
                Destroy(old);
        }

        protected virtual Task PushModal(INavigation navigation, Page page, bool animated) => navigation.PushModalAsync(page, animated);

        protected virtual Task<Page> PopModal(INavigation navigation) => navigation.PopModalAsync(true);

        public virtual async Task<bool> Close(IMvxViewModel viewModel)
        {
            var wasTop = MvxPageLifecycle.ViewModelOf(TopPage()) == viewModel;
            var closing = Roots().SelectMany(Pages).FirstOrDefault(p => MvxPageLifecycle.ViewModelOf(p) == viewModel);
            if (wasTop)
                MvxPageLifecycle.Disappearing(closing);
            var removed = await Remove(viewModel);
            if (removed == null)
                return false;
            Destroy(removed);
            if (wasTop)
            {
                var top = TopPage();
                MvxPageLifecycle.Appearing(top);
                MvxPageLifecycle.Appeared(top);
            }
            return true;
        }

        /// <summary>
        /// Pops or removes the view model's page from the navigation stack that holds it, or pops the
        /// top modal that shows it; returns what was taken away, or null.
        /// </summary>
        protected virtual async Task<Page> Remove(IMvxViewModel viewModel)
        {
            foreach (var root in Roots())
            {
                foreach (var navigation in Pages(root).OfType<NavigationPage>().ToList())
                {
                    var page = navigation.Navigation.NavigationStack.Skip(1).FirstOrDefault(p => MvxPageLifecycle.ViewModelOf(p) == viewModel);
                    if (page == null)
                        continue;
                    if (page == navigation.CurrentPage)
                        await navigation.PopAsync();
                    else
                        navigation.Navigation.RemovePage(page);
                    return page;
                }
                var modals = FormsApplication.MainPage.Navigation.ModalStack;
                if (modals.Count > 0 && root == modals[modals.Count - 1] && Pages(root).Any(p => MvxPageLifecycle.ViewModelOf(p) == viewModel))
                    return await PopModal(FormsApplication.MainPage.Navigation);
            }
            return null;
        }

        public virtual async Task<bool> ChangePresentation(MvxPresentationHint hint)
        {
            if (!(hint is MvxRemovePresentationHint remove))
                return false;
            var viewModels = Roots().SelectMany(Pages).Select(MvxPageLifecycle.ViewModelOf)
                .Where(vm => vm != null && vm.GetType() == remove.ViewModelToRemove).Distinct().ToList();
            foreach (var viewModel in viewModels)
                await Close(viewModel);
            return true;
        }

        /// <summary>The page on screen: the content of the top modal, else of the MainPage.</summary>
        protected Page TopPage()
        {
            var root = Roots().FirstOrDefault();
            return root == null ? null : Content(root);
        }

        /// <summary>The modal pages from the top down, then the MainPage.</summary>
        protected IEnumerable<Page> Roots()
        {
            var main = FormsApplication?.MainPage;
            if (main == null)
                return Enumerable.Empty<Page>();
            return main.Navigation.ModalStack.Reverse().Concat(new[] { main }).ToList();
        }

        /// <summary>The page and every page inside it (navigation stacks, tabs).</summary>
        protected static IEnumerable<Page> Pages(Page root)
        {
            var children = root is NavigationPage navigation ? navigation.Navigation.NavigationStack
                : root is TabbedPage tabs ? tabs.Children
                : (IEnumerable<Page>)Array.Empty<Page>();
            return new[] { root }.Concat(children.ToList().SelectMany(Pages));
        }

        protected static Page Content(Page page)
            => page is NavigationPage navigation && navigation.CurrentPage != null ? Content(navigation.CurrentPage)
                : page is TabbedPage tabs && tabs.CurrentPage != null ? Content(tabs.CurrentPage)
                : page;

        private static NavigationPage FindNavigationPage(Page page)
            => page is NavigationPage navigation ? navigation
                : page is TabbedPage tabs && tabs.CurrentPage != null ? FindNavigationPage(tabs.CurrentPage)
                : null;

        private static void Destroy(Page removed)
        {
            foreach (var page in Pages(removed).ToList())
                MvxPageLifecycle.Destroy(page);
        }
    }
}
