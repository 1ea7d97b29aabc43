/*
 * Adds six bindable settings to an MvvmCross content page: four bar and status-bar flags, a status
 * colour string and a ChildrenPage flag. Each is registered with BindingMode.OneWayToSource, so a
 * value set on the page is pushed into the bound view-model property instead of being read from
 * it. Within this class the values are only stored and returned through GetValue and SetValue.
 */
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

using MvvmCross.Forms.Views;

namespace MvxStandardTemplate.CustomViews
{
    public partial class BarContentPage : MvxContentPage
    {
        public bool HideBar
        {
            // The cast relies on the property being registered as bool with a false default, so a
            // page where nothing was set reads false.
            get { return (bool)GetValue(HideBarProperty); }
            set { SetValue(HideBarProperty, value); }
        }

        /// <summary>
        /// With OneWayToSource, a binding from XAML reports this page value to the view model, and
        /// changes made in the view model never reach the page.
        /// </summary>
        public static BindableProperty HideBarProperty =
            BindableProperty.Create(nameof(HideBar), typeof(bool),
                typeof(BarContentPage), false, BindingMode.OneWayToSource);

        public bool HideStatusBar
        {
            get { return (bool)GetValue(HideStatusBarProperty); }
            set { SetValue(HideStatusBarProperty, value); }
        }

        public static BindableProperty HideStatusBarProperty =
            BindableProperty.Create(nameof(HideStatusBar), typeof(bool),
                typeof(BarContentPage), false, BindingMode.OneWayToSource);

        public bool LightStatusBar
        {
            get { return (bool)GetValue(LightStatusBarProperty); }
            set { SetValue(LightStatusBarProperty, value); }
        }

        public static BindableProperty LightStatusBarProperty =
            BindableProperty.Create(nameof(LightStatusBar), typeof(bool),
                typeof(BarContentPage), false, BindingMode.OneWayToSource);

        public bool FullScreen
        {
            get { return (bool)GetValue(FullScreenProperty); }
            set { SetValue(FullScreenProperty, value); }
        }

        public static BindableProperty FullScreenProperty =
            BindableProperty.Create(nameof(FullScreen), typeof(bool),
                typeof(BarContentPage), false, BindingMode.OneWayToSource);

        public string StatusColor
        {
            get { return (string)GetValue(StatusColorProperty); }
            set { SetValue(StatusColorProperty, value); }
        }

        /// <summary>
        /// This is the only string setting, and its default is null. No format is checked here, so
        /// any string that is set is stored and pushed to the source unchanged.
        /// </summary>
        public static BindableProperty StatusColorProperty =
            BindableProperty.Create(nameof(StatusColor), typeof(string),
                typeof(BarContentPage), null, BindingMode.OneWayToSource);

        public bool ChildrenPage
        {
            get { return (bool)GetValue(ChildrenPageProperty); }
            set { SetValue(ChildrenPageProperty, value); }
        }

        public static BindableProperty ChildrenPageProperty =
            BindableProperty.Create(nameof(ChildrenPage), typeof(bool),
                typeof(BarContentPage), false, BindingMode.OneWayToSource);
    }
}
