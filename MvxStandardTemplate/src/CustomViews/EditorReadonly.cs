/*
 * Editor that is fixed to read-only and uses the default keyboard.
 */
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    public class EditorReadonly: Editor
    {
        public EditorReadonly()
        {
            Keyboard = Keyboard.Default;
            IsReadOnly = true;
        }
    }
}
