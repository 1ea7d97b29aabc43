/*
 * Builds the Android home screen as tabs over a ViewPager2 of channel pages, with a second level
 * of tabs for channels that have child channels. MultiTagHomePage inflates a bound layout, styles
 * the status bar and title logo, and asks its view model for channels; when the bound IsLoadedData
 * becomes true, LoadData turns each channel into a FragmentInfo, either a single TagDataPage or a
 * TagChildDetailFragment holding one page per child channel. Tag pages get their TagDataViewModel
 * when their tab is selected, except the first page, which is loaded right away.
 * TagChildDetailFragment builds its pager only once both its view exists and LoadData has been
 * called, in either order. PrivacyDialogFragment is a consent dialog that either runs a supplied
 * callback or ends the process.
 */
using AndroidX.Fragment.App;
using MvxStandardTemplate.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager2.Widget;
using Com.Lanmetor.Tablayout;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Forms.Views;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvxStandardTemplate.Droid.Adapters;
using MvxStandardTemplate.Droid.Helpers;
using MvxStandardTemplate.Droid.Models;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Pages.Tag;
using Xamarin.Forms.Platform.Android;

namespace MvxStandardTemplate.Droid.Pages
{
    /// <summary>
    /// Second-level pager shown as one tab of MultiTagHomePage, holding one TagDataPage per child
    /// channel of a parent channel.
    /// </summary>
    public class TagChildDetailFragment : Fragment
    {
        View _rootView;
        ViewPager2 _viewPager;
        SlidingTabLayout _tabLayout;
        /// <summary>
        /// Set when LoadData arrives before OnCreateView has inflated the view, so OnCreateView can
        /// run the deferred setup.
        /// </summary>
        bool _loadRequested;
        /// <summary>
        /// One entry per child channel, in pager order; each carries Page, Fragment, TagId and the
        /// Tag used as its tab title.
        /// </summary>
        readonly List<FragmentInfo> _fragments;
        public TagChildDetailFragment(List<FragmentInfo> fragments)
        {
            _fragments = fragments;
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            _rootView = inflater.Inflate(Resource.Layout.TabChildHomePageLayout, null);
            // Replays a LoadData call made before the view existed, for example when the parent
            // pager selects this tab before the fragment is created.
            if (_loadRequested)
            {
                LoadData();
            }
            return _rootView;
        }

        public void LoadData()
        {
            // Once the pager is set up, later calls from the parent's page-selected callback
            // return here, so callbacks and the adapter are created only once.
            if(_viewPager != null)
            {
                return;
            }
            if (_rootView == null)
            {
                _loadRequested = true;
                return;
            }
            _viewPager = _rootView.FindViewById<ViewPager2>(Resource.Id.viewPager);
            _tabLayout = _rootView.FindViewById<SlidingTabLayout>(Resource.Id.tablayout);
            var viewPagerOnPageChangedCallback = new ViewPagerOnPageChangeCallback()
            {
                HandlePageSelected = (int position) =>
                {
                    // Unlike the top-level pager, this reloads the tag data on every selection,
                    // creating the view model only if the page has none.
                    try {
                        _tabLayout.CurrentTab = position;
                        var model = _fragments[position];
                        if (model.Page.ViewModel == null)
                        {
                            model.Page.ViewModel = new TagDataViewModel();
                        }
                        (model.Page.ViewModel as TagDataViewModel).LoadData(model.TagId);
                    }
                    catch { }
                }
            };
            _viewPager.RegisterOnPageChangeCallback(viewPagerOnPageChangedCallback);
            // The adapter shares _fragments, so pager position N always shows _fragments[N].
            var adapter = new CustomeFragmentPagerAdapter(Activity, _fragments);
            _viewPager.Adapter = adapter;
            _tabLayout.SetSnapOnTabClick(true);
            // Tab titles come from each entry's Tag, so their order matches the pager positions.
            _tabLayout.SetViewPager(_viewPager, _fragments.Select(x => x.Tag).ToArray());
            _viewPager.OffscreenPageLimit = 1;
            //默认加载第一页(不放在OnResume,为了预防页面复用，再次调进OnResume方法中加载时，ViewModel会重复加载数据,即重新产生了ViewModel)
            var firstVM = new TagDataViewModel();
            // There is always at least one entry here, because MultiTagHomePage creates this
            // fragment only for channels with ChildChannels.Count > 0.
            var firstPage = _fragments[0];
            firstPage.Page.ViewModel = firstVM;
            firstVM.LoadData(firstPage.TagId);
        }
    }

    /// <summary>
    /// Top-level home tab host; its pager is built only after the view model reports that channels
    /// are loaded.
    /// </summary>
    public class MultiTagHomePage : MvxFragment<MultiTagHomeViewModel>
    {
        bool _isLoadedData;
        /// <summary>
        /// Target of the binding set up in OnCreateView; each assignment of true runs LoadData,
        /// with no check of the previous value.
        /// </summary>
        public bool IsLoadedData
        {
            get => _isLoadedData;
            set
            {
                _isLoadedData = value;
                if (_isLoadedData)
                {
                    LoadData();
                }
            }
        }
        View _rootView;
        ViewPager2 _viewPager;
        SlidingTabLayout _tabLayout;
        /// <summary>
        /// Null until LoadData builds it; page-selected callbacks read it by pager position.
        /// </summary>
        List<FragmentInfo> _fragments = null;
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // BindingInflate lets bindings declared in the layout attach to ViewModel.
            _rootView = this.BindingInflate(Resource.Layout.MultiTagHomeLayout, null);
            _tabLayout = _rootView.FindViewById<SlidingTabLayout>(Resource.Id.tablayout);
            var BindingSet = this.CreateBindingSet<MultiTagHomePage, MultiTagHomeViewModel>();
            // The view model sets IsLoadedData after LoadChannels finishes, and this binding
            // passes it to the property above, which starts LoadData.
            BindingSet.Bind(this).For(x => x.IsLoadedData).To(vm => vm.IsLoadedData);
            BindingSet.Apply();
            // Until LoadData sets _viewPager, ChangeTag does nothing.
            ViewModel.ChangeTagAction += ChangeTag;
            var statusBar = _rootView.FindViewById(Resource.Id.statusBar);
            // The cast requires the status bar view's parent to be a LinearLayout; its height
            // becomes the system status bar height.
            var statusBarParams = (LinearLayout.LayoutParams)statusBar.LayoutParameters;
            statusBarParams.Height = CommonHelper.GetStatusBarHeight;
            statusBar.SetBackgroundColor(Colors.StatusbarColor.ToAndroid());
            var titleLogoImageView = _rootView.FindViewById<FFImageLoading.Cross.MvxCachedImageView>(Resource.Id.titleLogoImageView);
            var titleLpams = (RelativeLayout.LayoutParams)titleLogoImageView.LayoutParameters;
            // The DordeNex app fixes the logo height at 21dp and lets the width wrap; every other
            // app fixes the width at 21dp and lets the height wrap.
            if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.DordeNex)
            {
                titleLpams.Height = CommonHelper.DpToPixels(21);
                titleLpams.Width = ViewGroup.LayoutParams.WrapContent;
            }
            else
            {
                titleLpams.Width = CommonHelper.DpToPixels(21);
                titleLpams.Height = ViewGroup.LayoutParams.WrapContent;
            }
            if (AppConstants.AppTemplate.ShowTitleText)
            {
                var tvTitle = _rootView.FindViewById<TextView>(Resource.Id.tvTitle);
                tvTitle.Text = AppConstants.AppTemplate.AppName;
                // With the title text shown, the tenant logo URL is used when set, otherwise the
                // bundled logo; without the title text the bundled logo is always used.
                if (string.IsNullOrEmpty(AppConstants.AppSettings.TenantLogoUrl))
                {
                    titleLogoImageView.SetImageResource(Resource.Drawable.zalrerel_home_logo);
                }
                else
                {
                    titleLogoImageView.ImagePath = AppConstants.AppSettings.TenantLogoUrl;
                }
            }
            else
            {
                titleLogoImageView.SetImageResource(Resource.Drawable.zalrerel_home_logo);
            }
            // Channels arrive later; LoadData then runs through the IsLoadedData binding.
            ViewModel.LoadChannels();
            return _rootView;
        }

        void LoadData()
        {
            var channels = ViewModel.Channels;
            // The loading placeholder is hidden and removed before the empty check, so it also
            // disappears when there are no channels.
            var loadingView = _rootView.FindViewById(Resource.Id.loadingLayout);
            loadingView.Visibility = ViewStates.Gone;
            _rootView.FindViewById<LinearLayout>(Resource.Id.contentLayout).RemoveView(loadingView);
            if (channels == null || channels.Count == 0)
            {
                // With no channels the pager is never set up, so _viewPager stays null and
                // ChangeTag does nothing.
                return;
            }
            _viewPager = _rootView.FindViewById<ViewPager2>(Resource.Id.viewPager);
            var viewPagerOnPageChangedCallback = new ViewPagerOnPageChangeCallback()
            {
                HandlePageSelected = (int position) =>
                {
                    try {
                        _tabLayout.CurrentTab = position;
                        var model = _fragments[position];
                        // Entries for channels with children have no Page, only a
                        // TagChildDetailFragment; selecting one asks that fragment to build its
                        // own pager, which it does only once.
                        if (model.Page == null)
                        {
                            ((TagChildDetailFragment)model.Fragment).LoadData();
                        }
                        else if (model.Page.ViewModel == null)
                        {
                            // Leaf pages get a view model and load data only on their first
                            // selection, so revisiting a tab does not reload it.
                            model.Page.ViewModel = new TagDataViewModel();
                            (model.Page.ViewModel as TagDataViewModel).LoadData(model.TagId);
                        }
                    }
                    catch { }
                }
            };
            _viewPager.RegisterOnPageChangeCallback(viewPagerOnPageChangedCallback);
            // The list is built after the callback is registered; the lambda reads _fragments when
            // it runs, not when it is created.
            _fragments = new List<FragmentInfo>();
            // Example: channels A (no children) and B (children B1, B2) give _fragments = [A's
            // page, B's child fragment], and B's fragment pages through B1 and B2 with tabs titled
            // from their Channel names.
            foreach (var channel in channels)
            {
                if (channel.ChildChannels != null && channel.ChildChannels.Count > 0)
                {
                    var childFragments = new List<FragmentInfo>();
                    foreach (var childChannel in channel.ChildChannels)
                    {
                        var tagPage = new TagDataPage();
                        var tagFragment = tagPage.CreateSupportFragment(Activity);
                        childFragments.Add(new FragmentInfo
                        {
                            TagId = childChannel.Id,
                            Page = tagPage,
                            Fragment = tagFragment,
                            Tag = childChannel.Channel
                        });
                    }
                    var childTagFragment = new TagChildDetailFragment(childFragments);
                    _fragments.Add(new FragmentInfo { Fragment = childTagFragment });
                }
                else
                {
                    var tagPage = new TagDataPage();
                    var tagFragment = tagPage.CreateSupportFragment(Activity);
                    // Leaf entries carry no Tag; top-level tab titles are taken from
                    // ViewModel.Channels below.
                    _fragments.Add(new FragmentInfo { TagId = channel.Id, Page = tagPage, Fragment = tagFragment });
                }
            }
            var adapter = new CustomeFragmentPagerAdapter(Activity, _fragments);
            _viewPager.Adapter = adapter;
            // One title per channel, in the same order as _fragments, so tab N matches pager
            // position N.
            var titles = ViewModel.Channels.Select(x => x.Channel).ToList();
            _tabLayout.SetViewPager(_viewPager, titles.ToArray());
            _tabLayout.SetSnapOnTabClick(true);
            _viewPager.OffscreenPageLimit = 1;
            //默认加载第一页(不放在OnResume,为了预防页面复用，再次调进OnResume方法中加载时，ViewModel会重复加载数据,即重新产生了ViewModel)
            var firstPage = _fragments[0];
            // Only a leaf first page is loaded here; if the first channel has children, its pages
            // load through that fragment's LoadData.
            if (firstPage.Page is TagDataPage)
            {
                // IsShowBanner is set only on this first view model; view models created in the
                // page-selected callback leave it unset.
                var firstVM = new TagDataViewModel() { IsShowBanner = AppConstants.AppTemplate.IsMultiTagUI };
                firstPage.Page.ViewModel = firstVM;
                firstVM.LoadData(firstPage.TagId);
            }
        }
        void ChangeTag(int position)
        {
            // The null-conditional call makes tab changes a no-op before LoadData or when there
            // were no channels.
            _viewPager?.SetCurrentItem(position, false);
        }
    }
    /// <summary>
    /// Consent dialog that blocks use of the app until the user agrees or disagrees.
    /// </summary>
    public class PrivacyDialogFragment : DialogFragment
    {
        /// <summary>
        /// Used for both the show and the close transactions, which find the dialog by the "dialog"
        /// tag.
        /// </summary>
        readonly FragmentManager fragmentManager;
        readonly Action InitCloudChannel;
        public PrivacyDialogFragment(FragmentManager fragmentManager, Action initCloudChannel)
        {
            this.fragmentManager = fragmentManager;
            InitCloudChannel = initCloudChannel;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // Centered, wrap-content window with a transparent background, so only the inflated
            // layout's own shape is drawn.
            Dialog.Window.SetGravity(GravityFlags.Center);
            Dialog.Window.SetLayout(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            Dialog.Window.SetBackgroundDrawable(new Android.Graphics.Drawables.ColorDrawable(Android.Graphics.Color.Transparent));
            Dialog.SetCancelable(false);
            Dialog.SetCanceledOnTouchOutside(false);
            // Together with the two Dialog calls above, neither a touch outside nor the back key
            // dismisses the dialog; only the two buttons close it.
            Cancelable = false;  //点击返回键是否取消对话框
            var frameView = inflater.Inflate(Resource.Layout.PrivacyDialog, container, false);
            var btnAgree = frameView.FindViewById<TextView>(Resource.Id.textagree);
            btnAgree.Click += BtnAgree_Click;
            var btnDisagree = frameView.FindViewById<TextView>(Resource.Id.btndisagree);
            btnDisagree.Click += BtnDisAgree_Click;
            var tvDescript = frameView.FindViewById<TextView>(Resource.Id.tvDescript);
            tvDescript.Text = "请阅读并同意";
            // The span covers the whole link text, from 0 to its length, and is placed between the
            // two plain text pieces.
            var sPrivacy = new Android.Text.SpannableString("《隐私协议》");
            sPrivacy.SetSpan(new MyClickableSpan(), 0, sPrivacy.Length(), Android.Text.SpanTypes.ExclusiveExclusive);
            tvDescript.Append(sPrivacy);
            tvDescript.Append(new Android.Text.SpannableString("后继续使用。"));
            // LinkMovementMethod is needed for the ClickableSpan to receive taps.
            tvDescript.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;
            return frameView;
        }
        private void BtnDisAgree_Click(object sender, EventArgs e)
        {
            // Disagreeing ends the whole process with exit status 0.
            Java.Lang.JavaSystem.Exit(0);
        }

        private void BtnAgree_Click(object sender, EventArgs e)
        {
            // The callback runs before the dialog is dismissed.
            InitCloudChannel?.Invoke();
            CloseDialogFragment();
        }

        /// <summary>
        /// Shows the given instance, which need not be this one, under the "dialog" tag that
        /// CloseDialogFragment later looks up.
        /// </summary>
        public void ShowDialogFragment(PrivacyDialogFragment newFragment)
        {
            var ft = fragmentManager.BeginTransaction();
            ft.AddToBackStack("dialog");
            newFragment.Show(ft, "dialog");
        }

        void CloseDialogFragment()
        {
            var ft = fragmentManager.BeginTransaction();
            // The dialog is found by the tag used in ShowDialogFragment; if none is found, nothing
            // is dismissed.
            var oldFragment = fragmentManager.FindFragmentByTag("dialog");
            if (oldFragment != null)
            {
                var oldDialogFragment = (DialogFragment)oldFragment;
                oldDialogFragment.Dismiss();
                ft.Remove(oldFragment);
            }
            ft.AddToBackStack(null);
        }
        private class MyClickableSpan : Android.Text.Style.ClickableSpan
        {
            public override void OnClick(View widget)
            {
                // Tapping the link text opens the privacy agreement URL through WebViewHelper.
                WebViewHelper.OpenLink(AppConstants.AppTemplate.PrivacyArgeenmentUrl);
            }
        }
    }
}
