using Xamarin.Forms;

namespace MvxStandardTemplate
{
    /// <summary>
    /// Colours read from XAML that the shared palette did not hold.
    /// </summary>
    public partial class Colors
    {
        public static Color CategoryColor = Color.FromHex("#a2a2a2");

        public static Color WhiteTextColor = Color.White;

        public static Color EntryFontColor = Color.FromHex("#2a2a2a");
    }
}

namespace MvxStandardTemplate.Resources
{
    /// <summary>
    /// The shared palette under the name the XAML with res:Colors reads; each member is
    /// MvxStandardTemplate.Colors' own.
    /// </summary>
    public class Colors : MvxStandardTemplate.Colors
    {
        public static new Color AppNameColor => MvxStandardTemplate.Colors.AppNameColor;
        public static new Color EntryFontColor => MvxStandardTemplate.Colors.EntryFontColor;
        public static new Color EntryPlaceHolderColor => MvxStandardTemplate.Colors.EntryPlaceHolderColor;
        public static new Color MainColor => MvxStandardTemplate.Colors.MainColor;
        public static new Color TitleColor => MvxStandardTemplate.Colors.TitleColor;
        public static new Color White => MvxStandardTemplate.Colors.White;
        public static new Color WhiteTextColor => MvxStandardTemplate.Colors.WhiteTextColor;
    }
}

namespace MvxStandardTemplate.CustomViews
{
    /// <summary>
    /// The shared palette under the name the custom views' XAML (local:Colors) reads.
    /// </summary>
    public class Colors : MvxStandardTemplate.Colors
    {
        public static new Color BackgroundColor => MvxStandardTemplate.Colors.BackgroundColor;
    }
}
