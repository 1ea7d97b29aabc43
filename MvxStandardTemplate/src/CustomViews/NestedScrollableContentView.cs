using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    /// <summary>
    /// A content view whose scrolling content may scroll inside another scroll view; the Android
    /// renderer hands the nested scrolling over.
    /// </summary>
    public class NestedScrollableContentView : ContentView
    {
    }
}
