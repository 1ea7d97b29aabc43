/*
 * Hosts the main screen: a ViewPager of five fragments driven by a bottom TabLayout, where each
 * tab's position matches the fragment at the same index in the adapter list. Selecting a tab moves
 * the pager. Selecting a page selects the matching tab, releases playing videos, triggers that
 * page's data load and recolours the status bar. The Back key is always consumed here, so it only
 * drives the video player's back handling and never leaves this activity.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V7.App;
using Android.Widget;
using MvvmCross.Commands;
using MvvmCross.Droid.Support.V7.AppCompat;
using MvxStandardTemplate.Droid.ExoPlayer;
using MvxStandardTemplate.Droid.Services;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Pages;
using MvxStandardTemplate.Pages.Live;
using MvxStandardTemplate.Pages.News;
using MvxStandardTemplate.ViewModels;
using Xamarin.Forms.Platform.Android;
using Android.Views;
using Android.Graphics;
using Android.Runtime;

namespace MvxStandardTemplate.Droid.Pages
{
    [Activity(Label = "Main", Theme = "@style/MainTheme"
             , ScreenOrientation = ScreenOrientation.Portrait
             , ConfigurationChanges = ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenSize | ConfigChanges.LayoutDirection)]
    public class MainPage : MvxAppCompatActivity<MainViewModel>
    {
        private ViewPager viewPager;
        private TabLayout tabLayout;
        /// <summary>
        /// Kept as a field because page 2's data load is triggered directly on this instance
        /// instead of through the view model.
        /// </summary>
        VideoListPage videoListPage;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.MainPage);

            viewPager = (ViewPager)FindViewById(Resource.Id.mainViewpager);
            viewPager.PageSelected += ViewPager_PageSelected;

            videoListPage = new VideoListPage();

            ////////////////////////////////////////加载子页面，在这里添加////////////////////////////////////////
            var video = new MainListPage().CreateSupportFragment(this);
            var live = new LiveListPage().CreateSupportFragment(this);
            // A limit of 5 pages on either side of the current one keeps all five fragments alive,
            // so switching tabs does not recreate them.
            viewPager.OffscreenPageLimit = 5;
            var article = new MoreListPage().CreateSupportFragment(this);
            var portrait = new ActivityListPage().CreateSupportFragment(this);
            // The list order fixes the page indexes: 0 main list, 1 live, 2 video list, 3 activity
            // list, 4 more list. ViewPager_PageSelected and the tab views set up below rely on
            // these positions.
            viewPager.Adapter = new CustomeFragmentPagerAdapter(SupportFragmentManager, new List<Android.Support.V4.App.Fragment>() { video, live, videoListPage, portrait, article });
            
            tabLayout = (TabLayout)FindViewById(Resource.Id.maintablayout);
            // Subscribed before the tabs are added, so adding the first tab as selected already
            // routes through TabSelected to page 0.
            tabLayout.TabSelected += TabLayout_TabSelected;

            // Only four tabs are added here. The fifth is added after the third tab's custom view
            // is set, before tabs 3 and 4 are configured.
            tabLayout.AddTab(tabLayout.NewTab(), true);
            tabLayout.AddTab(tabLayout.NewTab());
            tabLayout.AddTab(tabLayout.NewTab());
            tabLayout.AddTab(tabLayout.NewTab());

            ////////////////////////////////////////设置底部菜单，在这里添加////////////////////////////////////////
            //首页
            var tabMenu_document = this.LayoutInflater.Inflate(Resource.Layout.HomeEntryLayout, null);
            // Each tab gets an inflated custom view whose label is a translated string looked up
            // by key.
            tabMenu_document.FindViewById<TextView>(Resource.Id.tv_entryTabName).Text = TranslationHelper.Translate("MainListTab");
            tabLayout.GetTabAt(0).SetCustomView(tabMenu_document);

            //直播
            var tabMenu_live = this.LayoutInflater.Inflate(Resource.Layout.HomeLiveLayout, null);
            tabMenu_live.FindViewById<TextView>(Resource.Id.tv_liveTabName).Text = TranslationHelper.Translate("MainLiveTab");
            tabLayout.GetTabAt(1).SetCustomView(tabMenu_live);

            //视频首页
            var tabMenu_meeting = this.LayoutInflater.Inflate(Resource.Layout.HomeVideoLayout, null);
            tabMenu_meeting.FindViewById<TextView>(Resource.Id.tv_videoTabName).Text = TranslationHelper.Translate("MainVideoTab");
            tabLayout.GetTabAt(2).SetCustomView(tabMenu_meeting);

            // Must come before GetTabAt(4) below, which would otherwise find no tab at that index.
            tabLayout.AddTab(tabLayout.NewTab());

            //活动
            var tabMenu_setting = this.LayoutInflater.Inflate(Resource.Layout.HomeActivityLayout, null);
            tabMenu_setting.FindViewById<TextView>(Resource.Id.tv_activityTabName).Text = TranslationHelper.Translate("MainActivityTab");
            tabLayout.GetTabAt(3).SetCustomView(tabMenu_setting);

            //焦点人物
            var tabMenu_about = this.LayoutInflater.Inflate(Resource.Layout.HomeMoreLayout, null);
            tabMenu_about.FindViewById<TextView>(Resource.Id.tv_moreTabName).Text = TranslationHelper.Translate("MainMoreTab");
            tabLayout.GetTabAt(4).SetCustomView(tabMenu_about);
        }

        private void TabLayout_TabSelected(object sender, TabLayout.TabSelectedEventArgs e)
        {
            // Passing false switches pages without a smooth scroll, so the pages in between are
            // not swept through.
            viewPager.SetCurrentItem(e.Tab.Position, false);
        }

        private void ViewPager_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {
            var position = e.Position;
            // Keeps the tab strip in step when the user swipes instead of tapping a tab.
            tabLayout.GetTabAt(position).Select();
            // Page 2 (the video list fragment) loads its own data. Every other page first releases
            // all player instances and then asks the view model to load data for that index.
            if (position != 2)
            {
                ExoPlayerLayoutManager.GetInstance().ReleaseAllVideos();
                ViewModel.LoadChildrenData(position);
            }
            else
                videoListPage.LoadChildrenData();
            //设置沉浸式状态栏
            try
            {
                // API level 21 is where Window.SetStatusBarColor is available, and
                // DrawsSystemBarBackgrounds must be set for the colour to be painted.
                if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
                {
                    Window.AddFlags(Android.Views.WindowManagerFlags.DrawsSystemBarBackgrounds);

                    // Page 3 uses StatusBarBlue, page 4 uses TabDocStatusBarBlue, and pages 0 to 2
                    // use StatusBarWhite. The nullable colours are cast to Color here.
                    if (position == 3)
                        Window.SetStatusBarColor((Color)CommonHelper.StatusBarBlue);
                    else if (position == 4)
                        Window.SetStatusBarColor((Color)CommonHelper.TabDocStatusBarBlue);
                    else
                        Window.SetStatusBarColor((Color)CommonHelper.StatusBarWhite);
                }
            }
            catch { }
        }


        #region 监听返回键
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            //视频横屏全屏返回(在MainPage处理是由于判断了当前Pager页签Position；如在视频播放控件处理FullScreen时会重新定位当前Pager页签Position)
            if (keyCode == Keycode.Back)
            {
                // Only a player layout returned by GetSecondFloor whose UiState is not 1 gets
                // HandleBack. In every case Back returns true, so the system never closes this
                // activity on Back.
                var exoPlayerLayout = ExoPlayerLayoutManager.GetInstance().GetSecondFloor();
                if (exoPlayerLayout != null && exoPlayerLayout.UiState != 1)
                    ExoPlayerLayoutManager.GetInstance().HandleBack();
                //禁用返回
                return true;
            }
            // All other keys keep their default handling.
            return base.OnKeyDown(keyCode, e);
        }
        #endregion
    }

    ////////////////////////////////////////新增自定义适配器，在这里添加////////////////////////////////////////
    public class CustomeFragmentPagerAdapter : FragmentPagerAdapter
    {
        /// <summary>
        /// Holds the fragments in page order. The adapter keeps the caller's list reference and
        /// never changes it.
        /// </summary>
        private List<Android.Support.V4.App.Fragment> lstFragment;

        public CustomeFragmentPagerAdapter(Android.Support.V4.App.FragmentManager fm, List<Android.Support.V4.App.Fragment> list) : base(fm)
        {
            lstFragment = list;
        }

        public override int Count => lstFragment.Count;

        /// <summary>
        /// Returns the prebuilt fragment for the position, so each page stays tied to one fragment
        /// instance. A position at or beyond Count throws from the list indexer.
        /// </summary>
        public override Android.Support.V4.App.Fragment GetItem(int position)
        {
            return lstFragment[position];
        }
    }
}
