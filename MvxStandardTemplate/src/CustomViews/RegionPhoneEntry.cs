/*
 * Puts a region label, a telephone-keyboard BorderlessEntry and a hidden Picker in one row, above
 * an underline colored with PlaceholderColor. The label and entry bind to this view's own
 * properties, while the picker binds to the BindingContext's Codes and SelectedIndex. The control
 * therefore depends both on its own properties and on the page model behind it. Tapping the label
 * focuses the hidden picker to open it, and the chosen index goes back to the model. The label
 * changes only when something else updates Region.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    /// <summary>
    /// A phone number entry after its region code, over an underline. Tapping the region opens a
    /// picker over the page's Codes that sets the page's SelectedIndex. Every text change runs
    /// TextChangedCommand with the new text.
    /// </summary>
    public class RegionPhoneEntry : ContentView
    {
        public static readonly BindableProperty RegionProperty =
            BindableProperty.Create(nameof(Region), typeof(string), typeof(RegionPhoneEntry), null);

        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(RegionPhoneEntry), null, BindingMode.TwoWay);

        public static readonly BindableProperty EnabledProperty =
            BindableProperty.Create(nameof(Enabled), typeof(bool), typeof(RegionPhoneEntry), true);

        public static readonly BindableProperty FontColorProperty =
            BindableProperty.Create(nameof(FontColor), typeof(Color), typeof(RegionPhoneEntry), Colors.TitleColor);

        public static readonly BindableProperty PlaceholderColorProperty =
            BindableProperty.Create(nameof(PlaceholderColor), typeof(Color), typeof(RegionPhoneEntry), Colors.EntryPlaceHolderColor);

        public static readonly BindableProperty TextChangedCommandProperty =
            BindableProperty.Create(nameof(TextChangedCommand), typeof(ICommand), typeof(RegionPhoneEntry), null);

        public string Region { get => (string)GetValue(RegionProperty); set => SetValue(RegionProperty, value); }
        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public bool Enabled { get => (bool)GetValue(EnabledProperty); set => SetValue(EnabledProperty, value); }
        public Color FontColor { get => (Color)GetValue(FontColorProperty); set => SetValue(FontColorProperty, value); }
        public Color PlaceholderColor { get => (Color)GetValue(PlaceholderColorProperty); set => SetValue(PlaceholderColorProperty, value); }
        public ICommand TextChangedCommand { get => (ICommand)GetValue(TextChangedCommandProperty); set => SetValue(TextChangedCommandProperty, value); }

        public RegionPhoneEntry()
        {
            // The picker stays invisible and serves only as the selection dialog; the list shows
            // each item's DisplayText.
            var picker = new Picker { IsVisible = false, ItemDisplayBinding = new Binding("DisplayText") };
            picker.SetBinding(Picker.ItemsSourceProperty, "Codes");
            // Two-way, so a selection writes SelectedIndex back to the BindingContext. Nothing in
            // this control reads the choice itself.
            picker.SetBinding(Picker.SelectedIndexProperty, "SelectedIndex", BindingMode.TwoWay);

            var region = new Label { FontSize = 15, VerticalOptions = LayoutOptions.Center, Margin = new Thickness(0, 0, 10, 0) };
            region.SetBinding(Label.TextProperty, new Binding(nameof(Region), source: this));
            region.SetBinding(Label.TextColorProperty, new Binding(nameof(FontColor), source: this));
            var tap = new TapGestureRecognizer();
            // Enabled gates the tap as well as the entry, so a disabled control neither edits nor
            // opens the list. The entry receives Enabled through IsEnabled, the label only through
            // this check.
            tap.Tapped += (sender, e) => { if (Enabled) picker.Focus(); };
            region.GestureRecognizers.Add(tap);

            var entry = new BorderlessEntry { BackgroundColor = Color.Transparent, Keyboard = Keyboard.Telephone, FontSize = 15, HorizontalOptions = LayoutOptions.FillAndExpand };
            entry.SetBinding(Entry.TextProperty, new Binding(nameof(Text), BindingMode.TwoWay, source: this));
            entry.SetBinding(Entry.TextColorProperty, new Binding(nameof(FontColor), source: this));
            entry.SetBinding(Entry.PlaceholderColorProperty, new Binding(nameof(PlaceholderColor), source: this));
            entry.SetBinding(IsEnabledProperty, new Binding(nameof(Enabled), source: this));
            // Runs the command on every change, whether typed or bound, passing the new text
            // without checking CanExecute.
            entry.TextChanged += (sender, e) => TextChangedCommand?.Execute(e.NewTextValue);

            var line = new BoxView { HeightRequest = 1 };
            // The underline reuses PlaceholderColor; this control has no separate accent color.
            line.SetBinding(BoxView.ColorProperty, new Binding(nameof(PlaceholderColor), source: this));

            Content = new StackLayout
            {
                Spacing = 0,
                Children = { new StackLayout { Orientation = StackOrientation.Horizontal, Children = { region, entry, picker } }, line }
            };
        }
    }
}
