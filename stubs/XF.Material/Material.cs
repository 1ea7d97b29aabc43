// Stand-in for XF.Material: Init does no platform work; the selection views are plain Xamarin.Forms views
// holding the bindable properties the XAML sets (nothing is drawn without a platform).
using System.Collections.Generic;
using Xamarin.Forms;

namespace XF.Material.Forms
{
    public static class Material
    {
        /// <summary>
        /// Does nothing here, whereas the library's Init adds its Material resources to the app;
        /// the checkbox and groups below also never toggle or pick a choice when tapped.
        /// </summary>
        public static void Init(Application app) { }
    }
}

namespace XF.Material.Forms.UI
{
    public class MaterialCheckbox : ContentView
    {
        public static readonly BindableProperty IsSelectedProperty =
            BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(MaterialCheckbox), false, BindingMode.TwoWay);
        public static readonly BindableProperty SelectedColorProperty =
            BindableProperty.Create(nameof(SelectedColor), typeof(Color), typeof(MaterialCheckbox), Color.Default);
        public static readonly BindableProperty UnselectedColorProperty =
            BindableProperty.Create(nameof(UnselectedColor), typeof(Color), typeof(MaterialCheckbox), Color.Default);

        public bool IsSelected { get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }
        public Color SelectedColor { get => (Color)GetValue(SelectedColorProperty); set => SetValue(SelectedColorProperty, value); }
        public Color UnselectedColor { get => (Color)GetValue(UnselectedColorProperty); set => SetValue(UnselectedColorProperty, value); }
    }

    public abstract class MaterialSelectionGroup : ContentView
    {
        public static readonly BindableProperty ChoicesProperty =
            BindableProperty.Create(nameof(Choices), typeof(IList<string>), typeof(MaterialSelectionGroup));
        public static readonly BindableProperty SelectedColorProperty =
            BindableProperty.Create(nameof(SelectedColor), typeof(Color), typeof(MaterialSelectionGroup), Color.Default);
        public static readonly BindableProperty UnselectedColorProperty =
            BindableProperty.Create(nameof(UnselectedColor), typeof(Color), typeof(MaterialSelectionGroup), Color.Default);

        public IList<string> Choices { get => (IList<string>)GetValue(ChoicesProperty); set => SetValue(ChoicesProperty, value); }
        public Color SelectedColor { get => (Color)GetValue(SelectedColorProperty); set => SetValue(SelectedColorProperty, value); }
        public Color UnselectedColor { get => (Color)GetValue(UnselectedColorProperty); set => SetValue(UnselectedColorProperty, value); }
    }

    public class MaterialCheckboxGroup : MaterialSelectionGroup { }

    public class MaterialRadioButtonGroup : MaterialSelectionGroup
    {
        public static readonly BindableProperty SelectedIndexProperty =
            BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(MaterialRadioButtonGroup), -1, BindingMode.TwoWay);

        public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }
    }
}

namespace XF.Material.Forms.UI.Dialogs
{
    // The code imports this namespace and uses nothing from it.
    public class MaterialDialog { }
}
