/*
 * Wraps a BorderlessEntry and a one-unit BoxView underline in a zero-spacing stack. The control
 * exposes its own bindable properties, and the inner entry binds to them with this view as source.
 * Text flows both ways between the outer property and the entry, while the styling properties flow
 * one way into the entry and the underline. The entry's TextChanged event forwards each new value
 * to TextChangedCommand, and a CursorIndex change is written straight into the entry's
 * CursorPosition.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    /// <summary>
    /// A borderless entry over an underline in AccentColor. Every text change runs
    /// TextChangedCommand with the new text; CursorIndex moves the caret.
    /// </summary>
    public class MaterialEntry : ContentView
    {
        /// <summary>
        /// Two-way by default, so a page binding to Text receives what the user types without
        /// declaring a mode.
        /// </summary>
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(MaterialEntry), null, BindingMode.TwoWay);

        public static readonly BindableProperty PlaceholderProperty =
            BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(MaterialEntry), null);

        public static readonly BindableProperty PlaceholderColorProperty =
            BindableProperty.Create(nameof(PlaceholderColor), typeof(Color), typeof(MaterialEntry), Colors.EntryPlaceHolderColor);

        public static readonly BindableProperty FontColorProperty =
            BindableProperty.Create(nameof(FontColor), typeof(Color), typeof(MaterialEntry), Colors.TitleColor);

        public static readonly BindableProperty AccentColorProperty =
            BindableProperty.Create(nameof(AccentColor), typeof(Color), typeof(MaterialEntry), Colors.MainColor);

        public static readonly BindableProperty FontSizeProperty =
            BindableProperty.Create(nameof(FontSize), typeof(double), typeof(MaterialEntry), 15d);

        public static readonly BindableProperty IsPasswordProperty =
            BindableProperty.Create(nameof(IsPassword), typeof(bool), typeof(MaterialEntry), false);

        public static readonly BindableProperty TextChangedCommandProperty =
            BindableProperty.Create(nameof(TextChangedCommand), typeof(ICommand), typeof(MaterialEntry), null);

        /// <summary>
        /// The callback uses the entry field that the constructor sets. It runs only when the index
        /// actually changes, so setting the same index again does not move the caret back.
        /// </summary>
        public static readonly BindableProperty CursorIndexProperty =
            BindableProperty.Create(nameof(CursorIndex), typeof(int), typeof(MaterialEntry), 0,
                propertyChanged: (bindable, oldValue, newValue) => ((MaterialEntry)bindable).entry.CursorPosition = (int)newValue);

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public string Placeholder { get => (string)GetValue(PlaceholderProperty); set => SetValue(PlaceholderProperty, value); }
        public Color PlaceholderColor { get => (Color)GetValue(PlaceholderColorProperty); set => SetValue(PlaceholderColorProperty, value); }
        public Color FontColor { get => (Color)GetValue(FontColorProperty); set => SetValue(FontColorProperty, value); }
        public Color AccentColor { get => (Color)GetValue(AccentColorProperty); set => SetValue(AccentColorProperty, value); }
        public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
        public bool IsPassword { get => (bool)GetValue(IsPasswordProperty); set => SetValue(IsPasswordProperty, value); }
        public ICommand TextChangedCommand { get => (ICommand)GetValue(TextChangedCommandProperty); set => SetValue(TextChangedCommandProperty, value); }
        public int CursorIndex { get => (int)GetValue(CursorIndexProperty); set => SetValue(CursorIndexProperty, value); }

        /// <summary>
        /// Kept as a field so that the CursorIndex callback can reach the inner entry.
        /// </summary>
        readonly BorderlessEntry entry;

        public MaterialEntry()
        {
            entry = new BorderlessEntry { BackgroundColor = Color.Transparent };
            // The source is this view, not the BindingContext, so the inner entry reads the outer
            // properties whatever data the page binds the control to.
            entry.SetBinding(Entry.TextProperty, new Binding(nameof(Text), BindingMode.TwoWay, source: this));
            entry.SetBinding(Entry.PlaceholderProperty, new Binding(nameof(Placeholder), source: this));
            entry.SetBinding(Entry.PlaceholderColorProperty, new Binding(nameof(PlaceholderColor), source: this));
            entry.SetBinding(Entry.TextColorProperty, new Binding(nameof(FontColor), source: this));
            entry.SetBinding(Entry.FontSizeProperty, new Binding(nameof(FontSize), source: this));
            entry.SetBinding(Entry.IsPasswordProperty, new Binding(nameof(IsPassword), source: this));
            // Fires for programmatic changes too, including those arriving through the Text
            // binding, and passes the new text as the parameter. CanExecute is never consulted,
            // and a null command is skipped.
            entry.TextChanged += (sender, e) => TextChangedCommand?.Execute(e.NewTextValue);

            // The underline's height is fixed at 1; only its color follows AccentColor.
            var line = new BoxView { HeightRequest = 1 };
            line.SetBinding(BoxView.ColorProperty, new Binding(nameof(AccentColor), source: this));

            Content = new StackLayout { Spacing = 0, Children = { entry, line } };
        }
    }
}
