/*
 * Hosts the live-stream detail screen: an ExoPlayerLayout at the top and a ViewPager of fragments
 * below, with a TabLayout that stays hidden unless more than one fragment ends up in the pager.
 * OnCreate configures the player and then either adopts the floating-window player, when it is
 * showing this same live id, or releases the shared player before starting Init. Init builds the
 * info fragment, waits for its view model to load, and then adds chat, Q&A and quiz fragments
 * according to the loaded flags. The info view model drives playback through the PlayVideo and
 * ChangePlayerItem callbacks, and the other pages' view models are loaded the first time their
 * page is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using AndroidX.Fragment.App;
using FFImageLoading.Forms.Platform;
using Google.Android.Material.Tabs;
using MvvmCross.Commands;
using static Android.Views.ViewGroup;
using static Android.Widget.TextView;
using AndroidX.Core.Content;
using MvxStandardTemplate.Droid.Helpers;
using FFImageLoading;
using MvxStandardTemplate.Pages.Live;
using MvxStandardTemplate.Model;
using Android.Text;
using MvxStandardTemplate.Pages.Video;
using MvxStandardTemplate.ViewModels;
using MvxStandardTemplate.Share;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Platform.Android;
using MvvmCross;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Me;
using static MvvmCross.Platforms.Android.Binding.Views.MvxRadioGroup;
using Com.Google.Android.Exoplayer2.Video;
using Android.Content.Res;
using ExoPlayerVideo;
using ExoPlayerVideo.ExoPlayer;
using MvvmCross.Platforms.Android.Views;

namespace MvxStandardTemplate.Droid.Pages
{
    [Activity(Label = "Live", Theme = "@style/MainTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.ScreenLayout | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.SmallestScreenSize)]
    public class LiveDetailPage : MvxActivity<LiveDetailViewModel>
    {
        /// <summary>
        /// liveInfoViewModel is set early in Init; the other three stay null until their page is
        /// first shown, and ViewPager_PageSelected uses that null as its first-visit test.
        /// </summary>
        LiveChatViewModel liveChatViewModel;
        LiveInfoViewModel liveInfoViewModel;
        LiveQuizViewModel liveQuizViewModel;
        VideoQuestionViewModel questionViewModel;

        /// <summary>
        /// Each page is created in Init only when its feature is enabled, so a null page here means
        /// its tab was never added.
        /// </summary>
        LiveChatPage liveChatPage;
        LiveInfoPage liveInfoPage;
        LiveQuizPage liveQuizPage;
        VideoQuestionPage videoQuestionPage;

        AndroidX.ViewPager.Widget.ViewPager viewPager;
        Google.Android.Material.Tabs.TabLayout tabLayout;

        KeyboardUtil keyboardUtil;

        ExoPlayerLayout exoPlayerLayout;

        /// <summary>
        /// True when this activity took over a player that was already floating for the same live
        /// id; PlayVideo then returns early so the stream that is already playing is not restarted.
        /// </summary>
        bool isShowFloatWindow = false;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.page_live_details);

            ShareHelper.Instance.SaveImageToAlbumHandler += ShareHelper_SaveImageToAlbum;

            // Enabled here and disabled again in OnDestroy.
            keyboardUtil = new KeyboardUtil(this, FindViewById(Resource.Id.rootview));

            keyboardUtil.Enable();

            tabLayout = FindViewById<TabLayout>(Resource.Id.lcv_live_tabs);

            viewPager = FindViewById<ViewPager>(Resource.Id.viewpager);

            tabLayout.TabSelected += TabLayout_TabSelected;

            viewPager.PageSelected += ViewPager_PageSelected;
            // The tab strip starts hidden; Init shows it only when more than one fragment exists.
            tabLayout.Visibility = ViewStates.Gone;

            exoPlayerLayout = FindViewById<ExoPlayerLayout>(Resource.Id.playerView);

            exoPlayerLayout.HideDuration();

            exoPlayerLayout.HidePlayIcon();

            exoPlayerLayout.VideoType = (int)VideoType.Live;

            exoPlayerLayout.PlayEnd += PlayEnd;

            // The watermark is either the tenant logo URL or the last phone number; any other
            // PlayerLogoType leaves the watermark unset.
            if (AppConstants.AppSettings.PlayerLogoType == PlayerLogoType.TenantLogo)
            {
                exoPlayerLayout.Watermark = AppConstants.AppSettings.TenantLogoUrl;

                exoPlayerLayout.WatermarkType = PlayerLogoType.TenantLogo.ToString();
            }
            else if (AppConstants.AppSettings.PlayerLogoType == PlayerLogoType.MobilePhone)
            {
                exoPlayerLayout.Watermark = AppConstants.AppSettings.LastPhone;

                exoPlayerLayout.WatermarkType = PlayerLogoType.MobilePhone.ToString();
            }

            // Adoption needs both conditions: a floating window is active and the manager's
            // FirstFloor layout is playing this page's LiveId.
            if (FloatingWidgetService.Instance.IsFloat && ExoPlayerLayoutManager.Instance.FirstFloor.VideoId == ViewModel.LiveId)
            {
                isShowFloatWindow = true;
            }

            // RemoveView runs in both branches, before the floating player is either adopted or
            // released.
            FloatingWidgetService.Instance.RemoveView();

            if (isShowFloatWindow)
            {
                // Strips the "(format=mpd-time-cmaf)" suffix that PlayVideo and ChangePlayerItem
                // append, so ViewModel.LiveUrl holds the bare URL, e.g.
                // "a.mpd(format=mpd-time-cmaf)" becomes "a.mpd"; a null VideoUrl gives a null url
                // through the ?. operator.
                var url = ExoPlayerLayoutManager.Instance.FirstFloor.VideoUrl?.Split("(format=mpd-time-cmaf)")[0];

                ViewModel.LiveListModel.LiveImage = ExoPlayerLayoutManager.Instance.FirstFloor.VideoImage;

                ViewModel.LiveListModel.Id = ExoPlayerLayoutManager.Instance.FirstFloor.VideoId;

                ViewModel.LiveUrl = url;

                // The old FirstFloor values must be copied out above before this line, because
                // from here on FirstFloor refers to this page's layout.
                ExoPlayerLayoutManager.Instance.FirstFloor = exoPlayerLayout;

                ExoPlayerManager.Instance.PlayerView.HideController();

                exoPlayerLayout.AddPlayerView();

                exoPlayerLayout.SetUIState((int)UIState.UIStateFloatingPlay);

                exoPlayerLayout.ClickToPause();

                ExoPlayerManager.Instance.SetExoPlayWhenRead(true);
            }
            else
            {
                // Without a matching floating player, the shared player is released so this page
                // starts from a fresh one.
                ExoPlayerManager.Instance.ReleasePlayer();
            }

            // Init returns at its first await, so this catch covers only Init's synchronous start
            // and the status bar setup that follows it.
            try
            {
                Init();

                if ((int)Android.OS.Build.VERSION.SdkInt >= 23)
                {
                    this.Window.DecorView.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.LayoutStable;
                    this.Window.SetStatusBarColor(Android.Graphics.Color.Black);
                }
            }
            catch (Exception ex)
            {
                CommonHelper.TrackError("LiveDetailPage Init", ex);
            }
        }

        /// <summary>
        /// Shows the info page in the pager first, then awaits its LoadData, because the flags that
        /// decide which further tabs exist (EnabledChat, EnableQA, QuizCollectionId) come from that
        /// load.
        /// </summary>
        async void Init()
        {
            await Task.Delay(100);

            liveInfoPage = new LiveInfoPage();

            liveInfoViewModel = (LiveInfoViewModel)liveInfoPage.ViewModel;

            liveInfoViewModel.ParentVideModel = ViewModel;

            liveInfoViewModel.PlayVideo += PlayVideo;

            liveInfoViewModel.ChangePlayerItemAction += ChangePlayerItem;

            liveInfoViewModel.LiveListModel = ViewModel.LiveListModel;

            liveInfoViewModel.PlayingUrl = ViewModel.LiveUrl;

            AndroidX.Fragment.App.Fragment videoQuestionFragment = null;

            List<AndroidX.Fragment.App.Fragment> fragments = new List<AndroidX.Fragment.App.Fragment>();

            var liveInfoFragment = liveInfoPage.CreateSupportFragment(this);

            fragments.Add(liveInfoFragment);

            // The adapter keeps the same list instance, so fragments appended to it after the load
            // appear once NotifyDataSetChanged is called below.
            PagerAdapter adapter = new PagerAdapter(SupportFragmentManager, FragmentPagerAdapter.BehaviorResumeOnlyCurrentFragment, fragments);

            // There are at most four pages (info, chat, Q&A, quiz), so a limit of 4 keeps every
            // page created while the user switches tabs.
            viewPager.OffscreenPageLimit = 4;

            viewPager.Adapter = adapter;

            await liveInfoViewModel.LoadData();

            ViewModel.LiveImage = liveInfoViewModel.LiveListModel.LiveImage;

            if (AppConstants.AppSettings.AllowInteraction)
            {

                // The chat tab needs both the live's EnabledChat flag and a logged-in user; Q&A
                // and quiz below do not check login.
                if (liveInfoViewModel.LiveListModel.EnabledChat && AppConstants.AppSettings.HasLogined)
                {
                    tabLayout.AddTab(tabLayout.NewTab().SetText("聊天"));

                    liveChatPage = new LiveChatPage();

                    var fragment = liveChatPage.CreateSupportFragment(this);

                    fragments.Add(fragment);
                }

                if (liveInfoViewModel.LiveListModel.EnableQA)
                {
                    tabLayout.AddTab(tabLayout.NewTab().SetText("问答"));

                    videoQuestionPage = new VideoQuestionPage();

                    videoQuestionFragment = videoQuestionPage.CreateSupportFragment(this);

                    fragments.Add(videoQuestionFragment);
                }

                // The quiz tab appears only for a positive QuizCollectionId; zero or negative
                // means no quiz.
                if (liveInfoViewModel.QuizCollectionId > 0)
                {
                    tabLayout.AddTab(tabLayout.NewTab().SetText("问卷"));

                    liveQuizPage = new LiveQuizPage();

                    var fragment = liveQuizPage.CreateSupportFragment(this);

                    fragments.Add(fragment);
                }
            }

            // With only the info fragment, the tabs stay hidden and that page shows alone.
            if (fragments.Count > 1)
            {
                tabLayout.Visibility = ViewStates.Visible;

                FindViewById(Resource.Id.lcv_live_titlepanel).Visibility = ViewStates.Visible;

                // Inserting the details tab at index 0 after the others makes tab positions match
                // fragment indices, e.g. with chat and quiz enabled the fragments are [info, chat,
                // quiz] and the tabs are [详情, 聊天, 问卷].
                tabLayout.AddTab(tabLayout.NewTab().SetText("详情"), 0, true);

                viewPager.Adapter.NotifyDataSetChanged();
            }

            // Continuing requires AllowInteraction and EnableQA, which together guarantee that
            // videoQuestionFragment was added, so the IndexOf calls below find it.
            if (!AppConstants.AppSettings.AllowInteraction || !liveInfoViewModel.LiveListModel.EnableQA || ViewModel.LiveListModel == null || ViewModel.LiveListModel.Question == null)
            {
                return;
            }

            // Switches to the Q&A page without animation, waits one second, then opens the
            // question detail with a copy of the question's fields.
            tabLayout.GetTabAt(fragments.IndexOf(videoQuestionFragment)).Select();

            viewPager.SetCurrentItem(fragments.IndexOf(videoQuestionFragment), false);

            await Task.Delay(1000);

            await AppConstants.NavigationService.Navigate<VideoQuestionDetailViewModel, QuestionModel>(new QuestionModel()
            {
                Id = ViewModel.LiveListModel.Question.Id,
                Voted = ViewModel.LiveListModel.Question.Voted,
                Title = ViewModel.LiveListModel.Question.Title,
                Details = ViewModel.LiveListModel.Question.Details,
                VoteCount = ViewModel.LiveListModel.Question.VoteCount,
                AnswersCount = ViewModel.LiveListModel.Question.AnswersCount,
                FullName = ViewModel.LiveListModel.Question.FullName,
                AvatarUrl = ViewModel.LiveListModel.Question.AvatarUrl,
                CreationTime = ViewModel.LiveListModel.Question.CreationTime,
                ResponderId = ViewModel.LiveListModel.Question.ResponderId
            });
        }

        /// <summary>
        /// Reports the end of playback to the info view model with the suffix stripped from the
        /// URL; any exception, such as a null VideoUrl or an info view model that is not set yet,
        /// is swallowed.
        /// </summary>
        void PlayEnd()
        {
            try
            {
                liveInfoViewModel.PlayEnded?.Invoke(exoPlayerLayout.VideoUrl.Split("(format=mpd-time-cmaf)")[0]);
            }
            catch
            {

            }
        }

        /// <summary>
        /// A blank URL or a true isLead shows the load-failed state instead of playing anything.
        /// </summary>
        void PlayVideo(string liveUrl, bool isLead, DateTime? startTime, Subtitle[] subtitles)
        {

            if (string.IsNullOrWhiteSpace(liveUrl) || isLead)
            {
                exoPlayerLayout.UiStateLoadFailed();

                return;
            }

            if (isShowFloatWindow)
            {
                return;
            }

            ViewModel.LiveUrl = liveUrl;

            long liveTime = 0;

            // liveTime is the whole number of seconds since startTime, e.g. a start at 10:00:00
            // with the clock at 10:02:30 gives 150, and ClickToStart receives it; without a start
            // time IsLive is left unchanged and playback starts at 0.
            if (startTime != null && startTime.Value > DateTime.MinValue)
            {
                exoPlayerLayout.IsLive = true;

                liveTime = long.Parse(((int)DateTime.Now.Subtract((DateTime)startTime).TotalSeconds).ToString());
            }

            // The Contains check appends the suffix only once, so a URL that already carries it is
            // not doubled.
            if (!string.IsNullOrWhiteSpace(liveUrl) && !liveUrl.Contains("format=mpd-time-cmaf"))
            {
                liveUrl += "(format=mpd-time-cmaf)";
            }

            exoPlayerLayout.SetUrl(liveUrl);

            exoPlayerLayout.SetSubtitles(subtitles);

            exoPlayerLayout.ClickToStart(liveTime);
        }

        /// <summary>
        /// Switches the player to another item: LiveId and LiveUrl take the model's unsuffixed
        /// values, the UI is reset to normal and playback starts from 0.
        /// </summary>
        void ChangePlayerItem(VideoListModel model, bool isLive, Subtitle[] subtitles)
        {
            ViewModel.LiveId = model.Id;

            ViewModel.LiveUrl = model.VideoUrl;

            exoPlayerLayout.IsLive = isLive;

            exoPlayerLayout.SetVideoId(model.Id);

            var url = model.VideoUrl;

            if (!string.IsNullOrWhiteSpace(url) && !url.Contains("format=mpd-time-cmaf"))
            {
                url += "(format=mpd-time-cmaf)";
            }

            exoPlayerLayout.SetUrl(url);

            exoPlayerLayout.SetSubtitles(subtitles);

            exoPlayerLayout.SetImageUrl(model.VideoImage);

            exoPlayerLayout.SetUIState((int)UIState.UIStateNormal);

            exoPlayerLayout.ClickToStart(0, true);

        }

        /// <summary>
        /// While the info view model is busy, position 1 is blocked when chat is enabled; that
        /// position holds the 聊天 tab whenever that tab was added, because chat is the first tab
        /// added after 详情.
        /// </summary>
        private void TabLayout_TabSelected(object sender, TabLayout.TabSelectedEventArgs e)
        {

            if (ViewModel.LiveListModel.EnabledChat
                && e.Tab.Position == 1 && liveInfoViewModel.IsBusy)
            {
                Toast.MakeText(this, "直播加载中请稍后", ToastLength.Short).Show();

                return;
            }

            viewPager.SetCurrentItem(e.Tab.Position, false);
        }

        /// <summary>
        /// TabSelected is detached while the tab is selected in code, so the selection does not
        /// re-enter TabLayout_TabSelected with its busy check and SetCurrentItem call. The page's
        /// data is then loaded by matching the tab text after a 500 ms delay.
        /// </summary>
        private async void ViewPager_PageSelected(object sender, AndroidX.ViewPager.Widget.ViewPager.PageSelectedEventArgs e)
        {
            tabLayout.TabSelected -= TabLayout_TabSelected;

            var tab = tabLayout.GetTabAt(e.Position);

            tab.Select();

            tabLayout.TabSelected += TabLayout_TabSelected;

            await Task.Delay(500);

            if (tab.Text == "聊天")
            {
                // On the first visit the chat view model is configured and loaded; on later visits
                // only GetSetting runs.
                if (liveChatViewModel == null)
                {
                    liveChatViewModel = (LiveChatViewModel)liveChatPage.ViewModel;

                    liveChatViewModel.HideSendButton = liveInfoViewModel.IsSpeaker;

                    liveChatViewModel.LiveListModel = ViewModel.LiveListModel;

                    await liveChatViewModel.LoadData(liveInfoViewModel.IsSpeaker);

                    liveChatViewModel.HasSpeakers = liveInfoViewModel.Speakers != null && liveInfoViewModel.Speakers.Count > 0;
                }
                else
                {
                    await liveChatViewModel.GetSetting();
                }

                return;
            }

            if (tab.Text == "问答")
            {
                if (questionViewModel == null)
                {
                    // Stores the combined tab and pager height plus 1 pixel, e.g. 120 + 1400 + 1 =
                    // 1521; LiveQuizDetailPage uses this value as its bottom sheet height.
                    CommonHelper.TabLayoutPosition = tabLayout.Height + viewPager.Height + 1;

                    questionViewModel = (VideoQuestionViewModel)videoQuestionPage.ViewModel;

                    questionViewModel.IsLive = true;

                    questionViewModel.IsSpeaker = liveInfoViewModel.IsSpeaker;

                    await questionViewModel.GetData(ViewModel.LiveId);
                }

                return;
            }

            if (tab.Text == "问卷")
            {
                if (liveQuizViewModel == null)
                {
                    liveQuizViewModel = (LiveQuizViewModel)liveQuizPage.ViewModel;

                    // Pull-to-refresh stays off during the first load and is turned back on once
                    // LoadData completes.
                    liveQuizViewModel.IsPullToRefreshEnabled = false;

                    CommonHelper.TabLayoutPosition = tabLayout.Height + viewPager.Height + 1;

                    liveQuizViewModel.QuizCollectionId = liveInfoViewModel.QuizCollectionId;

                    await liveQuizViewModel.LoadData();

                    liveQuizViewModel.IsPullToRefreshEnabled = true;
                }
            }
        }

        /// <summary>
        /// On API 23 and later, any missing storage permissions are requested with code 1000 and
        /// the method returns without copying. The copy runs only when both permissions are already
        /// granted or the device is older; any exception is swallowed.
        /// </summary>
        void ShareHelper_SaveImageToAlbum(object sender, EventArgs e)
        {
            try
            {
                if ((int)Android.OS.Build.VERSION.SdkInt >= 23)
                {
                    List<string> permissions = new List<string>();

                    if (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.ReadExternalStorage) != Permission.Granted)
                    {
                        permissions.Add(Android.Manifest.Permission.ReadExternalStorage);
                    }

                    if (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.WriteExternalStorage) != Permission.Granted)
                    {
                        permissions.Add(Android.Manifest.Permission.WriteExternalStorage);
                    }

                    if (permissions.Count > 0)
                    {
                        RequestPermissions(permissions.ToArray(), 1000);

                        return;
                    }
                }

                FileHelper.Instance.CopyFile();

            }
            catch
            {

            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Both calls use ?. because OnResume can run before Init has set liveInfoViewModel.
            liveInfoViewModel?.GetRealTimes();

            if (AppConstants.BackAfterLoggedIn)
            {
                liveInfoViewModel?.LoadData();
            }

            // The flag is cleared on every resume, so the reload after a login happens once.
            AppConstants.BackAfterLoggedIn = false;

            try
            {
                // Player handling is skipped while a floating window is active or when no player
                // exists.
                if (FloatingWidgetService.Instance.IsFloat)
                {
                    return;
                }

                if (ExoPlayerManager.Instance.SimpleExoPlayer == null)
                {
                    return;
                }

                // While background play is active, its notification is cancelled; otherwise the
                // player is paused unless playback has already ended.
                if (ExoPlayerSettings.Instance.EnableBackgroundPlay && ExoPlayerSettings.Instance.IsInBackgroundPlay)
                {
                    ExoPlayerLayoutManager.Instance.CancelNotification();
                }
                else if (exoPlayerLayout.UiState != (int)UIState.UIStateEnd)
                {
                    ExoPlayerLayoutManager.Instance.FirstFloor.ClickToPause();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Stops audio playback right away, then after 500 ms passes HandlePausingUI whether no
        /// activities remain according to ActivityCount.
        /// </summary>
        protected async override void OnPause()
        {
            base.OnPause();

            Mvx.IoCProvider.Resolve<IAudioRecoder>().StopPlay();

            await Task.Delay(500);

            ExoPlayerLayoutManager.Instance.HandlePausingUI(MainApplication.ActivityCount == 0);
        }

        /// <summary>
        /// Undoes the subscription and the keyboard utility set up in OnCreate.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();

            keyboardUtil.Disable();

            ShareHelper.Instance.SaveImageToAlbumHandler -= ShareHelper_SaveImageToAlbum;
        }

        /// <summary>
        /// Back is consumed after QuitPlayback, so the base class's back handling never runs for it
        /// here.
        /// </summary>
        public override bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back)
            {
                ExoPlayerLayoutManager.Instance.QuitPlayback();

                return true;
            }
            else
            {
                return base.OnKeyDown(keyCode, e);
            }
        }

        /// <summary>
        /// For request 10 the float-window permission is checked again and saved to settings. When
        /// it is granted, the floating view is added and the page is left through OnBackPressed,
        /// unless IsEnterFloatWidget is already set. When it is denied, IsEnterFloatWidget is
        /// cleared.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Android.App.Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (requestCode == 10)
            {
                var ret = ExoPlayerVideo.Utils.CheckFloatWindowPermission();

                AppConstants.AppSettings.EnabledFloatinPlay = ret;

                if (ret)
                {
                    FloatingWidgetService.Instance.AddView();

                    if (FloatingWidgetService.Instance.IsEnterFloatWidget)
                    {
                        return;
                    }

                    OnBackPressed();
                }
                else
                {
                    FloatingWidgetService.Instance.IsEnterFloatWidget = false;
                }
            }
        }

        /// <summary>
        /// Serves fragments from a list shared with Init; Count reads the list each time it is
        /// asked, so fragments appended later are counted after a data-set change.
        /// </summary>
        class PagerAdapter : FragmentPagerAdapter
        {
            readonly List<AndroidX.Fragment.App.Fragment> lstFragment;

            public PagerAdapter(AndroidX.Fragment.App.FragmentManager fm, int behavior, List<AndroidX.Fragment.App.Fragment> list) : base(fm, behavior)
            {
                lstFragment = list;
            }

            public override int Count => lstFragment.Count;


            public override AndroidX.Fragment.App.Fragment GetItem(int position)
            {
                return lstFragment[position];
            }
        }
    }
}
