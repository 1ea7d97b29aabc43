/*
 * A Button subtype that adds nothing; its empty constructor runs the base one.
 */
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    public class ButtonNoPaddingView : Button
    {
        public ButtonNoPaddingView()
        {
        }
    }
}
