using System.Globalization;

namespace MvxStandardTemplate.Helper
{
    public class TranslationHelper
    {
        private static readonly CultureInfo cultureInfo = new CultureInfo("zh-CN");
        /// <summary>
        /// Always uses zh-CN whatever the device culture is. A missing key returns null.
        /// </summary>
        public static string Translate(string languageKey)
        {
            return Resources.AppResources.ResourceManager.GetString(languageKey, cultureInfo);
        }
    }
}
