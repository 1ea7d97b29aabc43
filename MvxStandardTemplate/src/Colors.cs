/*
 * Supplies the app's colour palette as public static members that views read directly. The first
 * block is taken from AppConstants.AppTemplate, most others are fixed hex literals, and
 * LoadMoreTextColor and StatusbarColor are recomputed as properties.
 */
using Xamarin.Forms;

namespace MvxStandardTemplate
{
    /// <summary>
    /// Values here are copied once, when the class is first used. Later changes to
    /// AppConstants.AppTemplate do not reach these fields. The expression-bodied properties below
    /// are evaluated on every read.
    /// </summary>
    public partial class Colors
    {
        /// <summary>
        /// Reading AppConstants.AppTemplate here means it must already be set when Colors is first
        /// touched. A null template would make the type initializer throw, leaving every member of
        /// Colors unusable.
        /// </summary>
        public static Color MainColor = AppConstants.AppTemplate.MainColor;

        /// <summary>
        /// Computed from the template, not from MainColor, so it keeps matching MainColor only
        /// while neither public field is reassigned.
        /// </summary>
        public static string MainHexColor = AppConstants.AppTemplate.MainColor.ToHex();

        public static Color IntroButtonColor = AppConstants.AppTemplate.IntroButtonColor;

        public static Color TintColor = AppConstants.AppTemplate.TintColor;

        public static Color TabSelectedColor = AppConstants.AppTemplate.TabSelectedColor;

        public static Color LivingTextBacColor = AppConstants.AppTemplate.LivingTextBacColor;

        public static Color LivingNotStartedTextColor = AppConstants.AppTemplate.LivingNotStartedTextColor;

        public static Color LivingNotStartedBacTextColor = AppConstants.AppTemplate.LivingNotStartedBacTextColor;

        //首页栏目背景
        public static Color ActivityHeaderColor = Color.FromHex("#2f59c5");
        //首页栏目背景
        public static Color ActivityHeaderClearColor = Color.FromHex("#332f59c5");

        /// <summary>
        /// ActivityEndClearColor repeats this RGB with alpha prefix 33, which is 51 of 255, the
        /// same pattern as the two header colours above.
        /// </summary>
        public static Color ActivityEndColor = Color.FromHex("#2f4875");

        /// <summary>
        /// Same alpha rule: about 20% opacity over ActivityEndColor.
        /// </summary>
        public static Color ActivityEndClearColor = Color.FromHex("#332f4875");

        /// <summary>
        /// Parses the string on every read. The value equals SubTitleColor's "#a2a2a2".
        /// </summary>
        public static Color LoadMoreTextColor => Color.FromHex("#a2a2a2");

        /// <summary>
        /// A writable copy of Color.White. StatusbarColor returns this field on newer Android, so
        /// reassigning it changes that status bar colour too.
        /// </summary>
        public static Color White = Color.White;

        public static Color Black = Color.Black;

        /// <summary>
        /// Six-digit literals like this one are fully opaque. Only the eight-digit ones here carry
        /// their own alpha.
        /// </summary>
        public static Color DisabledColor = Color.FromHex("#d1d1d1");

        public static Color TitleColor = Color.FromHex("#2a2a2a");

        public static Color SubTitleColor = Color.FromHex("#a2a2a2");

        public static Color AppNameColor = Color.FromHex("#191919");

        public static Color EntryPlaceHolderColor = Color.FromHex("#c1c1c1");

        public static Color RegisterDisableColor = Color.FromHex("#c1bfbf");

        public static Color TabNormalColor = Color.FromHex("#898888");

        public static Color BackgroundColor = Color.FromHex("#f4f4f4");
        public static Color SearchBarBackgroundColor = Color.FromHex("#f8f8f8");
        public static Color SearchBarTextColor = Color.FromHex("#9c9c9c");
        public static Color MainTitleColor = Color.FromHex("#232323");
        public static Color MainInfoColor = Color.FromHex("#aaaaaa");
        public static Color MainListliveBackColor = Color.FromHex("#e8eaf6");
        public static Color CollectionTimeColor = Color.FromHex("#a9a9a9");
        public static Color LiveInfoColor = Color.FromHex("#959595");
        public static Color LiveInfoBacColor = Color.FromHex("#e6e6e6");
        public static Color QuestionDesColor = Color.FromHex("#585858");

        public static Color VideoTitleColor = Color.FromHex("#212121");

        public static Color MineNameColor = Color.FromHex("#2c2c2c");

        /// <summary>
        /// iOS always gets white. Android below SDK 23 gets light grey. Newer Android gets white.
        /// </summary>
        public static Color StatusbarColor => Device.RuntimePlatform == "iOS" ? Color.White : (AppConstants.DeviceService.AndroidSdkVersion < 23 ? Color.FromHex("#E6E6E6") : White);

        /// <summary>
        /// Parsed once at first use of Colors, like every hex field, so it never depends on the
        /// template.
        /// </summary>
        public static Color SelectedCardColor = Color.FromHex("#e3f3ff");

        public static Color IntroSubtitleColor = Color.FromHex("#ffc2ca");

        /// <summary>
        /// Alpha 80 is 128 of 255, about 50% black.
        /// </summary>
        public static Color TranslucentBlackColor = Color.FromHex("#80000000");
    }
}
