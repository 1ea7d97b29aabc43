/*
 * A Xamarin.Forms view that holds search bar settings as bindable properties: placeholder text,
 * accent, placeholder and text colors, and a return command. It has no drawing or input logic of
 * its own. It only stores values that bindings or callers set. The constructor fixes the height at
 * 48 and sets the margin by platform.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    public class ELREBEXSearchBar : View
    {
        /// <summary>
        /// Only this property defaults to two-way binding, so changes made on the control flow back
        /// to the bound source. The color properties bind one-way by default.
        /// </summary>
        public static BindableProperty PlaceHolderProperty = BindableProperty.Create(nameof(PlaceHolder), typeof(string), typeof(ELREBEXSearchBar), default(string), BindingMode.TwoWay);
        public static BindableProperty AccentColorProperty = BindableProperty.Create(nameof(AccentColor), typeof(Color), typeof(ELREBEXSearchBar), Colors.TabSelectedColor);

        public static BindableProperty PlaceHolderColorProperty = BindableProperty.Create(nameof(PlaceHolderColor), typeof(Color), typeof(ELREBEXSearchBar), Colors.SearchBarBackgroundColor);
        public static BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(ELREBEXSearchBar), Colors.SearchBarTextColor);
        /// <summary>
        /// No default value is given, so ReturnCommand is null until it is bound or set.
        /// </summary>
        public static BindableProperty ReturnCommandProperty = BindableProperty.Create(nameof(ReturnCommand), typeof(ICommand), typeof(ELREBEXSearchBar));

        public Color AccentColor
        {
            get { return (Color)GetValue(AccentColorProperty); }
            set { SetValue(AccentColorProperty, value); }
        }

        public string PlaceHolder
        {
            get { return (string)GetValue(PlaceHolderProperty); }
            set { SetValue(PlaceHolderProperty, value); }
        }

        public Color TextColor
        {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        public Color PlaceHolderColor
        {
            get { return (Color)GetValue(PlaceHolderColorProperty); }
            set { SetValue(PlaceHolderColorProperty, value); }
        }

        public ICommand ReturnCommand
        {
            get => (ICommand)GetValue(ReturnCommandProperty);
            set => SetValue(ReturnCommandProperty, value);
        }

        public ELREBEXSearchBar()
        {
            HeightRequest = 48;
            // Android gets a margin of 10 on the left and top and 0 on the right and bottom. Every
            // other platform gets 0 on all sides.
            if (Device.RuntimePlatform == nameof(Device.Android))
            {
                Margin = new Thickness(10, 10, 0, 0);
            }
            else
            {
                Margin = 0;
            }
        }
    }
}
