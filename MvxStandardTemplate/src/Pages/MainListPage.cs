/*
 * Builds the main list page entirely in code. It registers converters, hides the bar and sets a
 * new MainListViewModel. It then stacks a status bar, a title and a pull-to-refresh scroll grid
 * holding a banner and conference, live and document sections, each shown or hidden by view-model
 * flags.
 */
using MvvmCross.Forms.Views;
using MvxStandardTemplate.Converters;
using MvxStandardTemplate.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainListPage : CustomViews.BarContentPage
    {
        public MainListPage()
        {
            // Calls the page's own code-built InitializeComponent, so the layout exists once
            // construction finishes.
            InitializeComponent();
        }

        /// <summary>
        /// Resources are registered before the view model and bindings are set, so converter keys
        /// exist when item templates look them up.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ResourceDictionary();
            resources.Add("liveColorConverter", new LiveInfoColorConverter());
            resources.Add("indicatorConverter", new PosterCollectionConverter());
            resources.Add("liveTextColorConverter", new LiveTextColorConverter());
            resources.Add("dateTimeToDateAndTime", new DateTimeToDateAndTimeConverter());
            resources.Add("negateBooleanConverter", new NegateBooleanConverter());
            Resources = resources;

            SetValue(CustomViews.BarContentPage.HideBarProperty, true);
            NavigationPage.SetHasNavigationBar(this, false);
            SetValue(MvxContentPage.ViewModelProperty, new MainListViewModel());

            var root = new StackLayout { Spacing = 0d };

            var statusBar = new BoxView { BackgroundColor = Colors.StatusbarColor };
            statusBar.SetBinding(VisualElement.HeightRequestProperty, "StatusBarHeight");
            root.Children.Add(statusBar);

            var titleView = new CustomViews.TitleView
            {
                BackgroundColor = Colors.White,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            titleView.SetBinding(CustomViews.TitleView.IconPathProperty, "TImage");
            titleView.SetBinding(CustomViews.TitleView.RightIconCommandProperty, "ToSearchCommand");
            titleView.SetValue(CustomViews.TitleView.RightIconPathProperty, "search");
            titleView.SetBinding(CustomViews.TitleView.TextProperty, "TName");
            root.Children.Add(titleView);

            root.Children.Add(new BoxView
            {
                BackgroundColor = Colors.BackgroundColor,
                HeightRequest = 1d,
                HorizontalOptions = LayoutOptions.FillAndExpand
            });

            var refreshView = new RefreshView { RefreshColor = Colors.MainColor };
            refreshView.SetBinding(RefreshView.CommandProperty, "RefreshCommand");
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, "IsRefreshing");

            var scrollView = new ScrollView();

            var grid = new Grid
            {
                BackgroundColor = Colors.White,
                ColumnSpacing = 0d,
                RowSpacing = 0d
            };
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(8d) });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            // Banner
            var banner = new PanCardView.CarouselView
            {
                BackgroundColor = Color.Black,
                HeightRequest = 190d
            };
            Grid.SetRow(banner, 0);
            banner.SetBinding(VisualElement.IsVisibleProperty, "IsShowBanner");
            banner.SetBinding(PanCardView.CardsView.ItemsSourceProperty, "Slides");
            banner.SetBinding(PanCardView.CardsView.SelectedIndexProperty, "Position", BindingMode.OneWayToSource);
            banner.SetValue(PanCardView.CardsView.SlideShowDurationProperty, 3500);
            banner.SetValue(PanCardView.CardsView.ItemTemplateProperty, new DataTemplate(LoadSlideTemplate));
            banner.Children.Add(new PanCardView.Controls.IndicatorsControl());
            grid.Children.Add(banner);

            // Conference header
            var conferenceHeader = new StackLayout
            {
                Padding = new Thickness(10d, 8d, 10d, 0d),
                Orientation = StackOrientation.Horizontal,
                Spacing = 0d
            };
            Grid.SetRow(conferenceHeader, 1);
            conferenceHeader.SetBinding(VisualElement.IsVisibleProperty, "IsShowConference");
            conferenceHeader.Children.Add(CreateSectionMarker(6d));
            conferenceHeader.Children.Add(new Label
            {
                Margin = new Thickness(0d, 4d, 0d, 0d),
                FontSize = 16d,
                Text = " 虚拟会议",
                TextColor = Colors.MainColor
            });
            grid.Children.Add(conferenceHeader);

            // Conference list
            var conferenceList = new StackLayout();
            Grid.SetRow(conferenceList, 2);
            conferenceList.SetBinding(BindableLayout.ItemsSourceProperty, "ConferenceItems");
            conferenceList.SetBinding(VisualElement.IsVisibleProperty, "IsShowConference");
            BindableLayout.SetItemTemplate(conferenceList, new DataTemplate(LoadConferenceTemplate));
            grid.Children.Add(conferenceList);

            // Live section
            var liveSection = new StackLayout { Spacing = 0d };
            Grid.SetRow(liveSection, 3);
            liveSection.SetBinding(VisualElement.IsVisibleProperty, "IsShowLive");

            var liveHeader = new StackLayout
            {
                Padding = new Thickness(10d, 8d, 10d, 14d),
                Orientation = StackOrientation.Horizontal
            };

            var liveTitle = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 0d
            };
            liveTitle.Children.Add(CreateSectionMarker(4d));
            liveTitle.Children.Add(new Label
            {
                Margin = new Thickness(0d, 3d, 0d, 0d),
                FontSize = 16d,
                Text = " 直播活动",
                TextColor = Colors.MainColor
            });
            liveHeader.Children.Add(liveTitle);

            var moreButton = new ContentView
            {
                Padding = new Thickness(6d, 5d),
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            moreButton.SetValue(MvxStandardTemplate.Effects.Border.ColorProperty, Color.FromRgb(235, 235, 235));
            moreButton.SetValue(MvxStandardTemplate.Effects.Border.OnProperty, true);
            moreButton.SetValue(MvxStandardTemplate.Effects.Border.RadiusProperty, 3d);
            moreButton.SetValue(MvxStandardTemplate.Effects.Border.WidthProperty, 1d);
            var moreTap = new TapGestureRecognizer();
            moreTap.SetBinding(TapGestureRecognizer.CommandProperty, "ToLiveListCommand");
            moreButton.GestureRecognizers.Add(moreTap);
            moreButton.Content = new Label
            {
                BackgroundColor = Color.White,
                FontSize = 11d,
                Text = "查看更多",
                TextColor = Colors.QuestionDesColor
            };
            liveHeader.Children.Add(moreButton);
            liveSection.Children.Add(liveHeader);

            var liveList = new CustomViews.WrapLayout
            {
                Padding = new Thickness(10d, 0d, 10d, 10d)
            };
            liveList.SetBinding(BindableLayout.ItemsSourceProperty, "LiveItems");
            liveList.SetValue(CustomViews.WrapLayout.ColumnCountProperty, (int?)2);
            liveList.SetValue(CustomViews.WrapLayout.ColumnSpacingProperty, 10d);
            liveList.SetValue(CustomViews.WrapLayout.RowSpacingProperty, 10d);
            BindableLayout.SetItemTemplate(liveList, new DataTemplate(LoadLiveTemplate));
            liveSection.Children.Add(liveList);
            grid.Children.Add(liveSection);

            // Separator
            var separator = new BoxView
            {
                BackgroundColor = Colors.BackgroundColor,
                HeightRequest = 8d
            };
            Grid.SetRow(separator, 4);
            separator.SetBinding(VisualElement.IsVisibleProperty, "IsShowLive");
            grid.Children.Add(separator);

            // Document header
            var documentHeader = new StackLayout
            {
                Padding = new Thickness(10d, 8d, 10d, 14d),
                Orientation = StackOrientation.Horizontal,
                Spacing = 0d
            };
            Grid.SetRow(documentHeader, 5);
            documentHeader.SetBinding(VisualElement.IsVisibleProperty, "IsShowFile");
            documentHeader.Children.Add(CreateSectionMarker(4d));
            documentHeader.Children.Add(new Label
            {
                Margin = new Thickness(0d, 3d, 0d, 0d),
                FontSize = 16d,
                Text = " 热门资料",
                TextColor = Colors.MainColor
            });
            grid.Children.Add(documentHeader);

            // Document list
            var documentList = new StackLayout
            {
                BackgroundColor = Colors.BackgroundColor,
                Spacing = 8d
            };
            Grid.SetRow(documentList, 6);
            documentList.SetBinding(BindableLayout.ItemsSourceProperty, "DocumentItems");
            documentList.SetBinding(VisualElement.IsVisibleProperty, "IsShowFile");
            BindableLayout.SetItemTemplate(documentList, new DataTemplate(LoadDocumentTemplate));
            grid.Children.Add(documentList);

            scrollView.Content = grid;
            refreshView.Content = scrollView;
            root.Children.Add(refreshView);

            Content = root;
        }

        /// <summary>
        /// Short accent bar before each section title; topMargin aligns it with that label's top
        /// margin.
        /// </summary>
        private static BoxView CreateSectionMarker(double topMargin)
        {
            // A 3-wide, 12-high box with radius 2 gives a thin rounded bar.
            return new BoxView
            {
                Margin = new Thickness(0d, topMargin, 0d, 0d),
                BackgroundColor = Colors.MainColor,
                CornerRadius = new CornerRadius(2d),
                HeightRequest = 12d,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 3d
            };
        }
    }
}
