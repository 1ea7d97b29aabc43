/*
 * Activity that shows one parent channel's child channels as tabs over a ViewPager2, opening at
 * the position the view model marks as selected. OnCreate inflates the layout, finds the tab strip
 * and pager, subscribes ChangeTag to the view model so it can switch tabs, then runs LoadData.
 * LoadData builds one TagDataPage fragment per child channel and creates each page's
 * TagDataViewModel only the first time that page is selected. When the starting position is 0, the
 * first page is loaded directly instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Views;
using AndroidX.ViewPager2.Widget;
using Com.Lanmetor.Tablayout;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Forms.Views;
using MvxStandardTemplate.Droid.Adapters;
using MvxStandardTemplate.Model;
using Xamarin.Forms.Platform.Android;
using AndroidX.Fragment.App;
using MvxStandardTemplate.Droid.Helpers;
using MvxStandardTemplate.Droid.Models;
using MvxStandardTemplate.Pages.Tag;
using MvxStandardTemplate.ViewModels;

namespace MvxStandardTemplate.Droid.Pages
{
    [Activity(Theme = "@style/MainTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class TagChildDetailPage : MvxActivity<TagChildDetailViewModel>
    {
        ViewPager2 _viewPager;
        SlidingTabLayout _tabLayout;
        List<FragmentInfo> _fragments;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.TabChildHomePageLayout);
            _tabLayout = FindViewById<SlidingTabLayout>(Resource.Id.tablayout);
            _viewPager = FindViewById<AndroidX.ViewPager2.Widget.ViewPager2>(Resource.Id.viewPager);
            ViewModel.ChangeTagAction += ChangeTag;
            LoadData();
        }

        void LoadData()
        {
            var parentChannel = ViewModel.ParentChannel;
            // Without a parent channel no pages or adapter are created.
            if(parentChannel == null)
            {
                return;
            }
            var viewPagerOnPageChangedCallback = new ViewPagerOnPageChangeCallback()
            {
                HandlePageSelected = (int position) =>
                {
                    try {
                        _tabLayout.CurrentTab = position;
                        var model = _fragments[position];
                        // A page's data is loaded only once, on its first selection; later
                        // selections reuse the existing view model.
                        if (model.Page.ViewModel == null)
                        {
                            var viewModel = new TagDataViewModel();
                            model.Page.ViewModel = viewModel;
                            viewModel.LoadData(model.TagId);
                        }
                    }
                    catch (Exception) { }
                }
            };
            _viewPager.RegisterOnPageChangeCallback(viewPagerOnPageChangedCallback);
            _fragments = new List<MvxStandardTemplate.Droid.Models.FragmentInfo>();
            foreach (var c in parentChannel.ChildChannels)
            {
                var tagPage = new MvxStandardTemplate.Pages.Tag.TagDataPage();
                // Each child channel gets its own Forms page turned into a support fragment hosted
                // by this activity.
                var tagFragment = tagPage.CreateSupportFragment(this);
                _fragments.Add(new MvxStandardTemplate.Droid.Models.FragmentInfo()
                {
                    TagId = c.Id,
                    Page = tagPage,
                    Fragment = tagFragment
                });
            }
            var adapter = new CustomeFragmentPagerAdapter(this, _fragments);
            _viewPager.Adapter = adapter;
            _tabLayout.SetSnapOnTabClick(true);
            // Titles come from the child channels in the same order as _fragments, so tab N
            // matches page N.
            _tabLayout.SetViewPager(_viewPager, parentChannel.ChildChannels.Select(x => x.Channel).ToArray());
            _viewPager.OffscreenPageLimit = 1;
            // Jumps without animation; for a nonzero position, the page-selected callback creates
            // and loads that page's view model.
            _viewPager.SetCurrentItem(ViewModel.SelectedChannelPosition, false);
            //默认加载第一页(不放在OnResume,为了预防页面复用，再次调进OnResume方法中加载时，ViewModel会重复加载数据,即重新产生了ViewModel)
            if (ViewModel.SelectedChannelPosition == 0)
            {
                var currentFragment = _fragments[0];
                var viewModel = new TagDataViewModel();
                currentFragment.Page.ViewModel = viewModel;
                viewModel.LoadData(currentFragment.TagId);
            }
        }
        void ChangeTag(int position)
        {
            // Lets the view model switch tabs without animation.
            _viewPager.SetCurrentItem(position, false);
        }
    }
}
