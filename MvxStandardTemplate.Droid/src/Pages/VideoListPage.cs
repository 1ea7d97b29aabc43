/*
 * Fragment that shows a two-column grid of video items bound to VideoListViewModel. OnCreateView
 * inflates the layout with binding, sizes the status bar spacer and sets up item spacing, the
 * adapter, a span lookup and a load-more scroll listener. It then binds the adapter's items and
 * clicks to the view model, and fills the header logo and title from app-wide settings.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvxStandardTemplate.Droid.Adapters;
using MvxStandardTemplate.Droid.Controls;
using MvxStandardTemplate.ViewModels;
using Xamarin.Forms.Platform.Android;

namespace MvxStandardTemplate.Droid.Pages
{
    public class VideoListPage : MvxFragment<VideoListViewModel>, View.IOnTouchListener
    {
        private View rootView;
        private MvvmCross.DroidX.RecyclerView.MvxRecyclerView rvSubject;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            this.rootView = this.BindingInflate(Resource.Layout.tab_list, container, false);
            var statusbar_space = rootView.FindViewById(Resource.Id.statusbar_space);
            var statusbarSpaceLp = (LinearLayout.LayoutParams)statusbar_space.LayoutParameters;
            // The spacer takes the height of the status bar so the content starts below it.
            statusbarSpaceLp.Height = CommonHelper.GetStatusBarHeight;
             statusbar_space.SetBackgroundColor(Colors.StatusbarColor.ToAndroid());
            rvSubject = rootView.FindViewById<MvvmCross.DroidX.RecyclerView.MvxRecyclerView>(Resource.Id.recyclerView);
            rvSubject.HasFixedSize = true;
            // Spacing is keyed by layout id, the same value the adapter returns as its view type.
            // Normal video items get 5 dp values, and the head and empty templates get none.
            var mItemDecorations = new SparseArray<SCommonItemDecoration.ItemDecorationProps>();
            var other = new SCommonItemDecoration.ItemDecorationProps(0, 0, false, false);
            var item = new SCommonItemDecoration.ItemDecorationProps(CommonHelper.DpToPixels(5), CommonHelper.DpToPixels(5), true, true);
            mItemDecorations.Put(Resource.Layout.template_video_head, other);
            mItemDecorations.Put(Resource.Layout.template_video_normal, item);
            mItemDecorations.Put(Resource.Layout.template_empty, other);
            rvSubject.AddItemDecoration(new SCommonItemDecoration(mItemDecorations));

            var adapter = new ExoPlayerVideoCalleTraAdapter(this.BindingContext as IMvxAndroidBindingContext)
            {
                ItemTemplateSelector = new FeaturedSubjectTemplateSelector(),
            };

            // Two spans per row; SpanSizeLookup decides how many spans each item takes.
            var gridLayout = new GridLayoutManager(global::Android.App.Application.Context, 2, GridLayoutManager.Vertical, false);
            gridLayout.SetSpanSizeLookup(new SpanSizeLookup(adapter));
            rvSubject.SetLayoutManager(gridLayout);
            rvSubject.SetAdapter(adapter);

            // When the listener raises LoadMoreAction, the view model's AppearingCommand runs to
            // fetch more items.
            var scrollListener = new RecyclerViewScrollListener();
            scrollListener.LoadMoreAction += LoadMoreAction;
            rvSubject.AddOnScrollListener(scrollListener);

            var set = this.CreateBindingSet<VideoListPage, VideoListViewModel>();
            // Sections supplies the adapter's items, and tapping an item invokes
            // ToOtherPageCommand. Apply has to run after all the Bind calls for the bindings to
            // take effect.
            set.Bind(adapter).For(x => x.ItemsSource).To(vm => vm.Sections);
            set.Bind(adapter).For(x => x.ItemClick).To(vm => vm.ToOtherPageCommand);
            set.Apply();

            FFImageLoading.Cross.MvxCachedImageView imageView = rootView.FindViewById<FFImageLoading.Cross.MvxCachedImageView>(Resource.Id.imgLogo);

            // -2 is WRAP_CONTENT. For this app code the logo height is fixed at 21 dp and its
            // width follows the image; other apps fix the width and let the height follow.
            var frame = (RelativeLayout.LayoutParams)imageView.LayoutParameters;
            //logo
            if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.NorneLor_Primary)
            {
                frame.Height = CommonHelper.DpToPixels(21);
                frame.Width = -2;
            }
            else
            {
                frame.Width = CommonHelper.DpToPixels(21);
                frame.Height = -2;
            }


            // When the title is shown, the logo comes from the tenant URL if one is set and from
            // the stub drawable otherwise; when the title is not shown, the stub is used.
            if (AppConstants.AppTemplate.ShowTitleText)
            {
                rootView.FindViewById<TextView>(Resource.Id.tvTitle).Text = AppConstants.AppTemplate.AppName;

                //加载租户logo
                if (string.IsNullOrEmpty(AppConstants.AppSettings.TenantLogoUrl))
                {
                    imageView.SetImageResource(Resource.Drawable.stubHeader);
                }
                else
                {
                    imageView.ImagePath = AppConstants.AppSettings.TenantLogoUrl;
                }
            }
            else
            {
                imageView.SetImageResource(Resource.Drawable.stubHeader);
            }

            return this.rootView;
        }

        //加载更多
        private void LoadMoreAction()
        {
            ViewModel.AppearingCommand.Execute();
        }
        /// <summary>
        /// Returning true consumes the touch, which blocks gestures while the view model is
        /// refreshing.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            //true，阻止竖向滑动
            if (ViewModel.IsRefreshing)
                return true;

            //非阻止滑动，其他功能点击如更多栏目等需要点击
            return false;
        }
        public class SpanSizeLookup : GridLayoutManager.SpanSizeLookup
        {

            private readonly ExoPlayerVideoCalleTraAdapter adapter;

            public SpanSizeLookup(ExoPlayerVideoCalleTraAdapter adapter)
            {
                this.adapter = adapter;
            }

            /// <summary>
            /// Normal video items take one of the two spans, so two fit in a row. Every other view
            /// type, such as the head or empty template, takes the full width.
            /// </summary>
            public override int GetSpanSize(int position)
            {
                var viewType = adapter.GetItemViewType(position);
                if (viewType == Resource.Layout.template_video_normal)
                {
                    return 1;
                }
                return 2;
            }
        }

    }
}
