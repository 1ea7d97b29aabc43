/*
 * Shows a scrolling list of videos bound to the view model's All collection, with playback handled
 * by a shared ExoPlayer layout manager. Scrolling triggers the view model's appearing command to
 * load more. Tapping an item records the player's position, publishes the chosen item and
 * navigates to its detail. The back icon, the Back key and opening a detail all release every
 * video, and pausing the activity switches the player UI to its paused state.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views;
using MvxStandardTemplate.Droid.Adapters;
using MvxStandardTemplate.Droid.Controls;
using MvxStandardTemplate.Droid.ExoPlayer;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.ViewModels;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MvvmCross.Commands;

namespace MvxStandardTemplate.Droid.Pages
{
    [Activity(Theme = "@style/MainTheme"
         , ScreenOrientation = ScreenOrientation.Portrait
         , ConfigurationChanges = ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenSize | ConfigChanges.LayoutDirection)]
    public class VideoUnitsPage : MvxActivity<VideoUnitsViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.VideoUnitsPage);
            // Releases players left over from the previous screen before this list creates its
            // own.
            ExoPlayerLayoutManager.GetInstance().ReleaseAllVideos();


            var xhVideoList = FindViewById<MvxRecyclerView>(Resource.Id.mrvVideoList);
            // Declares that adapter changes never resize the RecyclerView itself, so it can skip
            // re-measuring the whole view.
            xhVideoList.HasFixedSize = true;
            xhVideoList.SetLayoutManager(new LinearLayoutManager(Android.App.Application.Context));

            var exoPlayerVideoAdapter = new ExoPlayerVideoAdapter(BindingContext as IMvxAndroidBindingContext)
            {
                ItemTemplateSelector = new ExoPlayerVideoTemplateSelector()
            };

            // The adapter reports a tapped item's index, which ToDetail uses to index
            // ViewModel.All.
            exoPlayerVideoAdapter.ToDetailAction += ToDetail;
            xhVideoList.SetAdapter(exoPlayerVideoAdapter);
            var set = this.CreateBindingSet<VideoUnitsPage, VideoUnitsViewModel>();
           
            set.Bind(exoPlayerVideoAdapter).For(p => p.ItemsSource).To(vm => vm.All);
            // Nothing flows from All into the adapter until Apply runs.
            set.Apply();

            RecyclerViewScrollListener RecyclerViewScrollListener = new RecyclerViewScrollListener();
            // Each load-more signal re-runs AppearingCommand, so the view model decides whether to
            // append items and which ones.
            RecyclerViewScrollListener.LoadMoreAction += LoadMore;

            xhVideoList.AddOnScrollListener(RecyclerViewScrollListener);

            FindViewById<ImageView>(Resource.Id.imgBack).Click += ImgBack_Click;
        }

        private void LoadMore()
        {
            ViewModel.AppearingCommand.Execute();
        }

        private void ImgBack_Click(Object sender, EventArgs e)
        {
            OnBackPressed();
            ExoPlayerLayoutManager.GetInstance().ReleaseAllVideos();
        }

        private void ToDetail(int position)
        {
            // Valid only while the adapter and ViewModel.All hold the same items in the same
            // order, which the binding above keeps.
            VideoListModel selectVideoList = ViewModel.All[position];
            //记录播放器position，用于详情页定位播放
            if (ExoPlayerManager.GetInstance().GetSimpleExoPlayer() != null)
                VideoStatus.CurrentPosition = ExoPlayerManager.GetInstance().GetSimpleExoPlayer().CurrentPosition;
          
            // Stored globally before the command runs so the detail page can read the selected
            // item.
            MainApplication.SelectedVideoItem = selectVideoList;
            ViewModel.ToDetailCommand.Execute(selectVideoList);
            ExoPlayerLayoutManager.GetInstance().ReleaseAllVideos();
        }

        protected override void OnPause()
        {
            base.OnPause();
            // Lets the shared player switch its UI to the paused state whenever the activity
            // leaves the foreground.
            ExoPlayerLayoutManager.GetInstance().HandlePausingUI();
        }

        #region 监听返回键
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back)
            {
                // Unlike MainPage, Back is not consumed here: after the videos are released, the
                // base handling goes ahead and closes the page.
                ExoPlayerLayoutManager.GetInstance().ReleaseAllVideos();
            }
            return base.OnKeyDown(keyCode, e);
        }
        #endregion
    }
}
