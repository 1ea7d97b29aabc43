/*
 * An Android activity that shows one swipeable page per channel of its view model, with a sliding
 * tab strip kept in step with a ViewPager2. OnCreate connects the view model's tag-change action
 * to the pager, then LoadData builds a Forms page and support fragment for each channel. Channels
 * with child channels get a TagChildPage, and the rest get a TagDataPage. A page's view model is
 * created only the first time that page is selected, so only visited pages load data.
 */
using System;
using AndroidX.Fragment.App;
using AndroidX.ViewPager2.Widget;
using Android.Content;
using Android.OS;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;
using Com.Lanmetor.Tablayout;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using MvxStandardTemplate.Pages.Tag;
using MvxStandardTemplate.ViewModels;
using Xamarin.Forms.Platform.Android;
using MvvmCross.Forms.Views;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Droid.Models;
using MvxStandardTemplate.Droid.Adapters;
using MvxStandardTemplate.Droid.Helpers;

namespace MvxStandardTemplate.Droid.Pages
{
    [Activity(Theme = "@style/MainTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class TagDetailPage : MvxActivity<TagDetailViewModel>
    {
        ViewPager2 _viewPager;
        SlidingTabLayout _tabLayout;
        /// <summary>
        /// One entry per channel, in channel order, so a pager position, a tab index and an index
        /// into this list all name the same channel.
        /// </summary>
        List<FragmentInfo> _fragments;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.SetContentView(Resource.Layout.QYPageLayout);
            _tabLayout = FindViewById<SlidingTabLayout>(Resource.Id.tab_layout);
            // Set before LoadData, so it can fire while _viewPager is still null if Channels is
            // empty; the call is skipped then.
            ViewModel.ChangeTagAction = (position) =>
            {
                _viewPager?.SetCurrentItem(position, false);
            };

            LoadData();
        }

        void LoadData()
        {
            var channels = ViewModel.Channels;
            // With no channels the pager, callback and tabs are never set up, and the activity
            // shows only the empty layout.
            if (channels == null || channels.Count == 0)
                return;

            _viewPager = FindViewById<ViewPager2>(Resource.Id.viewPager_container);
            var pageChange = new ViewPagerOnPageChangeCallback()
            {
                HandlePageSelected = (position) =>
                {
                    // Any exception while selecting a page, such as a position outside _fragments,
                    // is swallowed, and the page stays without a view model.
                    try
                    {
                        _tabLayout.CurrentTab = position;
                        var info = _fragments[position];
                        if (info.Page is TagDataPage _tagDataPage)
                        {
                            // A null view model means this page has never been selected, so its
                            // data loads once per page and is not reloaded on later swipes.
                            if (_tagDataPage.ViewModel == null)
                            {
                                _tagDataPage.ViewModel = new TagDataViewModel();
                                (_tagDataPage.ViewModel as TagDataViewModel).LoadData(info.TagId);
                            }
                        }else if (info.Page is TagChildPage _tagChildPage)
                        {
                            if (_tagChildPage.ViewModel == null)
                            {
                                var viewModel = new TagChildViewModel() { ParentChannel = info.ParentChannel };
                                _tagChildPage.ViewModel = viewModel;
                                viewModel.IsRefreshing = true;
                            }
                        }

                    }
                    catch (Exception)
                    {

                    }
                }
            };
            // The callback is registered before the adapter is attached, so selections made during
            // the setup below also reach it.
            _viewPager.RegisterOnPageChangeCallback(pageChange);

            _fragments = new List<FragmentInfo>();
            foreach (var channel in channels)
            {
                // For example, a channel with two child channels becomes a TagChildPage holding
                // the parent channel, while a channel with none becomes a TagDataPage keyed by its
                // Id.
                if (channel.ChildChannels != null && channel.ChildChannels.Count > 0)
                {
                    var page = new TagChildPage();
                    var fragment = page.CreateSupportFragment(this);
                    _fragments.Add(new FragmentInfo() { ParentChannel = channel, TagId = channel.Id, Page = page, Fragment = fragment });
                }
                else
                {
                    var page = new TagDataPage();
                    var fragment = page.CreateSupportFragment(this);
                    _fragments.Add(new FragmentInfo() { TagId = channel.Id, Page = page, Fragment = fragment });
                }
            }
            var adapter = new CustomeFragmentPagerAdapter(this, _fragments);
            _viewPager.Adapter = adapter;
            _tabLayout.SetSnapOnTabClick(true);
            // Tab titles come from each channel's Channel value, in the same order as _fragments,
            // so tab i matches page i.
            _tabLayout.SetViewPager(_viewPager, channels.Select(x => x.Channel).ToArray());
            // Keeps one page on each side of the visible one alive.
            _viewPager.OffscreenPageLimit = 1;
            _viewPager.SetCurrentItem(ViewModel.Position, false);
            // Position 0 is loaded here directly rather than through the page-change callback; any
            // other start position is loaded by the callback when SetCurrentItem moves there.
            if (ViewModel.Position == 0)
            {
                var info = _fragments[0];
                if (info.Page is TagDataPage _tagDataPage)
                {
                    var viewModel = new TagDataViewModel();
                    _tagDataPage.ViewModel = viewModel;
                    viewModel.LoadData(info.TagId);
                }else if (info.Page is TagChildPage _tagChildPage)
                {
                    var viewModel = new TagChildViewModel() { ParentChannel = info.ParentChannel };
                    _tagChildPage.ViewModel = viewModel;
                    viewModel.IsRefreshing = true;
                }
            }
        }
    }
}
