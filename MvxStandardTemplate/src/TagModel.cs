/*
 * Holds a tag's label text, with background and text colors that default to values from the Colors
 * class.
 */
using Xamarin.Forms;

namespace MvxStandardTemplate
{
    public class TagModel
    {
        public string Name { get; set; }

        public Color BackColor { get; set; } = Colors.ActivityHeaderClearColor;

        public Color ForeColor { get; set; } = Colors.ActivityHeaderColor;
    }
}
