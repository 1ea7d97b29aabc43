// Stand-in for Xam.Plugin.HtmlLabel (assembly HtmlLabel.Forms.Plugin): HtmlLabel is a plain Xamarin.Forms
// Label; with no platform renderer the HTML is not laid out.
using Xamarin.Forms;

namespace LabelHtml.Forms.Plugin.Abstractions
{
    public class HtmlLabel : Label { }
}
