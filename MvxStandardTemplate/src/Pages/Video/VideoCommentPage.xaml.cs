/*
 * Code-behind whose input-button handler gets a new comment from the view model, scrolls the list
 * to it, then sends its text.
 */
using System;
using MvxStandardTemplate.Converters;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Video
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VideoCommentPage : BarContentPage
    {
        public VideoCommentPage()
        {
            InitializeComponent();

        }

        private async void BtnInputComment_Tapped(object sender, EventArgs e)
        {
            // The cast throws if the bound view model is another type.
            var model = (VideoCommentViewModel)ViewModel;
            CommentModel comment = await model.ToCommentCommand();

            // On a null comment nothing is scrolled or sent.
            if (comment == null) return;
            lstComment.ScrollTo(comment, ScrollToPosition.Start, false);
            await model.SendComment(comment.Content);
        }
    }
}
