// Stand-in for AiForms.SettingsView (assembly SettingsView): SettingsView is a plain Xamarin.Forms view
// holding its sections (which pass the binding context on to their cells); CommandCell runs its command
// when tapped; the look properties are only held.
using System.Windows.Input;
using Xamarin.Forms;

namespace AiForms.Renderers
{
    [ContentProperty(nameof(Root))]
    public class SettingsView : View
    {
        public SettingsRoot Root { get; } = new SettingsRoot();

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            SetInheritedBindingContext(Root, BindingContext);
        }

        static BindableProperty Create<T>(string name, T defaultValue = default) =>
            BindableProperty.Create(name, typeof(T), typeof(SettingsView), defaultValue);

        /// <summary>
        /// Nothing in this code reads these look properties, so setting one changes nothing on
        /// screen, unlike the library, whose platform renderers apply them to the rows, headers and
        /// footers.
        /// </summary>
        public static readonly BindableProperty HasUnevenRowsProperty = Create<bool>(nameof(HasUnevenRows));
        public static readonly BindableProperty CellBackgroundColorProperty = Create(nameof(CellBackgroundColor), Color.Default);
        public static readonly BindableProperty ShowSectionTopBottomBorderProperty = Create(nameof(ShowSectionTopBottomBorder), true);
        public static readonly BindableProperty SeparatorColorProperty = Create(nameof(SeparatorColor), Color.Default);
        public static readonly BindableProperty HeaderBackgroundColorProperty = Create(nameof(HeaderBackgroundColor), Color.Default);
        public static readonly BindableProperty HeaderFontSizeProperty = Create(nameof(HeaderFontSize), -1.0);
        public static readonly BindableProperty FooterFontSizeProperty = Create(nameof(FooterFontSize), -1.0);
        public static readonly BindableProperty FooterTextColorProperty = Create(nameof(FooterTextColor), Color.Default);
        public static readonly BindableProperty CellTitleColorProperty = Create(nameof(CellTitleColor), Color.Default);
        public static readonly BindableProperty CellTitleFontSizeProperty = Create(nameof(CellTitleFontSize), -1.0);
        public static readonly BindableProperty CellValueTextColorProperty = Create(nameof(CellValueTextColor), Color.Default);
        public static readonly BindableProperty CellValueTextFontSizeProperty = Create(nameof(CellValueTextFontSize), -1.0);
        public static readonly BindableProperty CellDescriptionColorProperty = Create(nameof(CellDescriptionColor), Color.Default);
        public static readonly BindableProperty CellDescriptionFontSizeProperty = Create(nameof(CellDescriptionFontSize), -1.0);
        public static readonly BindableProperty CellAccentColorProperty = Create(nameof(CellAccentColor), Color.Default);
        public static readonly BindableProperty SelectedColorProperty = Create(nameof(SelectedColor), Color.Default);

        public bool HasUnevenRows { get => (bool)GetValue(HasUnevenRowsProperty); set => SetValue(HasUnevenRowsProperty, value); }
        public Color CellBackgroundColor { get => (Color)GetValue(CellBackgroundColorProperty); set => SetValue(CellBackgroundColorProperty, value); }
        public bool ShowSectionTopBottomBorder { get => (bool)GetValue(ShowSectionTopBottomBorderProperty); set => SetValue(ShowSectionTopBottomBorderProperty, value); }
        public Color SeparatorColor { get => (Color)GetValue(SeparatorColorProperty); set => SetValue(SeparatorColorProperty, value); }
        public Color HeaderBackgroundColor { get => (Color)GetValue(HeaderBackgroundColorProperty); set => SetValue(HeaderBackgroundColorProperty, value); }
        public double HeaderFontSize { get => (double)GetValue(HeaderFontSizeProperty); set => SetValue(HeaderFontSizeProperty, value); }
        public double FooterFontSize { get => (double)GetValue(FooterFontSizeProperty); set => SetValue(FooterFontSizeProperty, value); }
        public Color FooterTextColor { get => (Color)GetValue(FooterTextColorProperty); set => SetValue(FooterTextColorProperty, value); }
        public Color CellTitleColor { get => (Color)GetValue(CellTitleColorProperty); set => SetValue(CellTitleColorProperty, value); }
        public double CellTitleFontSize { get => (double)GetValue(CellTitleFontSizeProperty); set => SetValue(CellTitleFontSizeProperty, value); }
        public Color CellValueTextColor { get => (Color)GetValue(CellValueTextColorProperty); set => SetValue(CellValueTextColorProperty, value); }
        public double CellValueTextFontSize { get => (double)GetValue(CellValueTextFontSizeProperty); set => SetValue(CellValueTextFontSizeProperty, value); }
        public Color CellDescriptionColor { get => (Color)GetValue(CellDescriptionColorProperty); set => SetValue(CellDescriptionColorProperty, value); }
        public double CellDescriptionFontSize { get => (double)GetValue(CellDescriptionFontSizeProperty); set => SetValue(CellDescriptionFontSizeProperty, value); }
        public Color CellAccentColor { get => (Color)GetValue(CellAccentColorProperty); set => SetValue(CellAccentColorProperty, value); }
        public Color SelectedColor { get => (Color)GetValue(SelectedColorProperty); set => SetValue(SelectedColorProperty, value); }
    }

    public class SettingsRoot : TableSectionBase<Section> { }

    public class Section : TableSectionBase<Cell>
    {
        public static readonly BindableProperty HeaderHeightProperty =
            BindableProperty.Create(nameof(HeaderHeight), typeof(double), typeof(Section), -1.0);

        public double HeaderHeight { get => (double)GetValue(HeaderHeightProperty); set => SetValue(HeaderHeightProperty, value); }
    }

    public class CommandCell : Cell
    {
        static BindableProperty Create<T>(string name, T defaultValue = default) =>
            BindableProperty.Create(name, typeof(T), typeof(CommandCell), defaultValue);

        public static readonly BindableProperty TitleProperty = Create<string>(nameof(Title));
        public static readonly BindableProperty CommandProperty = Create<ICommand>(nameof(Command));
        public static readonly BindableProperty CommandParameterProperty = Create<object>(nameof(CommandParameter));
        public static readonly BindableProperty IconSourceProperty = Create<ImageSource>(nameof(IconSource));
        public static readonly BindableProperty IconSizeProperty = Create(nameof(IconSize), new Size(-1, -1));
        public static readonly BindableProperty IconRadiusProperty = Create(nameof(IconRadius), -1.0);
        public static readonly BindableProperty ValueTextColorProperty = Create(nameof(ValueTextColor), Color.Default);

        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
        public ImageSource IconSource { get => (ImageSource)GetValue(IconSourceProperty); set => SetValue(IconSourceProperty, value); }
        [TypeConverter(typeof(SizeTypeConverter))]
        public Size IconSize { get => (Size)GetValue(IconSizeProperty); set => SetValue(IconSizeProperty, value); }
        public double IconRadius { get => (double)GetValue(IconRadiusProperty); set => SetValue(IconRadiusProperty, value); }
        public Color ValueTextColor { get => (Color)GetValue(ValueTextColorProperty); set => SetValue(ValueTextColorProperty, value); }

        protected override void OnTapped()
        {
            base.OnTapped();
            if (Command?.CanExecute(CommandParameter) == true)
                Command.Execute(CommandParameter);
        }
    }
}
