/*
 * Builds the page entirely in code: it registers value converters and four item templates as
 * resources, then stacks a status-bar spacer, a title bar, three tab labels and a pull-to-refresh
 * list into a four-row grid bound to a new RecommendViewModel. An empty-data view shares the
 * list's row.
 */
using MvxStandardTemplate.Converters;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Tag
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RecommendPage : BarContentPage
    {
        private CollectionView collectionView;

        /// <summary>
        /// With RemainingItemsThreshold at 0, AppearingCommand runs once the last item scrolls into
        /// view.
        /// </summary>
        private void InitializeComponent()
        {
            var converters = new ResourceDictionary
            {
                { "boolConverter", new NegateBooleanConverter() },
                { "dateConverter", new DateTimeToDateConverter() },
                { "stringConverter", new StringToBoolConverter() },
                { "liveColorConverter", new LiveInfoColorConverter() },
                { "liveTextColorConverter", new LiveTextColorConverter() },
                { "timeConverter", new DateTimeToStringConverter() }
            };

            BindingContext = new RecommendViewModel();
            SetValue(BarContentPage.HideBarProperty, true);
            NavigationPage.SetHasNavigationBar(this, false);
            Resources.Add(converters);

            var liveTemplate = new DataTemplate(LoadLiveTemplate);
            Resources.Add("LiveTemplate", liveTemplate);
            var videoTemplate = new DataTemplate(LoadVideoTemplate);
            Resources.Add("VideoTemplate", videoTemplate);
            var newsTemplate = new DataTemplate(LoadNewsTemplate);
            Resources.Add("NewsTemplate", newsTemplate);
            var playlistTemplate = new DataTemplate(LoadPlaylistTemplate);
            Resources.Add("PlaylistTemplate", playlistTemplate);

            var templateSelector = new ChannelTemplateSelector
            {
                LiveTemplate = liveTemplate,
                NewsTemplate = newsTemplate,
                PlaylistTemplate = playlistTemplate,
                VideoTemplate = videoTemplate
            };
            Resources.Add("ChannelTemplateSelector", templateSelector);

            var statusBarRow = new RowDefinition();
            statusBarRow.SetBinding(RowDefinition.HeightProperty, "StatusBarHeight");

            var rootGrid = new Grid
            {
                RowSpacing = 0,
                RowDefinitions =
                {
                    statusBarRow,
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star }
                }
            };

            rootGrid.Children.Add(new BoxView { BackgroundColor = Colors.StatusbarColor });

            var titleView = new TitleView
            {
                BackgroundColor = Colors.White,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetRow(titleView, 1);
            titleView.SetBinding(TitleView.IconPathProperty, "TImage");
            titleView.SetBinding(TitleView.RightIconCommandProperty, "ToSearchCommand");
            titleView.SetValue(TitleView.RightIconPathProperty, "search");
            titleView.SetBinding(TitleView.TextProperty, "TName");
            rootGrid.Children.Add(titleView);

            var tabGrid = new Grid
            {
                RowSpacing = 25,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto }
                }
            };
            Grid.SetRow(tabGrid, 2);

            var liveLabel = CreateTabLabel("直播", 0, "ShowLiveCommand", "0");
            liveLabel.VerticalOptions = LayoutOptions.Center;
            tabGrid.Children.Add(liveLabel);
            tabGrid.Children.Add(CreateTabLabel("视频", 1, "ShowUnitCommand", "1"));
            tabGrid.Children.Add(CreateTabLabel("动态", 2, "ShowNewCommand", "2"));
            rootGrid.Children.Add(tabGrid);

            collectionView = new CollectionView
            {
                StyleId = "collectionView",
                BackgroundColor = Colors.BackgroundColor,
                ItemTemplate = templateSelector,
                RemainingItemsThreshold = 0,
                SelectionMode = SelectionMode.Single,
                ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Vertical) { ItemSpacing = 8 }
            };
            collectionView.SetBinding(StructuredItemsView.FooterProperty, ".");
            collectionView.SetBinding(ItemsView.ItemsSourceProperty, "ChannelDatas");
            collectionView.SetBinding(ItemsView.RemainingItemsThresholdReachedCommandProperty, "AppearingCommand");
            collectionView.SetBinding(SelectableItemsView.SelectedItemProperty, "SelectedItem", BindingMode.TwoWay);
            collectionView.SetBinding(SelectableItemsView.SelectionChangedCommandProperty, "ToDetailCommand");
            collectionView.FooterTemplate = new DataTemplate(LoadFooterTemplate);

            var refreshView = new RefreshView
            {
                RefreshColor = Colors.MainColor,
                Content = collectionView
            };
            Grid.SetRow(refreshView, 3);
            refreshView.SetBinding(RefreshView.CommandProperty, "RefreshCommand");
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, "IsRefreshing");
            rootGrid.Children.Add(refreshView);

            var emptyDataView = new EmptyDataView();
            Grid.SetRow(emptyDataView, 3);
            rootGrid.Children.Add(emptyDataView);

            Content = rootGrid;
        }

        private static Label CreateTabLabel(string text, int column, string commandPath, string selectIndex)
        {
            var label = new Label
            {
                Text = text,
                HorizontalOptions = LayoutOptions.Center,
                FontSize = 14,
                Padding = new Thickness(0, 15),
                TextColor = Colors.TitleColor
            };
            Grid.SetColumn(label, column);

            var tapGesture = new TapGestureRecognizer();
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
            label.GestureRecognizers.Add(tapGesture);

            // Turns the tab's text to the main color while SelectIndex equals this tab's value,
            // such as "1" for the video tab.
            var selectedTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("SelectIndex"),
                Value = selectIndex
            };
            selectedTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Colors.MainColor });
            label.Triggers.Add(selectedTrigger);

            return label;
        }
    }
}
