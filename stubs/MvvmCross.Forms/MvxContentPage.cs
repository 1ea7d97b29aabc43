// Stand-in for MvvmCross.Forms: pages bound to a view model, and the per-page view model lifecycle
// (ViewAppearing ... ViewDestroy) called once per change, whether the presenter or Forms reports it.
using System.Runtime.CompilerServices;
using MvvmCross.ViewModels;
using Xamarin.Forms;

namespace MvvmCross.Forms.Views
{
    public interface IMvxPage
    {
        IMvxViewModel ViewModel { get; set; }
        object DataContext { get; set; }
    }

    public class MvxContentPage : ContentPage, IMvxPage
    {
        public static readonly BindableProperty ViewModelProperty = BindableProperty.Create(
            nameof(ViewModel), typeof(IMvxViewModel), typeof(MvxContentPage), null,
            propertyChanged: (page, oldValue, newValue) => ((MvxContentPage)page).BindingContext = newValue);

        public object DataContext
        {
            get => BindingContext;
            set => BindingContext = value;
        }

        public IMvxViewModel ViewModel
        {
            get => DataContext as IMvxViewModel;
            set
            {
                DataContext = value;
                SetValue(ViewModelProperty, value);
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            MvxPageLifecycle.Appearing(this);
            MvxPageLifecycle.Appeared(this);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MvxPageLifecycle.Disappearing(this);
            MvxPageLifecycle.Disappeared(this);
        }
    }

    public static class MvxPageLifecycle
    {
        private enum State { Hidden, Appearing, Shown, Disappearing }

        private static readonly ConditionalWeakTable<Page, StrongBox<State>> States = new ConditionalWeakTable<Page, StrongBox<State>>();

        public static IMvxViewModel ViewModelOf(Page page)
            => (page as IMvxPage)?.ViewModel ?? page?.BindingContext as IMvxViewModel;

        public static void Appearing(Page page) => Step(page, State.Hidden, State.Appearing, vm => vm.ViewAppearing());

        public static void Appeared(Page page) => Step(page, State.Appearing, State.Shown, vm => vm.ViewAppeared());

        public static void Disappearing(Page page) => Step(page, State.Shown, State.Disappearing, vm => vm.ViewDisappearing());

        public static void Disappeared(Page page) => Step(page, State.Disappearing, State.Hidden, vm => vm.ViewDisappeared());

        /// <summary>The page has left for good: its view model is told it disappeared (if shown) and is destroyed.</summary>
        public static void Destroy(Page page)
        {
            Disappearing(page);
            Disappeared(page);
            States.Remove(page);
            ViewModelOf(page)?.ViewDestroy(true);
        }

        private static void Step(Page page, State from, State to, System.Action<IMvxViewModel> call)
        {
            if (page == null)
                return;
            var state = States.GetValue(page, _ => new StrongBox<State>(State.Hidden));
            if (state.Value != from)
                return;
            state.Value = to;
            var viewModel = ViewModelOf(page);
            if (viewModel != null)
                call(viewModel);
        }
    }
}

namespace MvvmCross.Forms.Pages
{
    // Imported by the app, nothing used from it.
    internal static class NamespaceHolder { }
}

namespace MvvmCross.Forms.Presentation
{
    // Imported by the app, nothing used from it.
    internal static class NamespaceHolder { }
}
