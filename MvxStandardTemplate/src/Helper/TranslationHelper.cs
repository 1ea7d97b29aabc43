/*
 * Extension method that looks up a resource string by key, always in the zh-CN culture regardless
 * of the device culture. ResourceManager returns null for a missing key.
 */
using System.Globalization;

namespace MvxStandardTemplate.Helper
{
    public static class TranslationHelper
    {
        private static readonly CultureInfo cultureInfo = new CultureInfo("zh-CN");
        public static string Translate(this string languageKey)
        {
            return Resources.AppResources.ResourceManager.GetString(languageKey, cultureInfo);
        }
    }
}
