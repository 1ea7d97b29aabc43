/*
 * A RecyclerView scroll listener with two jobs. When scrolling stops with the last item visible,
 * it invokes LoadMoreAction. It also tracks the first and last visible positions, so that when a
 * row holding the player control (the view matching ExoPlayerLayoutManager.Instance.FirstFloor)
 * scrolls off screen, playback either moves into the floating widget or the player is released.
 * When that row comes back, the floating widget is removed and the player view is reattached.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using AndroidX.RecyclerView.Widget;
using ExoPlayerVideo;
using ExoPlayerVideo.ExoPlayer;
using System;
using Java.Lang;
using static AndroidX.RecyclerView.Widget.RecyclerView;
using Exception = System.Exception;

namespace MvxStandardTemplate.Droid.Controls
{
    public class RecyclerViewScrollListener : RecyclerView.OnScrollListener
    {
        /// <summary>
        /// Bound to the looper of the thread that creates the listener; used only for the delayed
        /// reattach in Remove.
        /// </summary>
        private readonly Handler handler = new Handler();
        /// <summary>
        /// Starts at -1, so the first scroll that shows item 0 already counts as the first visible
        /// position moving forward.
        /// </summary>
        private int firstItemPosition = -1;
        public Action LoadMoreAction;
        private Android.Views.View fistView;
        private Android.Views.View lastView;
        private int lastItemPosition;

        public override void OnScrollStateChanged(RecyclerView recyclerView, int newState)
        {
            base.OnScrollStateChanged(recyclerView, newState);
            var childCount = recyclerView.ChildCount;
            var itemCount = recyclerView.GetAdapter().ItemCount;
            var lastPositon = ((LinearLayoutManager)recyclerView.GetLayoutManager()).FindLastVisibleItemPosition();
            // Requires a LinearLayoutManager. It fires on every settle with the last item visible:
            // with 20 items and last visible position 19, each stop at the bottom invokes the
            // action again. An empty list never triggers it.
            if (childCount > 0 && lastPositon >= itemCount - 1 && newState == RecyclerView.ScrollStateIdle)
            {
                LoadMoreAction?.Invoke();
            }
        }

        public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
        {
            base.OnScrolled(recyclerView, dx, dy);
            var manager = recyclerView.GetLayoutManager();
            if (manager is LinearLayoutManager)
            {
                LinearLayoutManager linearLayoutManager = (LinearLayoutManager)manager;
                int lastItemPosition = linearLayoutManager.FindLastVisibleItemPosition();
                int firstItemPosition = linearLayoutManager.FindFirstVisibleItemPosition();
                int childCount = linearLayoutManager.ChildCount;
                // The local variables shadow the fields. When the first visible position advances,
                // the stored first view has just left the top: it is released, and the new bottom
                // view is checked for a floating player to take back. When the last visible
                // position drops, the same is done in mirror order.
                if (this.firstItemPosition < firstItemPosition)
                {
                    this.firstItemPosition = firstItemPosition;
                    this.lastItemPosition = lastItemPosition;

                    //上部销毁
                    GCView(fistView);

                    fistView = recyclerView.GetChildAt(0);
                    lastView = recyclerView.GetChildAt(childCount - 1);

                    Remove(lastView);
                }
                else if (this.lastItemPosition > lastItemPosition)
                {
                    this.firstItemPosition = firstItemPosition;
                    this.lastItemPosition = lastItemPosition;

                    //下部销毁
                    GCView(lastView);

                    fistView = recyclerView.GetChildAt(0);
                    lastView = recyclerView.GetChildAt(childCount - 1);

                    Remove(fistView);
                }
            }
        }

        /// <summary>
        /// 释放播放器播放
        /// </summary>
        /// <param name="gcView"></param>
        public void GCView(Android.Views.View gcView)
        {
            try
            {
                // With floating play, nothing happens if playback is already floating, there is no
                // FirstFloor, its UiState equals 6, or the player is full screen. Otherwise, a
                // departing view that holds the control hands playback to the floating widget.
                if (ExoPlayerSettings.Instance.EnableFloatWidgetPlay)
                {
                    var es = ExoPlayerLayoutManager.Instance.FirstFloor;
                    if (FloatingWidgetService.Instance.IsFloat || es == null || es.UiState == 6 || ExoPlayerLayoutManager.Instance.IsFullScreen)
                        return;
                    if (gcView != null && es == gcView.FindViewById(Resource.Id.product_control))
                    {
                        FloatingWidgetService.Instance.AddView();
                    }
                }
                else
                {
                    // Without floating play, a departing view that holds the control releases the
                    // player outright. Any exception in either path is ignored.
                    var es = ExoPlayerLayoutManager.Instance.FirstFloor;
                    if (gcView != null && es == gcView.FindViewById(Resource.Id.product_control))
                    {
                        ExoPlayerManager.Instance.ReleasePlayer();
                    }
                }
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// 移除悬浮窗
        /// </summary>
        /// <param name="view"></param>
        public void Remove(Android.Views.View view)
        {
            // Only does work when floating play is enabled and playback is currently floating.
            if (!ExoPlayerSettings.Instance.EnableFloatWidgetPlay)
                return;
            try
            {
                if (FloatingWidgetService.Instance.IsFloat)
                {

                    var es = ExoPlayerLayoutManager.Instance.FirstFloor;
                    if (view != null && es == view.FindViewById(Resource.Id.product_control))
                    {
                        FloatingWidgetService.Instance.RemoveView();
                        // After the widget is removed, playback resumes and the player view is
                        // reattached to the captured FirstFloor 10 ms later.
                        handler.PostDelayed(() =>
                        {
                            ExoPlayerManager.Instance.SetExoPlayWhenRead(true);
                            es.AddPlayerView();
                        }, 10);
                    }
                }
            }
            catch (Exception e)
            {

            }
        }

    }
}
