/*
 * Backs the news detail page. Prepare stores the chosen list item and starts loading the poster
 * template, and the public loaders GetNewsDatails, GetSpeakers and GetComments fill the page.
 * Comments are fetched one page per call using the pageIndex counter, and the outcome is reported
 * through LoadStatus. ShareCommand, ToCommentCommand, ToNewsAudioCommand and ToSpeakerDetail rely
 * on state those loaders leave behind (_actImage, VideoTemplate, _newsDetail, speakers), so they
 * expect the loaders to have run first. Reading time is tracked from ViewAppeared until
 * ViewDestroy, which leaves the tracker running when the page is only covered by the audio page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MonkeyCache.FileStore;
using MvvmCross.Base;
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Model.News;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.News;
using MvxStandardTemplate.Services.Speaker;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class NewsDetailViewModel : MvxViewModel<NewsListModel>
    {
        string _actTitle;
        /// <summary>
        /// Title of the loaded article; ViewAppeared treats an empty title as "not yet loaded" and
        /// shows the busy state.
        /// </summary>
        public string ActTitle
        {
            get { return _actTitle; }
            set { SetProperty(ref _actTitle, value); }
        }

        string _shareUrl;
        public string ShareUrl
        {
            get { return _shareUrl; }
            set { SetProperty(ref _shareUrl, value); }
        }

        string _commentCount;
        public string CommentCount
        {
            get { return _commentCount; }
            set { SetProperty(ref _commentCount, value); }
        }

        private string _audioUrl;
        public string AudioUrl
        {
            get { return _audioUrl; }
            set { SetProperty(ref _audioUrl, value); }
        }

        bool _isBusy;
        public bool IsBusy
        {
            get { return _isBusy; }
            set { SetProperty(ref _isBusy, value); }
        }

        AppConstants.LoadMoreStatus _loadStatus;
        /// <summary>
        /// Load-more state of the comment list, set by GetComments and adjusted in ToCommentCommand
        /// after a successful post.
        /// </summary>
        public AppConstants.LoadMoreStatus LoadStatus
        {
            get { return _loadStatus; }
            set { SetProperty(ref _loadStatus, value); }
        }

        NewsListModel _newsItem;
        public NewsListModel NewsItem
        {
            get { return _newsItem; }
            set { SetProperty(ref _newsItem, value); }
        }

        /// <summary>
        /// Cover image URL from the loaded detail, used by ShareCommand both as the share image and
        /// as the poster background.
        /// </summary>
        string _actImage;

        /// <summary>
        /// Poster template URL, set only in white-label apps by GetVideoTemplateImage; while it is
        /// empty, ShareCommand skips poster creation.
        /// </summary>
        private string VideoTemplate { get; set; }

        private NewsDto _newsDetail;
        /// <summary>
        /// Speaker list from the last successful GetSpeakers call, searched by id in
        /// ToSpeakerDetail.
        /// </summary>
        private List<SpeakerDto> speakers;

        private readonly INewsService _newsService;
        private readonly ITrackerService _newsTrackerService;
        private readonly IMvxNavigationService _navigationService;
        private readonly IAccountService _accountService;
        private readonly ISpeakerService _speakerService;
        /// <summary>
        /// Set when the audio page is opened, so that the next ViewDestroy keeps tracking running
        /// and returns early.
        /// </summary>
        private bool isNavigating;

        public NewsDetailViewModel(IMvxNavigationService navigationService,
            INewsService newsService,
            ITrackerService newsTrackerService,
            IAccountService accountService,
            ISpeakerService speakerService)
        {
            _newsService = newsService;
            _newsTrackerService = newsTrackerService;
            _navigationService = navigationService;
            // Reset while this page exists; ViewDestroy sets it back to true when the page is
            // really closed rather than covered by the audio page.
            AppConstants.IsNewsDetailDestroy = false;
            _accountService = accountService;
            _speakerService = speakerService;
        }

        /// <summary>
        /// Runs before the view appears. GetVideoTemplateImage is started without being awaited, so
        /// VideoTemplate may still be empty for a share made right after opening.
        /// </summary>
        public override void Prepare(NewsListModel parameter)
        {
            NewsItem = parameter;
            GetVideoTemplateImage();
            AppConstants.DeviceService.DeleteCacheImage();
        }

        public override async void ViewAppeared()
        {
            base.ViewAppeared();
            // The busy indicator shows only if no title has arrived yet, and the reading tracker
            // starts 800 ms after the page appears.
            IsBusy = string.IsNullOrEmpty(ActTitle);
            await Task.Delay(800);
            _newsTrackerService.StartTracker(NewsItem.Id, AppConstants.ItemType.News, NewsItem.TitleText);
        }

        public IMvxCommand BackCommand
        {
            get
            {
                // Playback is stopped before closing, so audio started from this page ends with
                // it.
                return new MvxCommand(() =>
                {
                    AppConstants.DeviceService.QuitPlay();
                    _navigationService.Close(this);
                });
            }
        }

        /// <summary>
        /// Fetches the full article. On success it copies the cover, share URL, title, comment
        /// count and audio stream into properties, writes the cover back into NewsItem (where
        /// ToNewsAudioCommand reads it), and logs the page load. The result is never null: a null
        /// result, a null payload or an error all return an empty NewsDto.
        /// </summary>
        public async Task<NewsDto> GetNewsDatails()
        {
            ApiResult<NewsDto> result = await _newsService.GetNewsAsync(NewsItem.Id);
            // Busy ends as soon as the call returns, whatever the outcome.
            IsBusy = false;
            if (result != null && result.Success)
            {
                if (result.Result == null)
                {
                    return new NewsDto();
                }
                _actImage = result.Result.CoverImageUrl;
                ShareUrl = result.Result.WebUrl;
                ActTitle = result.Result.Title;
                // Counts above 10000 are shown in units of ten thousand, rounded to two decimals,
                // with the unit character appended. For example, 123456 becomes 12.35 plus the
                // suffix, while exactly 10000 falls to the else branch and shows as 10000.
                if (result.Result.Comments > 10000)
                {
                    CommentCount = $"{Math.Round(result.Result.Comments / 10000.0, 2)}万";
                }
                else
                {
                    // A count of zero shows a fixed label instead of the number.
                    CommentCount = result.Result.Comments == 0 ? "评论" : result.Result.Comments.ToString();
                }
                _newsDetail = result.Result;
                // Null-conditional access leaves AudioUrl null when the article has no related
                // unit or no playback.
                AudioUrl = _newsDetail.RelatedUnit?.Playback?.AmshlsV3URL;
                NewsItem.ImageUrl = _newsDetail.CoverImageUrl;
                ReadHistoryHelper.TrackPageLoad(NewsItem.Id, AppConstants.ItemType.News, ActTitle);
                return _newsDetail;
            }
            else
            {
                if (result == null)
                {
                    return new NewsDto();
                }
                // Errors are routed by kind: signed-out users are sent to login, and forbidden
                // content shows the membership description and link when a membership model is
                // present, otherwise the plain message. Any other error shows an alert with the
                // server message.
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                }
                else if (result.ErrorDto.Forbidden)
                {
                    if (result.ErrorDto.MembershipOutputModel != null)
                    {
                        await CommonHelper.Forbidden(this, result.ErrorDto.MembershipOutputModel.Description, result.ErrorDto.MembershipOutputModel.Link);
                    }
                    else
                    {
                        await CommonHelper.Forbidden(this, result.ErrorDto.ErrorMessage);
                    }
                }
                else
                {
                    await UserDialogsHelper.ShowAlertAsync(result.ErrorDto.ErrorMessage, null, TranslationHelper.Translate("OK"));
                }
            }
            return new NewsDto();
        }

        /// <summary>
        /// Returns null when offline, the speaker list on success, and an empty list on a failed
        /// result or on any exception, which is swallowed. Only a successful call updates the
        /// speakers field that ToSpeakerDetail reads.
        /// </summary>
        public async Task<List<SpeakerDto>> GetSpeakers()
        {
            if (!ConnectivityHelper.IsConnected)
            {
                return null;
            }

            try
            {
                var result = await _speakerService.GetSpeakers(NewsItem.Id, AppConstants.ItemType.News);
                if (result.Success)
                {
                    speakers = result.Result;
                    return speakers;
                }
            }
            catch
            {
            }

            return new List<SpeakerDto>();
        }

        /// <summary>
        /// Zero-based index of the next comment page to request; it advances only after a non-empty
        /// page.
        /// </summary>
        int pageIndex = 0;
        /// <summary>
        /// Loads the next comment page and sets LoadStatus from the outcome. Fewer than 20 items
        /// marks the end, 20 or more keeps load-more available, and a failed result or an exception
        /// gives the error state. Offline returns null; otherwise the server list is returned,
        /// which may itself be null.
        /// </summary>
        public async Task<List<CommentModel>> GetComments()
        {
            if (!ConnectivityHelper.IsConnected)
            {
                LoadStatus = AppConstants.LoadMoreStatus.StausEnd;
                return null;
            }
            List<CommentModel> comments = new List<CommentModel>();
            try
            {
                LoadStatus = AppConstants.LoadMoreStatus.StausLoading;
                ApiResult<List<CommentModel>> result = await _newsService.GetCommentsAsync(NewsItem.Id, pageIndex);
                if (result.Success)
                {
                    comments = result.Result;
                    if (comments != null && comments.Count > 0)
                    {
                        foreach (var item in comments)
                        {
                            // Missing publishers and avatars get defaults so every item has an
                            // avatar to bind; "default_user" is the same fallback used for new
                            // comments in ToCommentCommand.
                            item.Publisher ??= new Publisher();
                            item.Publisher.AvatarUrl = item.Publisher.AvatarUrl ?? "default_user";
                        }
                        pageIndex++;
                        if (comments.Count < 20)
                        {
                            LoadStatus = AppConstants.LoadMoreStatus.StausEnd;
                        }
                        else
                        {
                            LoadStatus = AppConstants.LoadMoreStatus.StausDefault;
                        }
                    }
                    else
                    {
                        // Because pageIndex counts only non-empty pages, an empty reply on the
                        // first or second request gives the end state. Once two pages have loaded,
                        // an empty reply gives the no-data state.
                        LoadStatus = pageIndex > 1 ? AppConstants.LoadMoreStatus.StausNodata : AppConstants.LoadMoreStatus.StausEnd;
                    }
                }
                else
                {
                    LoadStatus = AppConstants.LoadMoreStatus.StausError;
                }
            }
            catch (Exception)
            {
                LoadStatus = AppConstants.LoadMoreStatus.StausError;
            }
            return comments;
        }
        /// <summary>
        /// Last input returned by the comment page. It is kept when the user did not publish, or
        /// was offline, so reopening the editor pre-fills its title, and it is cleared just before
        /// a post is attempted.
        /// </summary>
        InputModel comment;
        public IMvxCommand ShareCommand
        {
            get
            {
                // In white-label apps with both a template and a cover, a poster is generated
                // first, with a deep link made of the in-app link prefix, the news start type and
                // the item id. Loading is hidden only when generation succeeds; on failure a toast
                // is shown. The share sheet then opens in every case with the cover, title and web
                // URL.
                return new MvxCommand(async () =>
                {
                    if (AppConstants.AppTemplate.IsWhiteLabelApp && !string.IsNullOrEmpty(VideoTemplate) && !string.IsNullOrEmpty(_actImage))
                    {
                        UserDialogsHelper.ShowLoading("生成中");
                        if (await AppConstants.DeviceService.CreatePoster(VideoTemplate, _actImage, ActTitle, $"{AppConstants.AppTemplate.InAppLink}{StartType.News}/{NewsItem.Id}"))
                        {
                            UserDialogsHelper.HideLoading();
                        }
                        else
                        {
                            UserDialogsHelper.ShowToast("海报生成失败，请稍后重试!");
                        }
                    }

                    AppConstants.DeviceService.Share(new ShareModel
                    {
                        ImageUrl = _actImage,
                        ShareTitle = ActTitle,
                        ShareLink = ShareUrl,
                        ShareType = ShareType.News,
                        VideoImage = _actImage
                    });
                });
            }
        }

        /// <summary>
        /// Requires login, then opens the comment input page and waits for its result. Only input
        /// returned with the publish type is posted. On success the method returns a locally built
        /// CommentModel carrying the current user's name, avatar and the current time. It returns
        /// null when not logged in, cancelled, not published, offline, or when posting fails.
        /// </summary>
        public async Task<CommentModel> ToCommentCommand()
        {
            if (!AppConstants.AppSettings.HasLogined)
            {
                await CommonHelper.Login("请先登录");
                return null;
            }
            InputModel input = await _navigationService.Navigate<InputCommentViewModel, InputModel, InputModel>(new InputModel
            {
                InputType = AppConstants.InputType.Comment,
                Title = comment?.Title
            });
            if (input == null)
            {
                return null;
            }
            comment = input;
            if (comment.InputType == AppConstants.InputType.Publish)
            {
                CommentModel model = new CommentModel
                {
                    CreationTime = DateTime.Now,
                    Publisher = new Publisher
                    {
                        AvatarUrl = AppConstants.AppSettings.UserImage ?? "default_user",
                        FullName = AppConstants.AppSettings.UserName
                    },
                    Content = comment.Title
                };
                if (!ConnectivityHelper.IsConnected)
                {
                    UserDialogsHelper.ShowAlert(TranslationHelper.Translate("NetworkError"));
                    return null;
                }
                comment = null;
                if (await PostComment(model.Content))
                {
                    // After a successful post only the no-data state changes, to end; any other
                    // load state is kept.
                    LoadStatus = LoadStatus == AppConstants.LoadMoreStatus.StausNodata ? AppConstants.LoadMoreStatus.StausEnd : LoadStatus;
                    return model;
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the MonkeyCache barrel entry "VideoTemplate" while it exists and has not expired.
        /// Otherwise it fetches images by the app's video key and caches any response that has at
        /// least one item, for one day. Only the first item's BlobURL is used, and only in
        /// white-label apps.
        /// </summary>
        private async Task GetVideoTemplateImage()
        {
            if (Barrel.Current.Exists("VideoTemplate") && !Barrel.Current.IsExpired("VideoTemplate"))
            {
                var result = Barrel.Current.Get<ApiResult<Services.Me.ImageDto>>("VideoTemplate");
                if (!string.IsNullOrWhiteSpace(result.Result.Items[0].BlobURL) && AppConstants.AppTemplate.IsWhiteLabelApp)
                {
                    VideoTemplate = result.Result.Items[0].BlobURL;
                }
                // A cache hit returns without a network call, even when it yields no template.
                return;
            }
            ApiResult<Services.Me.ImageDto> response = await _accountService.GetImagesAsync(AppConstants.AppTemplate.VideoKey);
            if (response != null && response.Success)
            {
                if (response.Result != null && response.Result.Items != null && response.Result.Items.Length > 0)
                {
                    Barrel.Current.Add("VideoTemplate", response, TimeSpan.FromDays(1));
                    if (!string.IsNullOrWhiteSpace(response.Result.Items[0].BlobURL) && AppConstants.AppTemplate.IsWhiteLabelApp)
                    {
                        VideoTemplate = response.Result.Items[0].BlobURL;
                    }
                }
            }
        }

        public IMvxCommand ToNewsAudioCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    // Marks the navigation so that the ViewDestroy raised while the audio page
                    // covers this one keeps the tracker running. Detail reads _newsDetail, so
                    // GetNewsDatails is expected to have completed first.
                    isNavigating = true;
                    _navigationService.Navigate<NewsAudioViewModel, NewsAudioModel>(new NewsAudioModel
                    {
                        Id = NewsItem.Id,
                        AudioUrl = AudioUrl,
                        Title = NewsItem.TitleText,
                        CoverImageUrl = NewsItem.ImageUrl,
                        Detail = _newsDetail.Content
                    });
                });
            }
        }

        /// <summary>
        /// Looks up the speaker in the list stored by GetSpeakers and returns quietly for an
        /// unknown id; the detail page receives the fields taken from that list.
        /// </summary>
        public void ToSpeakerDetail(int speakerId)
        {
            var speaker = speakers.Where(x => x.Id == speakerId).FirstOrDefault();
            if (speaker == null)
            {
                return;
            }

            _navigationService.Navigate<SpeakerDetailViewModel, SpeakerModel>(new SpeakerModel
            {
                Id = speakerId,
                SpeakerName = speaker.SpeakerName,
                SpeakerAvatarUrl = speaker.SpeakerAvatarUrl,
                SpeakerIntroduction = speaker.SpeakerIntroduction,
                Title = speaker.Title,
                Company = speaker.Company
            });
        }

        /// <summary>
        /// Posts the text for this news item, shows a success or failure toast at the bottom, and
        /// returns the service's success flag.
        /// </summary>
        public async Task<bool> PostComment(string content)
        {
            BaseErrorDto result = await _newsService.PostCommentAsync(NewsItem.Id, content);
            if (result.IsSucceed)
            {
                UserDialogsHelper.ShowToast("评论成功", Acr.UserDialogs.ToastPosition.Bottom);
            }
            else
            {
                UserDialogsHelper.ShowToast("评论失败，请稍后重试", Acr.UserDialogs.ToastPosition.Bottom);
            }
            return result.IsSucceed;
        }

        /// <summary>
        /// While navigating to the audio page, the base call receives viewFinishing unchanged,
        /// isNavigating is cleared for next time, and the tracker keeps running. Otherwise the base
        /// call receives false, the tracker stops, and IsNewsDetailDestroy is set.
        /// </summary>
        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing && isNavigating);
            if (isNavigating)
            {
                isNavigating = false;
                return;
            }
            _newsTrackerService.StopTracker(NewsItem.Id, AppConstants.ItemType.News);
            AppConstants.IsNewsDetailDestroy = true;
        }
    }
}
