/*
 * Drives a five-tab bar for the root activity and switches the fragments hosted in one container.
 * The constructor builds the tabs and keeps the bar hidden. LoadViewPager waits for the view
 * model's data, removes the loading view, shows the home page and reveals the bar. After that,
 * choosing a tab creates that tab's fragment on first use and swaps it in through ShowTab. A
 * privacy dialog may then open, and its callback, InitCloudChannel, stores consent and sets up the
 * push registrations.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Com.Alibaba.Sdk.Android.Push;
using Com.Alibaba.Sdk.Android.Push.Galvorio;
using Com.Alibaba.Sdk.Android.Push.Noonesdk;
using Com.Alibaba.Sdk.Android.Push.Register;
using FFImageLoading.Work;
using Google.Android.Material.Tabs;
using MonkeyCache.FileStore;
using MvvmCross;
using MvvmCross.Base;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Pages;
using MvxStandardTemplate.ViewModels;
using Newtonsoft.Json;
using System;
using System.Text;
using System.Timers;
using Xamarin.Essentials;
using Xamarin.Forms.Platform.Android;
using static Android.Graphics.ColorSpace;
using static Com.Alibaba.Sdk.Android.Push.ICallback;

namespace MvxStandardTemplate.Droid.Pages
{
    /// <summary>
    /// Implements ICommonCallback so that it can be passed to the push service's Register call.
    /// Both callback methods are empty, so the registration result is ignored.
    /// </summary>
    public class Melmedex:Java.Lang.Object, ICommonCallback
    {
        AndroidX.Fragment.App.Fragment homePage;
        AndroidX.Fragment.App.Fragment videoListPage;
        AndroidX.Fragment.App.Fragment conferencePage;
        AndroidX.Fragment.App.Fragment tagsPage;
        AndroidX.Fragment.App.Fragment minePage;
        AndroidX.Fragment.App.Fragment currentFragment;
        private TabLayout tabLayout;
        private RootPage activity;
        public Melmedex(RootPage activity)
        {
            this.activity = activity;
            tabLayout = activity.FindViewById<TabLayout>(Resource.Id.tabLayout);
            // Stays hidden until LoadViewPager has data and has shown the home page, so no tab can
            // be chosen before its fragment can exist.
            tabLayout.Visibility = ViewStates.Gone;
            // Five tabs are added with the first one selected. Their order sets the positions 0 to
            // 4 that the TabSelected switch relies on.
            tabLayout.AddTab(tabLayout.NewTab(), true);
            tabLayout.AddTab(tabLayout.NewTab(), false);
            tabLayout.AddTab(tabLayout.NewTab(), false);
            tabLayout.AddTab(tabLayout.NewTab(), false);
            tabLayout.AddTab(tabLayout.NewTab(), false);

            var homeTab = activity.LayoutInflater.Inflate(Resource.Layout.Melmedex, null);
            var textViewHome = homeTab.FindViewById<TextView>(Resource.Id.textView);
            textViewHome.Text = "首页";
            tabLayout.GetTabAt(0).SetCustomView(homeTab);

            var videoTab = activity.LayoutInflater.Inflate(Resource.Layout.tab_list, null);
            var textViewVideo = videoTab.FindViewById<TextView>(Resource.Id.textView);
            textViewVideo.Text = "视频";
            tabLayout.GetTabAt(1).SetCustomView(videoTab);

            var conferenceTab = activity.LayoutInflater.Inflate(Resource.Layout.tab_conference, null);
            var textConferenceVideo = conferenceTab.FindViewById<TextView>(Resource.Id.textView);
            textConferenceVideo.Text = "会议";
            tabLayout.GetTabAt(2).SetCustomView(conferenceTab);

            var tagTab = activity.LayoutInflater.Inflate(Resource.Layout.tab_course, null);
            var textViewTags = tagTab.FindViewById<TextView>(Resource.Id.textView);
            textViewTags.Text = "文档中心";
            tabLayout.GetTabAt(3).SetCustomView(tagTab);

            var mineTab = activity.LayoutInflater.Inflate(Resource.Layout.tab_Mine, null);
            var textViewMine = mineTab.FindViewById<TextView>(Resource.Id.textView);
            textViewMine.Text = "我的";
            tabLayout.GetTabAt(4).SetCustomView(mineTab);
        }
        public async void LoadViewPager(RootViewModel viewModel)
        {
            var res = await viewModel.LoadData();
            // The loading view is removed whatever the result. A failed load therefore leaves the
            // screen without the loading view and with the tab bar still hidden.
            activity.FindViewById<RelativeLayout>(Resource.Id.content).RemoveView(activity.FindViewById(Resource.Id.rlLoading));

            if (!res)
            {
                return;
            }

            // Only the home fragment is created at once; the other fragments are built when their
            // tab is first selected.
            homePage = new MainListPage().CreateSupportFragment(activity);


            ShowTab(homePage);

            tabLayout.Visibility = ViewStates.Visible;

            tabLayout.TabSelected += (sender, e) =>
            {
                var index = e.Tab.Position;

                switch (index)
                {
                    case 0:
                        ShowTab(homePage);
                        break;
                    case 1:
                        if (videoListPage == null)
                        {
                            // Unlike the other tabs, this fragment is constructed directly with
                            // its view model instead of through CreateSupportFragment.
                            videoListPage = new MultiTagHomePage
                            {
                                ViewModel = new MultiTagHomeViewModel()
                            };
                        }
                        ShowTab(videoListPage);
                        break;
                    case 2:
                        if (conferencePage == null)
                        {
                            conferencePage = new MvxStandardTemplate.Pages.Conference.ConferenceListPage().CreateSupportFragment(activity);
                        }
                        ShowTab(conferencePage);
                        break;
                    case 3:
                        if (tagsPage == null)
                        {
                            tagsPage = new MvxStandardTemplate.Pages.File.DocCenterPage().CreateSupportFragment(activity);
                        }
                        ShowTab(tagsPage);
                        break;

                    case 4:
                        if (minePage == null)
                        {
                            minePage = new MvxStandardTemplate.Pages.Me.MinePage().CreateSupportFragment(activity);
                        }
                        ShowTab(minePage);
                        break;

                }
                // The view model loads data for the chosen index after the fragment is shown.
                // Index 0 is loaded by hand below, because the tab that starts selected raises no
                // event.
                viewModel.LoadChildrenData(index);
            };

            //默认进入第一个栏目
            viewModel.LoadChildrenData(0);

            //推送
            var haveGet = Barrel.Current.Get<bool>(key: "AllowPrivacy");
            // Consent is read from the MonkeyCache barrel. The dialog opens only when consent was
            // never stored and the user is not logged in, and InitCloudChannel is passed to the
            // dialog as its callback.
            if (!haveGet && !AppConstants.AppSettings.HasLogined)
            {
                PrivacyDialogFragment privacyDialog = new PrivacyDialogFragment(activity.SupportFragmentManager, InitCloudChannel);
                privacyDialog.ShowDialogFragment(privacyDialog);
            }
        }

        /// <summary>
        /// Hides the current fragment and shows the target in a single transaction, so the tab
        /// fragments keep their state. A fragment shown for the first time is added to
        /// fragment_container and to the back stack. CommitAllowingStateLoss lets the commit run
        /// even after the activity has saved its state.
        /// </summary>
        private void ShowTab(AndroidX.Fragment.App.Fragment fragment)
        {
            AndroidX.Fragment.App.FragmentTransaction transaction = activity.SupportFragmentManager.BeginTransaction();
            if (currentFragment != null)
            {
                transaction.Hide(currentFragment);
            }
            currentFragment = fragment;

            // A fragment that is already added only needs Show; adding it a second time would
            // throw.
            if (fragment.IsAdded)
            {
                transaction.Show(fragment).CommitAllowingStateLoss();
            }
            else
            {
                transaction.Add(Resource.Id.fragment_container, fragment)
                .Show(fragment).AddToBackStack(null).CommitAllowingStateLoss();
            }
        }

        private void InitCloudChannel()
        {
            // Stores consent with a 36500-day expiry, about 100 years, so the check in
            // LoadViewPager stays satisfied.
            Barrel.Current.Add("AllowPrivacy", true, TimeSpan.FromDays(36500));
            //推送服务初始化
            PushServiceFactory.Init(Application.Context);

            //消息推送
            PushServiceFactory.CloudPushService.Register(Application.Context, this);

            //推送渠道8.0以上必须设置通知渠道，并且IMPORTANCE必须大于等于3，否则接收不到消息
            if ((int)Build.VERSION.SdkInt >= 26)
            {
                //通知渠道
                var manager = (NotificationManager)activity.GetSystemService(Context.NotificationService);

                // 通知渠道的id
                String id = "AndroidChannel";
                // 用户可以看到的通知渠道的名字.
                string name = "channel";
                // 用户可以看到的通知渠道的描述
                string description = "notification description";
                NotificationChannel mChannel = new NotificationChannel(id, name, global::Android.App.NotificationImportance.High)
                {
                    // 配置通知渠道的属性
                    Description = description
                };
                // 设置通知出现时的震动（如果 android 设备支持的话）
                mChannel.EnableVibration(true);
                // Android reads this pattern as alternating off and on times in milliseconds,
                // starting with the wait: 100 ms off, 200 ms on, 300 ms off, and so on.
                mChannel.SetVibrationPattern(new long[] { 100, 200, 300, 400, 500, 400, 300, 200, 400 });
                //最后在notificationmanager中创建该通知渠道
                manager.CreateNotificationChannel(mChannel);
            }

            // Each vendor channel registers after the main push service. Oppo and Mi are given
            // credentials, and the Mi values are read from string resources.
            GalvoRioRegister.Register(activity.Application);

            SelvabexRegister.Register(Application.Context);

            OppoRegister.Register(Application.Context, "YOUR_OPPO_APP_KEY", "YOUR_OPPO_APP_SECRET");

            MiPushRegister.Register(Application.Context, activity.Resources.GetString(Resource.String.mi_app_id), activity.Resources.GetString(Resource.String.mi_app_key));
        }

        public void OnFailed(string p0, string p1)
        {
        }

        public void OnSuccess(string p0)
        {
        }
    }
}
