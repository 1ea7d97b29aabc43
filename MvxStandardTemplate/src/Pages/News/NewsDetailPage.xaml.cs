/*
 * Hosts a web view that loads a local articles page and feeds it news data as JSON through
 * injected JavaScript calls. Once the page's content has loaded, the news details and speaker list
 * are fetched from the view model and pushed in. JavaScript callbacks registered on each
 * appearance let the page request comments, open a photo viewer or open a speaker's details.
 * Multi-orientation stays enabled only while the page is visible.
 */
using Microsoft.AppCenter.Crashes;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.News;
using MvxStandardTemplate.Services.Speaker;
using MvxStandardTemplate.ViewModels;
using Newtonsoft.Json;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.News
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewsDetailPage : CustomViews.BarContentPage
    {
        /// <summary>
        /// Last fetched news details, assigned both on content load and on the post-login reload.
        /// </summary>
        NewsDto newsDetails;
        NewsDetailViewModel viewModel;

        public NewsDetailPage()
        {
            InitializeComponent();
            lottieView.HeightRequest = AppConstants.AppTemplate.LottieViewSize;
            lottieView.WidthRequest = AppConstants.AppTemplate.LottieViewSize;
        }
        protected override async void OnAppearing()
        {
            AppConstants.DeviceService.SupportMultiOrientation(true);
            base.OnAppearing();
            // The callbacks below read this field, so it must be set before any of them fire.
            viewModel = (NewsDetailViewModel)ViewModel;
            formsWebView.Source = "articles.html";
            formsWebView.AddLocalCallback("reload", async (obj) =>
            {
                // Comments are fetched and injected only when the web view's load status is one of
                // these three values.
                if (formsWebView.LoadStatus == AppConstants.LoadMoreStatus.StausDefault ||
                    formsWebView.LoadStatus == AppConstants.LoadMoreStatus.StausError ||
                    formsWebView.LoadStatus == AppConstants.LoadMoreStatus.StausFail)
                {
                    var articlesComments = CommonHelper.GetJsonStringFromModel(await viewModel.GetComments());
                    await formsWebView.InjectJavascriptAsync("updateComments(" + articlesComments + ");");
                }
            });
            formsWebView.AddLocalCallback("imageListener", async (obj) =>
            {
                // getImages returns URLs joined by '+'. When there are at least two parts, the
                // last one is dropped, so "a+b+" gives a and b.
                string urlResurlt = await formsWebView.InjectJavascriptAsync("getImages();");
                string[] mUrlArray = urlResurlt.Split('+');
                if (mUrlArray != null && mUrlArray.Length >= 2)
                {
                    mUrlArray = mUrlArray.Take(mUrlArray.Length - 1).ToArray();
                }
                // IndexOf gives -1 when the clicked URL is not in the list.
                AppConstants.DeviceService.ShowPhotos(mUrlArray, mUrlArray.ToList().IndexOf(obj));
            });
            formsWebView.AddLocalCallback("toSpeakerDetail", (obj) =>
            {
                // Convert.ToInt32 throws when the callback argument is not numeric.
                viewModel.ToSpeakerDetail(Convert.ToInt32(obj));
            });
            if (AppConstants.BackAfterLoggedIn)
            {
                try
                {
                    // The flag is cleared before the fetch, so one failed attempt still uses it
                    // up. Errors go to Crashes.TrackError rather than out of this async void
                    // method.
                    AppConstants.BackAfterLoggedIn = false;
                    newsDetails = await viewModel.GetNewsDatails();

                    var model = JsonConvert.SerializeObject(newsDetails);
                    await formsWebView.InjectJavascriptAsync("updateModel(" + model + ");");
                }
                catch (Exception ex)
                {
                    Crashes.TrackError(ex);
                }
            }
            var pages = Navigation.NavigationStack;
            // Removes only the first NewsAudioPage found, and only when the stack holds more than
            // one page. The break ends the loop right after the removal.
            if (pages != null && pages.Count > 1)
            {
                foreach (var page in pages)
                {
                    if (page is NewsAudioPage)
                    {
                        Navigation.RemovePage(page);
                        break;
                    }
                }
            }
        }

        protected override void OnDisappearing()
        {
            AppConstants.DeviceService.SupportMultiOrientation(false);
            base.OnDisappearing();
        }

        private void FormsWebView_OnContentLoaded(object sender, EventArgs e)
        {
            // Both async void calls start without being awaited, so each injects its data into the
            // web view as soon as its own fetch finishes.
            RefreshNews();
            GetSpeakers();
        }

        async void RefreshNews()
        {
            // When offline, an alert is shown and the web view keeps its current content.
            if (!ConnectivityHelper.IsConnected)
            {
                UserDialogsHelper.ShowAlert(TranslationHelper.Translate("NetworkError"));
                return;
            }
            newsDetails = await viewModel.GetNewsDatails();
            var model = JsonConvert.SerializeObject(newsDetails);
            await formsWebView.InjectJavascriptAsync("updateModel(" + model + ");");
        }

        async void GetSpeakers()
        {
            var result = await viewModel.GetSpeakers();
            // A null or empty speaker list leads to no injection.
            if (result != null && result.Count > 0)
            {
                var speakers = CommonHelper.GetJsonStringFromModel(result);
                await formsWebView.InjectJavascriptAsync("updateSpeakers(" + speakers + ");");
            }
        }

        async void OnPostComment(object sender, EventArgs e)
        {
            var result = await viewModel.ToCommentCommand();
            // A null result from the comment command means nothing is sent to the page.
            if (result != null)
            {
                await formsWebView.InjectJavascriptAsync("updateComment(" + JsonConvert.SerializeObject(result) + ");");
            }
        }
        async void OnScrollComment(object sender, EventArgs e)
        {
            await formsWebView.InjectJavascriptAsync("scrollToComments();");
        }
    }
}
