/*
 * Holds screen-dependent sizes in pixels and the status bar colours, computed once from the
 * application's display metrics when the class is first used.
 */
using Android.App;
using Android.Graphics;

namespace MvxStandardTemplate.Droid.Services
{
    public class CommonHelper
    {
        public static readonly int CardMargin = DpToPixels(5);
        public static readonly int ShowLeftCardWidth = DpToPixels(50);
        public static readonly Color? StatusBarBlue = Color.ParseColor("#2f59c5");
        public static readonly Color? StatusBarWhite = Color.ParseColor("#E6E6E6");
        public static readonly Color? TabDocStatusBarBlue = Color.ParseColor("#0078d7");
        public static readonly int CategoryHeight = DpToPixels(100);
        /// <summary>
        /// Static fields initialise in textual order, so CardMargin and ShowLeftCardWidth are set
        /// before this reads them. For example, at density 2 on a 1080 px wide screen: 128 + (1080
        /// − 2×110)/3 = 128 + 286 = 414 px, with the integer division truncating.
        /// </summary>
        public static readonly int SubjectHeight = DpToPixels(64) + (Application.Context.Resources.DisplayMetrics.WidthPixels - (ShowLeftCardWidth + CardMargin) * 2) / 3;
        public static readonly int HeaderHeight = CategoryHeight + SubjectHeight;

        public static int DpToPixels(double dp)
        {
            float density = Application.Context.Resources.DisplayMetrics.Density;
            // Truncates toward zero: 5 dp at density 2.625 gives 13.125, so 13 px.
            return (int)(dp * density);
        }
    }
}
