/*
 * XAML markup extension that looks up its Text key in AppResources and returns the string for a
 * fixed zh-CN culture.
 */
using System;
using System.Globalization;
using System.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Resources
{
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        readonly CultureInfo _cultureInfo;

        public TranslateExtension()
        {
            // The culture is fixed here, so AppResources.Culture has no effect on these lookups,
            // and an unknown key yields null.
            _cultureInfo = new CultureInfo("zh-CN");
        }

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
                return null;

            var translation = AppResources.ResourceManager.GetString(Text, _cultureInfo);
            return translation;
        }
    }
}
