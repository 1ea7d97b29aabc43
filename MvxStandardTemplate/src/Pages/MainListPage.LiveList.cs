/*
 * Builds the main list page's live list in code: each entry is a white stack with a cached cover
 * image above a one-line title, and tapping it passes that entry to a command on the enclosing
 * MainListViewModel. The parameterless constructor loads the XAML, calls RegisterBinding, then
 * attaches the item template. The view-model constructor sets the binding context only after that
 * setup.
 */
using Acr.UserDialogs;
using FFImageLoading.Forms;
using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Forms.Views;
using MvvmCross.Navigation.EventArguments;
using MvvmCross.Plugin.Json;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Model.BindNotifyModel;
using MvxStandardTemplate.Servers;
using MvxStandardTemplate.ViewModels;
using MvxStandardTemplate.VoiceChat;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Plugin.Permissions.Abstractions;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Services;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Button = Xamarin.Forms.Button;
using Label = Xamarin.Forms.Label;

namespace MvxStandardTemplate.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainListPage : BarContentPage
    {
        /// <summary>
        /// Chains to the parameterless constructor first, so the template is attached before the
        /// view model becomes the binding context.
        /// </summary>
        public MainListPage(MainListViewModel viewModel) : this()
        {
            this.BindingContext = viewModel;
        }

        public MainListPage()
        {
            InitializeComponent();

            RegisterBinding();
            // Init runs last, after the XAML is loaded and bindings are registered.
            Init();
        }

        private void Init()
        {
            // An empty title makes pages pushed from this one show a back button with no text.
            NavigationPage.SetBackButtonTitle(this, "");

            AddLiveList();
        }

        private void AddLiveList()
        {
            // The factory runs once per entry, so each entry gets its own layout, gesture and
            // image.
            var liveListTemplate = new DataTemplate(() =>
            {
                var liveListLayout = new StackLayout
                {
                    BackgroundColor = Color.White,
                    Spacing = 0,
                };

                var liveTapGesture = new TapGestureRecognizer();
                // The item's binding context is the list entry, so the command is found on the
                // nearest ancestor whose binding context is a MainListViewModel.
                liveTapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
                    new Binding("ToLiveDetailCommand",
                        source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(MainListViewModel))));
                // Binding "." passes the whole entry as the parameter.
                liveTapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                liveListLayout.GestureRecognizers.Add(liveTapGesture);

                // AspectFill crops the image into the fixed 98-unit height, and the placeholder
                // shows while loading and on failure.
                var liveImage = new CachedImage
                {
                    Aspect = Aspect.AspectFill,
                    CacheType = FFImageLoading.Cache.CacheType.All,
                    DownsampleToViewSize = true,
                    ErrorPlaceholder = "placeholder",
                    HeightRequest = 98,
                    LoadingPlaceholder = "placeholder",
                };
                liveImage.SetBinding(CachedImage.SourceProperty, "LiveImage");
                liveListLayout.Children.Add(liveImage);

                var liveTitle = new Label
                {
                    Padding = new Thickness(5, 10, 5, 3),
                    FontSize = 14,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    MaxLines = 1,
                    TextColor = Colors.TitleColor,
                };
                liveTitle.SetBinding(Label.TextProperty, "LiveTitle");
                liveListLayout.Children.Add(liveTitle);

                return liveListLayout;
            });

            // BindableLayout creates one of these stacks for each entry in the layout's
            // ItemsSource.
            BindableLayout.SetItemTemplate(ContainerView.LiveListLayout, liveListTemplate);
        }
    }
}
