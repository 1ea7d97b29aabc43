/*
 * Shows three gesture feedback popups over the player, for seek position, volume and brightness,
 * and reads or sets the music stream volume. Each popup is inflated on its first Show call, kept
 * in a field and reused. Later calls only update its contents and show it, centered over
 * ExoPlayerLayoutManager.Instance.FirstFloor, if it is hidden. Every Show also hides
 * ExoPlayerManager's player controls and swallows its own exceptions.
 */
using System;
using Com.Google.Android.Exoplayer2;
using Android.Content;
using Android.Media;
using Android.App;
using Android.Views;
using Com.Google.Android.Exoplayer2.Util;
using AndroidX.Core.Content;
using Android.Widget;
using Com.Google.Android.Exoplayer2.UI;

namespace ExoPlayerVideo.ExoPlayer
{
    public class PlayerHelper
    {
        /// <summary>
        /// Static initializers run in order, so mInstance is still null here. One PlayerHelper is
        /// created and kept in both fields.
        /// </summary>
        public static PlayerHelper Instance = mInstance ?? (mInstance = new PlayerHelper());
        TextView progressPopupSeekTime;
        ImageView volumePopupImageView;
        PopupWindow volumePopup;
        PopupWindow progressPopup;
        PopupWindow brightnessPopup;
        ProgressBar popupProgressBar;
        ProgressBar popupVolumeProgressBar;
        ProgressBar popupgBrightnessProgressBar;
        static PlayerHelper mInstance;

        AudioManager mAudioManager;
        /// <summary>
        /// Only drops references and does not dismiss, so the next Show call inflates a fresh
        /// popup.
        /// </summary>
        public void DestroyDialog()
        {
            volumePopup = null;
            progressPopup = null;
            brightnessPopup = null;
        }

        public void DismissVolumePopup()
        {
            volumePopup?.Dismiss();
        }

        public void DismissProgressPopup()
        {
            progressPopup?.Dismiss();
        }

        public void DismissBrightnessPopup()
        {
            brightnessPopup?.Dismiss();
        }
        public void ShowProgressDialog(string seekTime, long seekTimePosition, string totalTime, long totalTimeDuration)
        {
            try
            {
                if (progressPopup == null)
                {
                    View inflate = LayoutInflater.From(Application.Context).Inflate(Resource.Layout.DialogPlayerProgress, null);
                    popupProgressBar = inflate.FindViewById<ProgressBar>(Resource.Id.progressbar);
                    progressPopupSeekTime = inflate.FindViewById<TextView>(Resource.Id.txtDuration);

                    // -2 is WrapContent for both width and height.
                    progressPopup = new PopupWindow(inflate)
                    {
                        Width = -2,
                        Height = -2
                    };
                }
                progressPopupSeekTime.Text = seekTime;
                // Percent of the total: 30000 of 120000 gives 25. The multiplication is done in
                // long before the cast, and a total of zero or less shows 0.
                popupProgressBar.Progress = (int)((totalTimeDuration <= 0) ? 0 : (seekTimePosition * 100 / totalTimeDuration));
                HideController();
                // A popup that is already visible only gets new contents.
                if (progressPopup.IsShowing)
                {
                    return;
                }
                progressPopup.ShowAtLocation(ExoPlayerLayoutManager.Instance.FirstFloor, GravityFlags.Center, 0, 0);
            }
            catch { }
        }
        public void ShowVolumeDialog(int volumePercent)
        {
            try
            {
                if (volumePopup == null)
                {
                    View inflate = LayoutInflater.From(Application.Context).Inflate(Resource.Layout.DialogPlayerVolume, null);
                    volumePopupImageView = inflate.FindViewById<ImageView>(Resource.Id.imgVolume);
                    popupVolumeProgressBar = inflate.FindViewById<ProgressBar>(Resource.Id.progressbar);

                    volumePopup = new PopupWindow(inflate)
                    {
                        Width = -2,
                        Height = -2
                    };
                }
                // Clamped to 0..100, and 0 or less also switches to the muted icon. For example,
                // -5 shows 0 with volume_close, and 150 shows 100 with volume_player.
                if (volumePercent <= 0)
                {
                    volumePercent = 0;
                    volumePopupImageView.SetBackgroundResource(Resource.Drawable.volume_close);
                }
                else
                {
                    volumePercent = ((volumePercent <= 100) ? volumePercent : 100);
                    volumePopupImageView.SetBackgroundResource(Resource.Drawable.volume_player);
                }
                popupVolumeProgressBar.Progress = volumePercent;
                HideController();
                if (volumePopup.IsShowing)
                {
                    return;
                }
                volumePopup.ShowAtLocation(ExoPlayerLayoutManager.Instance.FirstFloor, GravityFlags.Center, 0, 0);
            }
            catch { }
        }

        public void ShowBrightnessDialog(int brightnessPercent)
        {
            try
            {
                if (brightnessPopup == null)
                {
                    View inflate = LayoutInflater.From(Application.Context).Inflate(Resource.Layout.DialogPlayerBrightness, null);
                    popupgBrightnessProgressBar = inflate.FindViewById<ProgressBar>(Resource.Id.progressbar);
                    brightnessPopup = new PopupWindow(inflate)
                    {
                        Width = -2,
                        Height = -2
                    };
                    // Unlike the other two popups, this one accepts touches outside and has a
                    // transparent background.
                    brightnessPopup.OutsideTouchable = true;
                    brightnessPopup.SetBackgroundDrawable(new Android.Graphics.Drawables.ColorDrawable(Android.Graphics.Color.Transparent));
                }
                if (brightnessPercent > 100)
                {
                    brightnessPercent = 100;
                }
                else if (brightnessPercent < 0)
                {
                    brightnessPercent = 0;
                }
                popupgBrightnessProgressBar.Progress = brightnessPercent;
                HideController();
                if (brightnessPopup.IsShowing)
                {
                    return;
                }
                brightnessPopup.ShowAtLocation(ExoPlayerLayoutManager.Instance.FirstFloor, GravityFlags.Center, 0, 0);
            }
            catch { }
        }

        /// <summary>
        /// The AudioManager is fetched once and cached. isMax returns the music stream's maximum
        /// index instead of its current one. Values are stream indices, not percents.
        /// </summary>
        public int GetStreamVolume(bool isMax = false)
        {
            mAudioManager = mAudioManager ?? (AudioManager)Application.Context.GetSystemService(Context.AudioService);
            if (isMax)
            {
                return mAudioManager.GetStreamMaxVolume(Android.Media.Stream.Music);
            }
            return mAudioManager.GetStreamVolume(Android.Media.Stream.Music);
        }

        /// <summary>
        /// Does nothing until GetStreamVolume has cached the AudioManager. Flags of 0 change the
        /// volume without showing the system volume UI.
        /// </summary>
        public void SetStreamVolume(int volume)
        {
            if (mAudioManager != null)
            {
                mAudioManager.SetStreamVolume(Android.Media.Stream.Music, volume, 0);
            }
        }

        /// <summary>
        /// Uses ExoPlayerManager's view, not ExoPlayerPortraitMode's. If that view is null, the
        /// exception propagates to the calling Show method, whose catch then skips showing the
        /// popup.
        /// </summary>
        static void HideController()
        {
            //音量弹出时隐藏播放器控件
            if (ExoPlayerManager.Instance.PlayerView.IsControllerVisible)
            {
                ExoPlayerManager.Instance.PlayerView.HideController();
            }
        }
    }
}
