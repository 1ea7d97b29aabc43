/*
 * Editor that re-measures on every text change, so its size tracks the content.
 */
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    public class DynamicEditor:Editor
    {
        public DynamicEditor()
        {
            TextChanged += (sender, e) => InvalidateMeasure();
        }
    }
}
