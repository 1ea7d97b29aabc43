/*
 * Adds two bindable flags to the Forms Editor. HasRoundedCorner is only stored here for a platform
 * renderer to read, while IsExpandable is mirrored into the editor's AutoSize.
 */
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    /// <summary>
    /// Editor whose platform renderer can round its corners; an expandable one grows with its text.
    /// </summary>
    public class ExtendedEditorControl : Editor
    {
        public static readonly BindableProperty HasRoundedCornerProperty =
            BindableProperty.Create(nameof(HasRoundedCorner), typeof(bool), typeof(ExtendedEditorControl), false);

        /// <summary>
        /// The callback sets AutoSize to TextChanges or Disabled. It runs only when the value
        /// actually changes, so leaving the default false never touches AutoSize.
        /// </summary>
        public static readonly BindableProperty IsExpandableProperty =
            BindableProperty.Create(nameof(IsExpandable), typeof(bool), typeof(ExtendedEditorControl), false,
                propertyChanged: (bindable, oldValue, newValue) =>
                    ((Editor)bindable).AutoSize = (bool)newValue ? EditorAutoSizeOption.TextChanges : EditorAutoSizeOption.Disabled);

        public bool HasRoundedCorner { get => (bool)GetValue(HasRoundedCornerProperty); set => SetValue(HasRoundedCornerProperty, value); }
        public bool IsExpandable { get => (bool)GetValue(IsExpandableProperty); set => SetValue(IsExpandableProperty, value); }
    }
}
