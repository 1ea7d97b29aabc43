/*
 * Shows a video player in a small draggable overlay window and moves it back into the main layout
 * when the user asks. The lazily created shared instance builds the window parameters and inflates
 * the overlay once, then reuses them. OnTouch drags the overlay and tells a drag from a tap, and a
 * tap or the close button either returns the player to the main layout or hands off to
 * ExoPlayerSettings. RemoveView detaches the overlay and pauses playback, and ShowExoPlayerLayout
 * calls it before reattaching the player elsewhere.
 */
using Android.OS;
using Android.App;
using Android.Views;
using Android.Widget;

using Android.Graphics;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using ExoPlayerVideo.ExoPlayer;
using System;
using Com.Google.Android.Exoplayer2.UI;

namespace ExoPlayerVideo
{
    public partial class FloatingWidgetService : Java.Lang.Object, View.IOnTouchListener
    {
        public bool IsFloat { get; set; }
        // 点击的最大距离控制
        private const int MAX_DISTANCE_FOR_CLICK = 2;
        private bool isMoved = true;
        public int videoId;
        private int videoType;
        public int videoPlaylistId;
        private string videoImage;
        /// <summary>
        /// Last raw pointer position during a drag, updated on every Move so each step adds only
        /// the movement since the previous event.
        /// </summary>
        float initialTouchX;
        float initialTouchY;
        /// <summary>
        /// Raw position where the gesture started, kept fixed to measure whether the pointer
        /// strayed far enough to stop counting as a tap.
        /// </summary>
        float downTouchX;
        float downTouchY;
        private PlayerView playerView;
        public bool IsEnterFloatWidget { get; set; }

        private readonly View floatView;
        private readonly LinearLayout llPlayerView;
        private readonly IWindowManager windowManager;
        private readonly WindowManagerLayoutParams layoutParams;
        private static FloatingWidgetService floatingWidgetService;

        /// <summary>
        /// Created on first access and returned on every later access.
        /// </summary>
        public static FloatingWidgetService Instance
        {
            get
            {
                if (floatingWidgetService == null)
                {
                    floatingWidgetService = new FloatingWidgetService();

                }
                return floatingWidgetService;
            }
        }
        public FloatingWidgetService()
        {

            // Keeps a 16:9 box, e.g. if this gives 660 px the height is 660 * 9 / 16 = 371 after
            // integer division.
            var viewWidth = Utils.DpToPixels(220);
            layoutParams = new WindowManagerLayoutParams
            {
                Width = viewWidth,
                Height = viewWidth * 9 / 16,
                Flags = WindowManagerFlags.NotTouchModal,
                Format = Format.Translucent,
                X = Application.Context.Resources.DisplayMetrics.WidthPixels / 2 - viewWidth,
            };

            layoutParams.Y = Application.Context.Resources.DisplayMetrics.HeightPixels / 2 - layoutParams.Height - Utils.DpToPixels(24);

            // Android 8.0 (API 26) and later require the application overlay type for windows
            // drawn over other apps, so the phone type is used only on older versions.
            if ((int)Build.VERSION.SdkInt >= 26)
            {
                layoutParams.Type = WindowManagerTypes.ApplicationOverlay;
            }
            else
            {
                layoutParams.Type = WindowManagerTypes.Phone;
            }
            floatView = LayoutInflater.From(Application.Context).Inflate(Resource.Layout.FloatView, null);
            floatView.SetOnTouchListener(this);
            floatView.FindViewById(Resource.Id.btnClose).Click += BtnClose_Click; ;
            llPlayerView = floatView.FindViewById<LinearLayout>(Resource.Id.llPlayerView);
            windowManager = Application.Context.GetSystemService("window").JavaCast<IWindowManager>();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            if (IsEnterFloatWidget)
            {
                ShowExoPlayerLayout();
            }
            else
            {
                ExoPlayerManager.Instance.ReleasePlayer();
            }

        }

        public void RemoveView()
        {
            // Does nothing unless a player view exists and the overlay is currently shown, so
            // repeated calls are harmless.
            if (playerView == null || !IsFloat)
                return;
            IsFloat = false;
            IsEnterFloatWidget = false;
            playerView.UseController = true;
            // The player view is taken out of the overlay container here so it has no parent and
            // can be added to another layout.
            windowManager.RemoveView(floatView);
            llPlayerView.RemoveView(playerView);
            ExoPlayerManager.Instance.SetExoPlayWhenRead(false);
        }

        public bool OnTouch(View v, MotionEvent e)
        {
            try
            {
                switch (e.Action)
                {
                    case MotionEventActions.Down:
                        initialTouchX = e.RawX;
                        initialTouchY = e.RawY;
                        downTouchX = e.RawX;
                        downTouchY = e.RawY;
                        playerView.UseController = false;
                        return true;
                    // E.g. down at (100,100) then a move to (101,101) stays within 2 px and still
                    // counts as a tap, while a move to (105,101) marks the gesture as a drag; the
                    // window still shifts by each step.
                    case MotionEventActions.Move:
                        float nowX = e.RawX;
                        float nowY = e.RawY;
                        if (Math.Abs(nowX - downTouchX) > MAX_DISTANCE_FOR_CLICK || Math.Abs(nowY - downTouchY) > MAX_DISTANCE_FOR_CLICK)
                        {
                            isMoved = false;
                        }
                        float movedX = nowX - initialTouchX;
                        float movedY = nowY - initialTouchY;
                        initialTouchX = nowX;
                        initialTouchY = nowY;
                        layoutParams.X = (int)(layoutParams.X + movedX);
                        layoutParams.Y = (int)(layoutParams.Y + movedY);
                        windowManager.UpdateViewLayout(floatView, floatView.LayoutParameters);
                        return true;
                    case MotionEventActions.Up:

                        // True here means no Move went past the limit, so the gesture is treated
                        // as a tap.
                        if (isMoved)
                        {
                            // A tap that comes too soon after the last one is ignored.
                            if (Utils.IsFastClick())
                                return false;
                            if (IsEnterFloatWidget)
                            {
                                ShowExoPlayerLayout();
                            }
                            else
                            {
                                ExoPlayerSettings.Instance?.OnFloatingWidgetClicked(videoType, videoId, videoImage, videoPlaylistId);
                            }
                        }
                        // Reset so the next gesture starts out counted as a tap.
                        isMoved = true;
                        break;
                }
            }
            catch
            {

            }
            return false;
        }

        private void ShowExoPlayerLayout()
        {
            // Detaches and pauses first so the player view is free to be reattached and playback
            // resumes only after it is back in place.
            RemoveView();
            ExoPlayerManager.Instance.PlayerView.HideController();
            ExoPlayerLayoutManager.Instance.FirstFloor.Visibility = ViewStates.Visible;
            ExoPlayerLayoutManager.Instance.FirstFloor.AddPlayerView();
            ExoPlayerLayoutManager.Instance.FirstFloor.SetUIState(2);
            ExoPlayerLayoutManager.Instance.FirstFloor.ClickToPause();
            ExoPlayerManager.Instance.SetExoPlayWhenRead(true);
        }
    }
}
