/*
 * Keeps a content view above the soft keyboard. It listens to global layout changes on the
 * activity's decor view and pads the bottom of the content by the height the window loses there.
 * The constructor registers the listener on API 19 and later, Enable and Disable add and remove
 * it, and OnGlobalLayout applies the padding. The static HideKeyboard closes the keyboard for the
 * focused view.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using System;

namespace MvxStandardTemplate.Droid.Helpers
{
    public class KeyboardUtil:Java.Lang.Object, ViewTreeObserver.IOnGlobalLayoutListener
    { 
        private View decorView;
        private View contentView;

        public KeyboardUtil(Activity act, View contentView)
        {
            this.decorView = act.Window.DecorView;
            this.contentView = contentView;
            if ((int)Build.VERSION.SdkInt >= 19)
            {
                //限制等级19
                decorView.ViewTreeObserver.AddOnGlobalLayoutListener(this);
            }
        }

        public void Enable()
        {
            if ((int)Build.VERSION.SdkInt >= 19)
            {
                decorView.ViewTreeObserver.AddOnGlobalLayoutListener(this);
            }
        }
        public void Disable()
        {
            if ((int)Build.VERSION.SdkInt >= 19)
            {
                decorView.ViewTreeObserver.RemoveOnGlobalLayoutListener(this);
            }
        }

        public int GetNavigationBarHeight()
        {
            try
            {
                //获取导航栏高度的资源id
                int resourceId = Application.Context.Resources.GetIdentifier("navigation_bar_height", "dimen", "android");

                //根据资源ID获取响应的尺寸值
                int height = Application.Context.Resources.GetDimensionPixelSize(resourceId);
                return height;
            }
            catch
            {
                return 0;
            }
        }
        
        public void OnGlobalLayout()
        {
            //获取当前窗口可视区大小 décor = decoration
            Rect r = new Rect();

            // r will be populated with the coordinates of your view that area still visible.
            decorView.GetWindowVisibleDisplayFrame(r);

            int h = decorView.Context.Resources.DisplayMetrics.HeightPixels;

            // Distance from the bottom of the visible frame to the bottom of the screen. For
            // example, a 2340 px screen whose visible area ends at 1500 gives 840 px of padding.
            int bottomDiff = h - r.Bottom;

            // 如果有遮挡
            if (bottomDiff != 0)
            {
                // Padding is resized whenever it differs from the covered height. When nothing covers the
                // window, it is reset to zero.
                if (contentView.PaddingBottom != bottomDiff)
                {
                    // Left, top and right padding are set to 0 here, which overwrites any padding
                    // the layout gave those sides.
                    contentView.SetPadding(0, 0, 0, bottomDiff);
                }
            }
            else if (contentView.PaddingBottom != 0)
            {
                contentView.SetPadding(0, 0, 0, 0);
            }
        }

        public static void HideKeyboard(Activity act)
        {
            // Does nothing if there is no activity or no focused view, because the window token
            // comes from the focused view.
            if (act != null && act.CurrentFocus != null)
            {
                InputMethodManager imm = (InputMethodManager)act.GetSystemService(Context.InputMethodService);
                //官方推荐 HideSoftInputFromWindow()
                imm.HideSoftInputFromWindow(act.CurrentFocus.WindowToken, HideSoftInputFlags.None);
            }
        }
    }
}
