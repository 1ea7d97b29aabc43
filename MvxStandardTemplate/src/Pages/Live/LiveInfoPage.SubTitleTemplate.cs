/*
 * Part of the live-info page: it loads the page's markup at runtime, assigns two named views to
 * fields, and builds a template that shows each item as a small subtitle-colored label.
 */
using MvxStandardTemplate.ViewModels;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;
using MvxStandardTemplate.CustomViews;
using Xamarin.Essentials;
using FFImageLoading.Forms;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;

using AiForms.Renderers;
using FFImageLoading.Work;

namespace MvxStandardTemplate.Pages.Live
{
    public partial class LiveInfoPage: BarContentPage
    {
        void __InitComponentRuntime()
        {
            // This must run before the lookups below, because names are registered only once the
            // markup is loaded.
            Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(MvxStandardTemplate.Pages.Live.LiveInfoPage));
            detailLabel = Xamarin.Forms.NameScopeExtensions.FindByName<MvxStandardTemplate.CustomViews.HtmlLabel>((Xamarin.Forms.Element)this, "detailLabel");
            caretDown = Xamarin.Forms.NameScopeExtensions.FindByName<Xamarin.Forms.Label>((Xamarin.Forms.Element)this, "caretDown");
        }

        private static Xamarin.Forms.DataTemplate CreateSubTitleTemplate()
        {
            // The factory runs once for each templated item, so each item gets its own Label.
            return new Xamarin.Forms.DataTemplate(() =>
            {
                var label = new Xamarin.Forms.Label
                {
                    FontSize = 13,
                    TextColor = Colors.SubTitleColor
                };
                // Path "." binds to the item itself, so the item's own value becomes the label
                // text.
                label.SetBinding(Xamarin.Forms.Label.TextProperty, ".");
                return label;
            });
        }


    }
}
