/*
 * Hosts one video in an Android activity: an ExoPlayerLayout player above a tabbed ViewPager of
 * Forms pages (details, then comments, Q&A and subtitles as settings allow). OnCreate either takes
 * over a player already running (from a list or a floating window) or releases the shared player.
 * Init then builds the details tab and starts the info view model's loads, and
 * DataLoadingCompleted adds the other tabs and hands the video source to the player. Tab switches
 * load each tab's data lazily behind per-tab "changed" flags; ChangePlayerItem and ComplatedPay
 * reset those flags and reload the player. Player state is shared through the ExoPlayerManager,
 * ExoPlayerLayoutManager and FloatingWidgetService singletons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Forms.Platforms.Android.Views;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Google.Android.Material.Tabs;
using MvvmCross.Platforms.Android.Views;
using MvxStandardTemplate.Model;
using ExoPlayerVideo;
using ExoPlayerVideo.ExoPlayer;
using Android.Graphics;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using MvxStandardTemplate.Pages.Video;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Me;
using MvxStandardTemplate.Share;
using MvxStandardTemplate.ViewModels;
using AndroidX.Core.Content;
using Microsoft.AppCenter.Crashes;
using Fragment = AndroidX.Fragment.App.Fragment;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;

namespace MvxStandardTemplate.Droid.Pages
{
    [Activity(
        Label = "Video",
        Theme = "@style/MainTheme",
       WindowSoftInputMode = SoftInput.AdjustNothing,
                ScreenOrientation = ScreenOrientation.Portrait,
            ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.KeyboardHidden | global::Android.Content.PM.ConfigChanges.ScreenSize | global::Android.Content.PM.ConfigChanges.ScreenLayout | global::Android.Content.PM.ConfigChanges.SmallestScreenSize)]
    public class VideoDetailsPage : MvxActivity<VideoDetailViewModel>
    {
        /// <summary>
        /// True means the comments tab must reload the next time it is shown; GetComments clears it
        /// and ChangePlayerItem sets it again.
        /// </summary>
        private bool commentChanged = true;
        /// <summary>
        /// Same rule for the Q&amp;A tab; InitTabLayout also sets it when it inserts a new Q&amp;A
        /// page.
        /// </summary>
        private bool questionChanged = true;
        /// <summary>
        /// Same rule for the subtitles tab; ComplatedPay sets it only when the paid video has
        /// subtitles.
        /// </summary>
        private bool subtitleChanged = true;

        private ViewPager viewPager;
        private TabLayout tabLayout;
        private VideoInfoPage videoInfoPage;
        private VideoInfoViewModel videoInfoViewModel;
        private ExoPlayerLayout exoPlayerLayout;
        private VideoCommentPage videoCommentPage;
        private VideoCommentViewModel videoCommentViewModel;
        private VideoSubtitlePage videoSubtitlePage;
        private VideoSubtitleViewModel videoSubtitleViewModel;
        private VideoQuestionPage videoQuestionPage;
        private VideoQuestionViewModel videoQuestionViewModel;
        private Fragment videoQuestionFragment;
        /// <summary>
        /// The pager adapter keeps this same list instance, so adding, inserting or removing here
        /// followed by NotifyDataSetChanged changes the pager; its order must match the tab order.
        /// </summary>
        private List<Fragment> listFragment;
        /// <summary>
        /// True when this activity took over a playback that was already running, so
        /// DataLoadingCompleted keeps the current source and OnResume leaves the player alone.
        /// </summary>
        private bool fromList;
        private bool disableVideoComment;
        private bool allowInteraction;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.layout_video_details);
            // Copied once here; every later tab and page-selection decision reads these copies,
            // not the live settings.
            allowInteraction = AppConstants.AppSettings.AllowInteraction;
            disableVideoComment = AppConstants.AppSettings.DisableVideoComment;
            tabLayout = FindViewById<TabLayout>(Resource.Id.tabLayout);
            viewPager = FindViewById<ViewPager>(Resource.Id.viewpager);
            // Hidden until InitTabLayout has added the subtitles tab, so a details-only strip is
            // never shown.
            tabLayout.Visibility = ViewStates.Gone;
            exoPlayerLayout = FindViewById<ExoPlayerLayout>(Resource.Id.VideoPlay);
            exoPlayerLayout.HideDuration();
            exoPlayerLayout.SetVideoId(ViewModel.VideoId);
            exoPlayerLayout.VideoType = (int)LogType.LiveRoomVideo;
            //水印类型
            if (AppConstants.AppSettings.PlayerLogoType == PlayerLogoType.TenantLogo)
            {
                exoPlayerLayout.Watermark = AppConstants.AppSettings.TenantLogoUrl;
                exoPlayerLayout.WatermarkType = PlayerLogoType.TenantLogo.ToString();
            }
            else if (AppConstants.AppSettings.PlayerLogoType == PlayerLogoType.Phone)
            {
                exoPlayerLayout.Watermark = AppConstants.AppSettings.LastPhone;
                exoPlayerLayout.WatermarkType = PlayerLogoType.Phone.ToString();
            }
            // Runs the info view model's order command; that view model is only assigned in Init.
            exoPlayerLayout.ToConfrimOrderAction += () =>
            {
                videoInfoViewModel.ToConfimOrderCommand.Execute();
            };

            // Two cases count as taking over: opened from a list while the shared player view
            // exists, or a floating window is showing this same video.
            if (ViewModel.PlayInList && ExoPlayerManager.Instance.PlayerView != null)
            {
                fromList = true;
            }

            if (FloatingWidgetService.Instance.IsFloat && ExoPlayerLayoutManager.Instance.FirstFloor.VideoId == ViewModel.VideoId)
            {
                fromList = true;
            }

            // The floating window is removed in every case; when it showed this video, its
            // playback continues here.
            FloatingWidgetService.Instance.RemoveView();
            if (fromList)
            {
                if (ExoPlayerLayoutManager.Instance.FirstFloor != null)
                {
                    // The title is read from the previous layout before FirstFloor is replaced by
                    // this one.
                    exoPlayerLayout.SetVideoTitle(ExoPlayerLayoutManager.Instance.FirstFloor.VideoTitle);
                }
                ExoPlayerLayoutManager.Instance.FirstFloor = exoPlayerLayout;
                ExoPlayerManager.Instance.PlayerView.HideController();
                // Moves the shared player view into this layout and shows it as playing, then goes
                // full screen or shows the image widget.
                exoPlayerLayout.AddPlayerView();
                exoPlayerLayout.SetUIState((int)UiState.Playing);
                exoPlayerLayout.ClickToPause();
                if (ViewModel.FullScreen)
                {
                    exoPlayerLayout.FullVideo();
                }
                else
                {
                    ExoPlayerManager.Instance.HidePcvImgWidget(ViewStates.Visible);
                }
            }
            else
            {
                // Not a takeover, so the shared player is released and this page starts from its
                // own source later.
                ExoPlayerManager.Instance.ReleasePlayer();
            }

            try
            {
                // Init returns at its first await, so this catch only sees failures before that
                // point; Init has its own catch for the rest.
                Init();
                if ((int)Build.VERSION.SdkInt >= 23)
                {
                    // On API 23 and above, sets light status and navigation bar icons and a black
                    // status bar.
                    Window.DecorView.SystemUiVisibility = (StatusBarVisibility)(SystemUiFlags.LightStatusBar | SystemUiFlags.LightNavigationBar);
                    Window.SetStatusBarColor(global::Android.Graphics.Color.Black);
                }
            }
            catch (Exception e)
            {
                CommonHelper.TrackError("VideoDetailsPage.Init", e);
            }
        }

        private async void Init()
        {
            // After the 100 ms delay, OnCreate has already returned, so the tabs are built only
            // after the activity is created.
            await Task.Delay(100);
            try
            {
            // Only the details page is added here; the other tabs need the loaded video data and
            // come from InitTabLayout.
            listFragment = new List<Fragment>();
            videoInfoPage = new VideoInfoPage();
            tabLayout.AddTab(tabLayout.NewTab().SetText("详情"));
            var firstPage = PageExtensions.CreateSupportFragment(videoInfoPage, this);
            listFragment.Add(firstPage);

            // Only the visible fragment is resumed. An offscreen limit of 4 keeps every page
            // alive, since there are at most four tabs.
            PagerAdapter fragmentPagerAdapter = new PagerAdapter(SupportFragmentManager, FragmentStatePagerAdapter.BehaviorResumeOnlyCurrentFragment, listFragment);
            viewPager.OffscreenPageLimit = 4;
            viewPager.Adapter = fragmentPagerAdapter;
            tabLayout.ClearAnimation();
            // TabSelected and PageSelected drive each other, so ViewPager_PageSelected unhooks
            // TabSelected while it selects a tab.
            tabLayout.TabSelected += TabLayout_TabSelected;
            viewPager.PageSelected += ViewPager_PageSelected;
            //使用父视图的datacontext，避免重新获取模型

            videoInfoViewModel = (VideoInfoViewModel)videoInfoPage.ViewModel;
            videoInfoViewModel.ParentViewModel = ViewModel;
            // DataLoadingCompleted is the next step after the loads below; it builds the rest of
            // the tabs and sets the player source.
            videoInfoViewModel.ComplatedPayAction += ComplatedPay;
            videoInfoViewModel.ChangePlayerItemAction += ChangePlayerItem;
            videoInfoViewModel.DataLoadingCompletedAction += DataLoadingCompleted;

            ShareHelper.Instance.SaveImageToAlbumHandler += ShareHelper_SaveImageToAlbum;

            videoInfoViewModel.VideoListModel = ViewModel.VideoListModel;
            // These loads are not awaited here; Init finishes at once and the results arrive
            // through the view model's actions.
            videoInfoViewModel.IsBusy = true;
            // A positive PlaylistId loads section detail; otherwise the single video's details and
            // related videos load, plus the template image in both cases.
            if (ViewModel.VideoListModel.PlaylistId > 0)
                Task.WhenAll(videoInfoViewModel.GetSectionDetail(true), videoInfoViewModel.GetVideoTemplateImage());
            else
                Task.WhenAll(videoInfoViewModel.GetVideoDetails(ViewModel.VideoListModel.Id), videoInfoViewModel.GetRelatedVideos(), videoInfoViewModel.GetVideoTemplateImage());
            exoPlayerLayout.VideoPlaylistId = ViewModel.VideoListModel.PlaylistId;
            }
            catch (Exception e)
            {
                CommonHelper.TrackError("VideoDetailsPage.Init", e);
            }
        }

        /// <summary>
        /// Called after the subtitles tab is added, and opens the Q&amp;A tab without animation.
        /// The third guard matches the condition InitTabLayout uses to mark the Q&amp;A tab
        /// selected.
        /// </summary>
        private void GoQuestionTab()
        {
            if (!allowInteraction)
            {
                return;
            }
            if (!videoInfoViewModel.VideoListModel.EnableQA)
            {
                return;
            }
            if (ViewModel.VideoListModel == null || ViewModel.VideoListModel.Question == null)
            {
                return;
            }

            // The Q&A tab sits at index 2 with comments, at index 1 without. The three guards above
            // cover the cases where that tab is not created.
            viewPager.SetCurrentItem(listFragment.IndexOf(videoQuestionFragment), false);
        }

        /// <summary>
        /// Keeps the tab strip in step with the pager. It unhooks TabSelected while selecting, so
        /// the selection does not move the pager again.
        /// </summary>
        private void ViewPager_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {
            tabLayout.TabSelected -= TabLayout_TabSelected;
            tabLayout.GetTabAt(e.Position).Select();
            tabLayout.TabSelected += TabLayout_TabSelected;
            // Page 1 is Comments when comments are allowed; otherwise Q&A or Subtitles sits there.
            if (e.Position == 1)
            {
                if (allowInteraction && !disableVideoComment)
                {
                    // With comments allowed, the tabs are details 0, comments 1, Q&A 2, subtitles
                    // 3; without comments but with Q&A, they are details 0, Q&A 1, subtitles 2.
                    GetComments();
                }
                else if (videoQuestionFragment != null)
                {
                    GetQuestions();
                }
                else
                {
                    GetSubtitles();
                }
            }
            else if (e.Position == 2 && videoQuestionFragment != null && allowInteraction && !disableVideoComment)
            {
                GetQuestions();
            }
            else
            {
                // Every other position, including the details page at 0, reaches this branch, so
                // returning to details loads subtitles if they are still pending.
                GetSubtitles();
            }
        }

        /// <summary>
        /// Depends on videoCommentPage, which InitTabLayout creates. The flag is cleared before the
        /// await, so a second page selection during the load does not start another.
        /// </summary>
        private async void GetComments()
        {
            if (commentChanged)
            {
                commentChanged = false;
                if (videoCommentViewModel == null)
                {
                    videoCommentViewModel = (VideoCommentViewModel)videoCommentPage.ViewModel;
                }
                // Resets the list, empty state and footer before the fetch, so old comments never
                // show under the new video.
                videoCommentViewModel.IsShow = true;
                videoCommentViewModel.IsEmpty = false;
                videoCommentViewModel.FooterLabel = null;
                videoCommentViewModel.Comment.Clear();
                await videoCommentViewModel.GetComments(ViewModel.VideoListModel.Id);
            }
        }

        /// <summary>
        /// Loads the Q&amp;A list once per reset of questionChanged, using the info view model's
        /// current video id.
        /// </summary>
        private async void GetQuestions()
        {
            if (questionChanged)
            {
                questionChanged = false;
                // Stores the combined tab and pager height plus one, e.g. 120 + 1500 + 1 = 1621.
                CommonHelper.TabLayoutPosition = tabLayout.Height + viewPager.Height + 1;
                if (videoQuestionViewModel == null)
                {
                    videoQuestionViewModel = (VideoQuestionViewModel)videoQuestionPage.ViewModel;
                }
                videoQuestionViewModel.IsShow = true;
                videoQuestionViewModel.IsEmpty = false;
                videoQuestionViewModel.FooterLabel = null;
                // Copied from the info view model on each reload, so a change of video also
                // refreshes this value.
                videoQuestionViewModel.IsSpeaker = videoInfoViewModel.IsSpeaker;
                videoQuestionViewModel.AllQuestions.Clear();
                await videoQuestionViewModel.GetData(videoInfoViewModel.VideoListModel.Id);
            }
        }

        /// <summary>
        /// Rebuilds the language list from ViewModel.Subtitles and loads one track's text for the
        /// currently selected player subtitle.
        /// </summary>
        private async void GetSubtitles()
        {
            if (subtitleChanged)
            {
                subtitleChanged = false;
                if (videoSubtitleViewModel == null)
                {
                    videoSubtitleViewModel = (VideoSubtitleViewModel)videoSubtitlePage.ViewModel;
                }
                videoSubtitleViewModel.Subtitles.Clear();
                videoSubtitleViewModel.IsShow = true;
                videoSubtitleViewModel.IsEmpty = false;
                videoSubtitleViewModel.SubtitleContent.Clear();
                // With no subtitles, the empty view is shown. The flag stays false, so nothing is
                // rebuilt until ChangePlayerItem or ComplatedPay sets it again.
                if (ViewModel.Subtitles == null || ViewModel.Subtitles.Length == 0)
                {
                    videoSubtitleViewModel.ShowEmptyView("暂无字幕", "empty", true);
                    return;
                }
                foreach (var item in ViewModel.Subtitles)
                {
                    videoSubtitleViewModel.Subtitles.Add(new SubtitleLanguageModel { Id = item.Id, LanguageDisplay = item.LanguageDisplay });
                }
                // Removing before adding keeps a single subscription when this method runs again
                // after a reset.
                ExoPlayerManager.Instance.ChangeSubtitle -= ShareHelper_ChangeSubtitle;
                ExoPlayerManager.Instance.ChangeSubtitle += ShareHelper_ChangeSubtitle;
                // The player's subtitle index is one-based, and this list is zero-based: 3 gives
                // item 2, while 1 or 0 gives item 0.
                var currIndex = ExoPlayerManager.Instance.SelectedSubtitleIndex - 1 > 0 ? ExoPlayerManager.Instance.SelectedSubtitleIndex - 1 : 0;
                videoSubtitleViewModel.Subtitles[currIndex].Selected = true;
                videoSubtitleViewModel.ChangeVideoPosition -= VideoSubtitleViewModel_ChangeVideoPosition;
                videoSubtitleViewModel.ChangeVideoPosition += VideoSubtitleViewModel_ChangeVideoPosition;
                videoSubtitleViewModel.ChangeVideoSubtitle -= VideoSubtitleViewModel_ChangeVideoSubtitle;
                videoSubtitleViewModel.ChangeVideoSubtitle += VideoSubtitleViewModel_ChangeVideoSubtitle;
                await videoSubtitleViewModel.GetSubtitles(ViewModel.Subtitles[currIndex].Id, ViewModel.Subtitles[currIndex].LanguageDisplay);
            }
        }

        /// <summary>
        /// Player-side subtitle change; index 0 is ignored, and otherwise e - 1 picks the list
        /// item, e.g. 2 selects Subtitles[1].
        /// </summary>
        private async void ShareHelper_ChangeSubtitle(object sender, int e)
        {
            if (e == 0)
            {
                return;
            }
            await videoSubtitleViewModel.ChangeSubtitle(videoSubtitleViewModel.Subtitles[e - 1]);
        }

        /// <summary>
        /// Page-side subtitle choice sent to the player with one added, the inverse of
        /// ShareHelper_ChangeSubtitle; ignored while AllowPay is set.
        /// </summary>
        private void VideoSubtitleViewModel_ChangeVideoSubtitle(object sender, int e)
        {
            if (videoInfoViewModel.AllowPay)
                return;

            ExoPlayerManager.Instance.SelectSubtitle(e + 1);
        }

        /// <summary>
        /// Adds each missing page once, checked by its null field, in the order comments, Q&amp;A,
        /// subtitles; called from both DataLoadingCompleted and ChangePlayerItem.
        /// </summary>
        private void InitTabLayout()
        {
            if (allowInteraction && !disableVideoComment && videoCommentPage == null)
            {
                //初始化评论页面
                videoCommentPage = new VideoCommentPage();
                var commentFragment = PageExtensions.CreateSupportFragment(videoCommentPage, this);
                listFragment.Add(commentFragment);
                tabLayout.AddTab(tabLayout.NewTab().SetText("评论"));
            }

            if (allowInteraction && videoInfoViewModel.VideoListModel.EnableQA && videoQuestionPage == null)
            {
                //初始化问答页面
                videoQuestionPage = new VideoQuestionPage();
                videoQuestionFragment = PageExtensions.CreateSupportFragment(videoQuestionPage, this);
                // When subtitles already exist, Q&A is inserted just before them: [details,
                // comments, subtitles] becomes [details, comments, Q&A, subtitles], and the tab
                // goes to index Count - 2 = 2.
                if (videoSubtitlePage != null)
                {
                    questionChanged = true;
                    listFragment.Insert(listFragment.Count - 1, videoQuestionFragment);
                    viewPager.Adapter.NotifyDataSetChanged();
                    // The last argument marks the new tab selected when the video carries a
                    // Question.
                    tabLayout.AddTab(tabLayout.NewTab().SetText("问答"), listFragment.Count - 2, ViewModel.VideoListModel.Question != null);
                }
                else
                {
                    listFragment.Add(videoQuestionFragment);
                    // TabSelected is unhooked so a selected new tab does not move the pager yet;
                    // GoQuestionTab does that after the subtitles page is added and the adapter
                    // notified.
                    tabLayout.TabSelected -= TabLayout_TabSelected;
                    tabLayout.AddTab(tabLayout.NewTab().SetText("问答"), ViewModel.VideoListModel.Question != null);
                    tabLayout.TabSelected += TabLayout_TabSelected;
                }
            }

            // Created only on the first call; afterwards later calls can only insert or keep Q&A
            // before it.
            if (videoSubtitlePage == null)
            {
                //初始化字幕
                videoSubtitlePage = new VideoSubtitlePage();
                tabLayout.AddTab(tabLayout.NewTab().SetText("字幕"));
                var subtitleFragment = PageExtensions.CreateSupportFragment(videoSubtitlePage, this);
                listFragment.Add(subtitleFragment);

                viewPager.Adapter.NotifyDataSetChanged();
                tabLayout.Visibility = ViewStates.Visible;
                GoQuestionTab();

            }
        }

        /// <summary>
        /// Seeks the player to a position from the subtitles page, ignored while AllowPay is set;
        /// the double is cut to a long, e.g. 12500.7 becomes 12500.
        /// </summary>
        private void VideoSubtitleViewModel_ChangeVideoPosition(object sender, double e)
        {
            if (videoInfoViewModel.AllowPay)
                return;
            ExoPlayerManager.Instance.SetExoPlayWhenRead(true);
            // If the player is not already playing, the pause icon is shown, the play icon hidden
            // and the layout state set to Playing before the seek.
            if (ExoPlayerLayoutManager.Instance.FirstFloor.UiState != (int)UiState.Playing)
            {
                ExoPlayerManager.Instance.HidePcvImgPause(ViewStates.Visible);
                ExoPlayerManager.Instance.HidePcvImgPlay(ViewStates.Invisible);
                ExoPlayerLayoutManager.Instance.FirstFloor.SetUIState((int)UiState.Playing);
            }
            ExoPlayerManager.Instance.SimpleExoPlayer?.SeekTo((long)e);
        }

        /// <summary>
        /// The tabs are built for every load; the player source is only set when this page owns the
        /// playback.
        /// </summary>
        private async void DataLoadingCompleted()
        {

            InitTabLayout();
            if (fromList)
            {
                // A taken-over player already plays the right video, so its source is left as it
                // is.
                return;
            }
            if (videoInfoViewModel.VideoListModel.IsAudioOnly)
            {
                // Audio-only videos show the cover image, turned into a bitmap, as the player
                // artwork.
                var img = await CommonHelper.ImgUrlToBitmap(videoInfoViewModel.VideoListModel.VideoImage);
                exoPlayerLayout.DefaultArtwork = img;
            }
            exoPlayerLayout.IsAudioOnly = videoInfoViewModel.VideoListModel.IsAudioOnly;
            exoPlayerLayout.IsTrySeeLink = videoInfoViewModel.IsTrySeeLink;
            // Copies the loaded video into the page view model, which SetPlayerSource reads next.
            ViewModel.VideoId = videoInfoViewModel.VideoListModel.Id;
            ViewModel.VideoUrl = videoInfoViewModel.VideoListModel.VideoUrl;
            ViewModel.VideoTitle = videoInfoViewModel.VideoListModel.LivingTile;
            ViewModel.VideoImage = videoInfoViewModel.VideoListModel.VideoImage;
            ViewModel.VideoLength = videoInfoViewModel.VideoListModel.VideoLength;
            //购买状态拿不到当前视频播放地址，需要点击试看，此时获取地址初始化字幕。
            if (!videoInfoViewModel.AllowPay)
            {
                ViewModel.Subtitles = videoInfoViewModel.VideoListModel.Subtitles;
                ViewModel.VmapAddress = videoInfoViewModel.VideoListModel.VmapAddress;
            }
            if (videoInfoViewModel.Events != null)
            {
                // The flag is set when any LeadEvent is not yet submitted; it is only ever set
                // here, never cleared.
                var leadEvent = videoInfoViewModel.Events.Where(x => x.Discriminator == "LeadEvent").ToList();
                if (leadEvent?.Count > 0)
                {
                    foreach (var item in leadEvent)
                    {
                        if (!item.Submitted)
                        {
                            exoPlayerLayout.HasTimeLineLeadEvent = true;
                            break;
                        }
                    }
                }
            }
            SetPlayerSource();
            // Starts from the model's WatchLength, unlike the other start calls, which pass no
            // position.
            exoPlayerLayout.ClickToStart(ViewModel.VideoListModel.WatchLength);
        }

        /// <summary>
        /// Hands the video the view model now holds (stream, cover, title, subtitles, ad tag) to the
        /// player.
        /// </summary>
        private void SetPlayerSource()
        {
            exoPlayerLayout.SetUrl(ViewModel.VideoUrl);
            exoPlayerLayout.SetImageUrl(ViewModel.VideoImage);
            exoPlayerLayout.SetVideoTitle(ViewModel.VideoTitle);
            exoPlayerLayout.SetSubtitles(ViewModel.Subtitles);
            exoPlayerLayout.SetAds(ViewModel.VmapAddress);
        }

        /// <summary>
        /// Switches the player to another item chosen in the details page and marks all three tabs
        /// for reload.
        /// </summary>
        private async void ChangePlayerItem(VideoListModel item)
        {
            // Only resets when not already in Preview, so a repeated change keeps its current
            // preview state.
            if (exoPlayerLayout.UiState != (int)UiState.Preview)
            {
                exoPlayerLayout.EventPreparePlay();
                exoPlayerLayout.SetVideoTitle(item.LivingTile);
                exoPlayerLayout.SetUIState((int)UiState.Preview);
                ViewModel.VideoId = item.Id;
                ViewModel.VideoTitle = item.LivingTile;
                ViewModel.VideoImage = item.VideoImage;
                ViewModel.VideoLength = item.VideoLength;
                commentChanged = questionChanged = subtitleChanged = true;
            }
            // Adds any tabs the new item enables before the Q&A removal below.
            InitTabLayout();
            // The new item has Q&A turned off, so the Q&A tab and its fragment are
            // dropped. The pages are nulled so InitTabLayout can rebuild them later.
            if (!videoInfoViewModel.VideoListModel.EnableQA && videoQuestionFragment != null)
            {
                // The tab index is taken before the fragment leaves the list, because IndexOf
                // would return -1 afterwards.
                tabLayout.RemoveTabAt(listFragment.IndexOf(videoQuestionFragment));
                listFragment.Remove(videoQuestionFragment);
                viewPager.OffscreenPageLimit = 4;
                viewPager.Adapter.NotifyDataSetChanged();
                videoQuestionPage = null;
                videoQuestionFragment = null;
            }
            ViewModel.VideoListModel = item;
            // With no URL, the play icon is hidden and no source is set, so nothing can start.
            if (string.IsNullOrWhiteSpace(item.VideoUrl))
            {
                exoPlayerLayout.HidePlayIcon();
                return;
            }
            if (item.IsAudioOnly)
            {
                var img = await CommonHelper.ImgUrlToBitmap(item.VideoImage);
                exoPlayerLayout.DefaultArtwork = img;
            }
            if (videoInfoViewModel.Events != null)
            {
                var leadEvent = videoInfoViewModel.Events.Where(x => x.Discriminator == "LeadEvent").ToList();
                if (leadEvent?.Count > 0)
                {
                    foreach (var leadItem in leadEvent)
                    {
                        if (!leadItem.Submitted)
                        {
                            exoPlayerLayout.HasTimeLineLeadEvent = true;
                            break;
                        }
                    }
                }
            }
            // Prepares the new source in a paused-prepared state, then starts it with no saved
            // position.
            exoPlayerLayout.SetUIState((int)UiState.PausePrepared);
            exoPlayerLayout.IsAudioOnly = item.IsAudioOnly;
            exoPlayerLayout.IsTrySeeLink = videoInfoViewModel.IsTrySeeLink;
            exoPlayerLayout.SetUrl(item.VideoUrl);
            exoPlayerLayout.SetSubtitles(item.Subtitles);
            exoPlayerLayout.SetAds(item.VmapAddress);
            exoPlayerLayout.ClickToStart();
        }

        /// <summary>
        /// Reloads the player after payment with the full video data, including the subtitles and
        /// ad address that DataLoadingCompleted skips while AllowPay is set.
        /// </summary>
        private async void ComplatedPay(string videoUrl)
        {
            ViewModel.VideoId = videoInfoViewModel.VideoListModel.Id;
            ViewModel.VideoUrl = videoInfoViewModel.VideoListModel.VideoUrl;
            ViewModel.VideoTitle = videoInfoViewModel.VideoListModel.LivingTile;
            ViewModel.VideoImage = videoInfoViewModel.VideoListModel.VideoImage;
            ViewModel.VideoLength = videoInfoViewModel.VideoListModel.VideoLength;
            ViewModel.Subtitles = videoInfoViewModel.VideoListModel.Subtitles;
            ViewModel.VmapAddress = videoInfoViewModel.VideoListModel.VmapAddress;
            // The subtitles tab reloads on its next showing only when the paid video has
            // subtitles.
            subtitleChanged = (ViewModel.Subtitles != null && ViewModel.Subtitles.Length > 0);
            exoPlayerLayout.IsAudioOnly = videoInfoViewModel.VideoListModel.IsAudioOnly;
            if (exoPlayerLayout.IsAudioOnly)
            {
                var img = await CommonHelper.ImgUrlToBitmap(videoInfoViewModel.VideoListModel.VideoImage);
                exoPlayerLayout.DefaultArtwork = img;
            }
            // The full video now plays, so the trial flag is cleared before the source is set.
            exoPlayerLayout.IsTrySeeLink = false;
            SetPlayerSource();
            exoPlayerLayout.EventPreparePlay();
            exoPlayerLayout.ClickToStart();
        }

        /// <summary>
        /// Before copying the image, storage permissions are checked on API 23 and above. If any is
        /// missing, they are requested with code 1000 and OnRequestPermissionsResult finishes the
        /// copy.
        /// </summary>
        private void ShareHelper_SaveImageToAlbum(object sender, EventArgs e)
        {
            try
            {
                if ((int)Android.OS.Build.VERSION.SdkInt >= 23)
                {
                    List<string> permissionList = new List<string>();
                    //如果没有获取相关权限
                    if (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.ReadExternalStorage) != Permission.Granted)
                    {
                        permissionList.Add(Android.Manifest.Permission.ReadExternalStorage);//添加到未获取权限列表
                    }
                    if (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.WriteExternalStorage) != Permission.Granted)
                    {
                        permissionList.Add(Android.Manifest.Permission.WriteExternalStorage);//添加到未获取权限列表
                    }

                    //申请权限
                    if (permissionList.Count > 0)
                    {
                        RequestPermissions(permissionList.ToArray(), 1000);
                        return;
                    }
                }

                FileHelper.Instance.CopyFile(null, null);
            }
            catch
            {
            }
        }

        /// <summary>
        /// With four tabs, index 3 is subtitles; it is refused while no video URL is known, the tab
        /// of the current page is selected again and a toast is shown.
        /// </summary>
        private void TabLayout_TabSelected(object sender, TabLayout.TabSelectedEventArgs e)
        {
            if (tabLayout.TabCount == 4 && e.Tab.Position == 3 && string.IsNullOrEmpty(ViewModel.VideoUrl))
            {
                tabLayout.GetTabAt(viewPager.CurrentItem).Select();
                Toast.MakeText(this, "字幕加载中，请稍后", ToastLength.Short).Show();
                return;
            }
            viewPager.SetCurrentItem(e.Tab.Position, false);
        }

        /// <summary>
        /// After 500 ms, the shared pause handling runs, told whether no activities are active at
        /// that moment.
        /// </summary>
        protected override async void OnPause()
        {
            base.OnPause();
            await Task.Delay(500);
            ExoPlayerLayoutManager.Instance.HandlePausingUI(MainApplication.ActivityCount == 0);
        }

        protected override void OnResume()
        {
            base.OnResume();
            try
            {
                // Details are fetched again on every resume once loading has begun; the task is
                // not awaited.
                if (videoInfoViewModel != null && ViewModel.VideoListModel != null)
                {
                    videoInfoViewModel.GetVideoDetails(ViewModel.VideoListModel.Id);
                }
                AppConstants.BackAfterLoggedIn = false;
                // A taken-over or floating playback keeps running as it is.
                if (fromList || FloatingWidgetService.Instance.IsFloat)
                    return;

                if (ExoPlayerManager.Instance.SimpleExoPlayer == null)
                {
                    return;
                }
                // In background play, only the notification is cancelled; otherwise a video that
                // has not completed is paused.
                if (ExoPlayerSettings.Instance.EnableBackgroundPlay && ExoPlayerSettings.Instance.IsInBackgroundPlay)
                {
                    ExoPlayerLayoutManager.Instance.CancelNotification();
                }
                else if (exoPlayerLayout.UiState != (int)UiState.Completed)
                {
                    ExoPlayerLayoutManager.Instance.FirstFloor.ClickToPause();
                }
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // The singletons hold these handlers, so they are removed here to stop calls into a
            // destroyed activity.
            ExoPlayerManager.Instance.ChangeSubtitle -= ShareHelper_ChangeSubtitle;
            ShareHelper.Instance.SaveImageToAlbumHandler -= ShareHelper_SaveImageToAlbum;
        }

        public override bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // Back is consumed here; QuitPlayback handles leaving, and the base class never sees
            // the key.
            if (keyCode == Keycode.Back)
            {
                ExoPlayerLayoutManager.Instance.QuitPlayback();
                return true;
            }
            return base.OnKeyDown(keyCode, e);
        }

        protected override void OnActivityResult(int requestCode, Android.App.Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Code 10 returns from the floating-window permission screen; the result is saved in
            // settings.
            if (requestCode == 10)
            {
                var check = ExoPlayerVideo.Utils.CheckFloatWindowPermission();
                AppConstants.AppSettings.EnabledFloatinPlay = check;
                if (check)
                {
                    FloatingWidgetService.Instance.AddView();
                    // With permission, the floating view is added, and the page closes unless
                    // IsEnterFloatWidget is set.
                    if (FloatingWidgetService.Instance.IsEnterFloatWidget)
                        return;
                    OnBackPressed();
                }
                else
                {
                    FloatingWidgetService.Instance.IsEnterFloatWidget = false;
                }
            }
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            // Code 1000 matches the storage request in ShareHelper_SaveImageToAlbum.
            if (requestCode == 1000)
            {
                //如果权限被允许的话
                if (grantResults != null && grantResults.Length > 0 && grantResults[0] == Permission.Granted)
                {
                    FileHelper.Instance.CopyFile(null, null);
                }
                else
                {
                    Toast.MakeText(global::Android.App.Application.Context, "此功能需要存储权限", ToastLength.Short).Show();
                }
            }
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        private void of()
        {
            videoInfoViewModel.ToConfimOrderCommand.Execute();
        }

        /// <summary>
        /// A pager over the page's shared fragment list; Count and GetItem read that list as it is
        /// at each call.
        /// </summary>
        private class PagerAdapter : FragmentStatePagerAdapter
        {
            // 这里的数据和mFragmentManager从外部传入（见Adapter构造方法）
            private readonly List<Fragment> lstFragment;

            public PagerAdapter(FragmentManager fm, int behavior, List<Fragment> list) : base(fm, behavior)
            {
                lstFragment = list;
            }

            public override int Count => lstFragment.Count;// Fragment数量

            public override Fragment GetItem(int position)
            {
                return lstFragment[position];
            }

            /// <summary>
            /// -2 is POSITION_NONE, so after NotifyDataSetChanged every page is rebuilt; this is
            /// needed because Q&amp;A is inserted and removed mid-list.
            /// </summary>
            public override int GetItemPosition(Java.Lang.Object @object)
            {
                return -2;
            }
        }
    }
}
