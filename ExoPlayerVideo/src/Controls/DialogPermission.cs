/*
 * Dialog fragment that asks the user to grant the system overlay permission. OK opens this
 * package's overlay-permission settings screen through the current activity. Cancel and the back
 * key both go through DismissDialog. Unless the floating widget is active, Cancel also leaves the
 * page and releases the shared player.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Graphics;
using System;
using AndroidX.Fragment.App;
using Android.Content.Res;
using Plugin.CurrentActivity;
using Android.Widget;
using ExoPlayerVideo.ExoPlayer;

namespace ExoPlayerVideo.Controls
{
    public class DialogPermission : AndroidX.Fragment.App.DialogFragment, IDialogInterfaceOnKeyListener
    {
        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            // Registering itself as the key listener routes key presses on the dialog to OnKey.
            // Width is MatchParent (-1) and height is WrapContent (-2). The transparent window
            // background leaves only the inflated layout visible.
            Dialog.SetOnKeyListener(this);
            Dialog.Window.SetGravity(GravityFlags.Center);
            Dialog.Window.SetLayout(-1, -2);//支持全屏模式下的弹窗问题。
            Dialog.Window.SetBackgroundDrawable(new Android.Graphics.Drawables.ColorDrawable(Android.Graphics.Color.Transparent));
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var rootView = inflater.Inflate(Resource.Layout.DialogPermission, container);
            var view_cancel = rootView.FindViewById(Resource.Id.btnCancel);
            var view_enter = rootView.FindViewById(Resource.Id.btnOK);
            view_enter.Click += (s, e) =>
            {
                try
                {
                    // Request code 10 belongs to the current activity's StartActivityForResult, so
                    // the result goes to that activity, not to this fragment. If the screen cannot
                    // be started, a toast is shown; the dialog is dismissed in both cases.
                    Intent intent = new Intent("android.settings.action.MANAGE_OVERLAY_PERMISSION",
                        Android.Net.Uri.Parse("package:" + Android.App.Application.Context.PackageName));
                    CrossCurrentActivity.Current.Activity.StartActivityForResult(intent, 10);
                }
                catch (System.Exception)
                {
                    Toast.MakeText(Android.App.Application.Context, "无法跳转至权限设置页面，请手动设置或向我们反馈。", ToastLength.Short).Show();
                }
                DismissAllowingStateLoss();
            };
            view_cancel.Click += (s, e) =>
            {
                DismissDialog();
                // In floating-widget mode the page stays and playback goes on. Otherwise the page
                // is backed out of and ExoPlayerManager's player is released.
                if (FloatingWidgetService.Instance.IsEnterFloatWidget)
                {
                    return;
                }
                Activity.OnBackPressed();
                ExoPlayer.ExoPlayerManager.Instance.ReleasePlayer();
            };
            return rootView;
        }

        public bool OnKey(IDialogInterface dialog, Keycode keyCode, KeyEvent e)
        {
            // Back is consumed (returns true) after dismissal so it does not also act on the
            // activity; other keys pass through.
            if (keyCode == Keycode.Back)
            {
                DismissDialog();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shared by Cancel and Back. The OK path dismisses without calling this settings step.
        /// </summary>
        void DismissDialog()
        {
            DismissAllowingStateLoss();
            ExoPlayerSettings.Instance.DisableFloatWidgetPermission();
        }
    }
}
