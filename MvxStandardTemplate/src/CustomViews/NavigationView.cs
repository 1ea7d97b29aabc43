/*
 * A bare View with only bindable properties and a fixed height. It draws nothing itself, so every
 * property here is state for a platform renderer to read. Pages bind the title, icons, the
 * right-button command and progress values to it. The only behavior in shared code is the default
 * BackCommand.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    /// <summary>
    /// Title bar drawn by the platform renderer: back button, title, an optional right button that
    /// runs SearchCommand, and a load progress bar. Without a BackCommand the back button pops the
    /// page it sits in.
    /// </summary>
    public class NavigationView : View
    {
        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(nameof(Title), typeof(string), typeof(NavigationView), null);

        public static readonly BindableProperty TitleColorProperty =
            BindableProperty.Create(nameof(TitleColor), typeof(Color), typeof(NavigationView), Colors.TitleColor);

        /// <summary>
        /// defaultValueCreator runs per instance when BackCommand is first read without a set
        /// value. Each view therefore gets its own command tied to its own Navigation, and a
        /// command set from XAML or code replaces it.
        /// </summary>
        public static readonly BindableProperty BackCommandProperty =
            BindableProperty.Create(nameof(BackCommand), typeof(ICommand), typeof(NavigationView), null,
                defaultValueCreator: bindable => new Command(async () => await ((NavigationView)bindable).Navigation.PopAsync()));

        public static readonly BindableProperty BackIconProperty =
            BindableProperty.Create(nameof(BackIcon), typeof(string), typeof(NavigationView), "back");

        /// <summary>
        /// Defaults to true, so the back button shows unless a page turns it off.
        /// </summary>
        public static readonly BindableProperty HasBackIconProperty =
            BindableProperty.Create(nameof(HasBackIcon), typeof(bool), typeof(NavigationView), true);

        public static readonly BindableProperty HideBottomLineProperty =
            BindableProperty.Create(nameof(HideBottomLine), typeof(bool), typeof(NavigationView), false);

        public static readonly BindableProperty HideRightBtnProperty =
            BindableProperty.Create(nameof(HideRightBtn), typeof(bool), typeof(NavigationView), false);

        public static readonly BindableProperty RightIconProperty =
            BindableProperty.Create(nameof(RightIcon), typeof(string), typeof(NavigationView), null);

        public static readonly BindableProperty SearchCommandProperty =
            BindableProperty.Create(nameof(SearchCommand), typeof(ICommand), typeof(NavigationView), null);

        /// <summary>
        /// The property keeps its name as spelled, and nameof ties the registered name to it, so
        /// bindings must use IsShowProgrss exactly.
        /// </summary>
        public static readonly BindableProperty IsShowProgrssProperty =
            BindableProperty.Create(nameof(IsShowProgrss), typeof(bool), typeof(NavigationView), false);

        /// <summary>
        /// Load progress in percent; the bar hides at 100.
        /// </summary>
        public static readonly BindableProperty LoadingProgressProperty =
            BindableProperty.Create(nameof(LoadingProgress), typeof(int), typeof(NavigationView), 0);

        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public Color TitleColor { get => (Color)GetValue(TitleColorProperty); set => SetValue(TitleColorProperty, value); }
        public ICommand BackCommand { get => (ICommand)GetValue(BackCommandProperty); set => SetValue(BackCommandProperty, value); }
        public string BackIcon { get => (string)GetValue(BackIconProperty); set => SetValue(BackIconProperty, value); }
        public bool HasBackIcon { get => (bool)GetValue(HasBackIconProperty); set => SetValue(HasBackIconProperty, value); }
        public bool HideBottomLine { get => (bool)GetValue(HideBottomLineProperty); set => SetValue(HideBottomLineProperty, value); }
        public bool HideRightBtn { get => (bool)GetValue(HideRightBtnProperty); set => SetValue(HideRightBtnProperty, value); }
        public string RightIcon { get => (string)GetValue(RightIconProperty); set => SetValue(RightIconProperty, value); }
        public ICommand SearchCommand { get => (ICommand)GetValue(SearchCommandProperty); set => SetValue(SearchCommandProperty, value); }
        public bool IsShowProgrss { get => (bool)GetValue(IsShowProgrssProperty); set => SetValue(IsShowProgrssProperty, value); }
        /// <summary>
        /// The setter stores any int; this class performs no range check.
        /// </summary>
        public int LoadingProgress { get => (int)GetValue(LoadingProgressProperty); set => SetValue(LoadingProgressProperty, value); }

        public NavigationView()
        {
            // Only the height is requested; the width is left to the parent layout.
            HeightRequest = 44;
        }
    }
}
