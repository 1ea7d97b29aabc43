/*
 * Applies a BarContentPage's FullScreen and StatusColor settings to the hosting activity's window.
 * OnElementChanged caches the page and sets the initial window state. OnElementPropertyChanged
 * later reacts only to FullScreen changes, using that cached page. The window helpers toggle one
 * flag by reading, changing and writing back the window attributes, and they swallow any
 * exception.
 */
using Android.Views;
using MvxStandardTemplate.CustomViews;
using System;
using System.ComponentModel;
using Xamarin.Forms.Platform.Android;
using OS = Android.OS;

namespace MvxStandardTemplate.Droid.Renderer
{
    public class BarContentPageRenderer : PageRenderer
    {
        /// <summary>
        /// Null when the context is not an Activity; the window helpers then throw inside their try
        /// blocks and change nothing.
        /// </summary>
        private readonly Android.App.Activity activity;
        BarContentPage page;

        public BarContentPageRenderer(Android.Content.Context context) : base(context)
        {
            activity = context as Android.App.Activity;
        }

        protected override void OnDetachedFromWindow() //解决Android下半个NavigationButton点击无效
        {
            // Base detach handling is skipped once the element has been cleared.
            if (Element == null) return;

            base.OnDetachedFromWindow();
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Page> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                page = Element as BarContentPage;
                // A fullscreen page ignores StatusColor. A non-fullscreen page without StatusColor
                // leaves the window flags as they are.
                if (page.FullScreen)
                {
                    FullScreen();
                } else
                {
                    if (!string.IsNullOrEmpty(page.StatusColor)) //设置沉浸式,状态栏颜色
                    {
                        NotFullScreen();
                        SetStatusbarColor(page.StatusColor);
                    }
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // page is only set in OnElementChanged, so property changes that arrive before it are
            // ignored.
            if (page == null)
            {
                return;
            }
            // Only FullScreen is watched; a StatusColor change after attach is not applied.
            if (e.PropertyName == BarContentPage.FullScreenProperty.PropertyName)
            {
                if (page.FullScreen)
                {
                    FullScreen();
                } else
                {
                    NotFullScreen();
                }
            }
        }

        public void FullScreen()
        {
            try
            {
                // Assigning Attributes back is what pushes the changed flags to the window;
                // editing the copy alone has no effect.
                WindowManagerLayoutParams attrs = activity.Window.Attributes;
                attrs.Flags |= WindowManagerFlags.Fullscreen;
                activity.Window.Attributes = attrs;
            }
            catch (Exception) { }//no handle this Exception
        }

        public void NotFullScreen()
        {
            try
            {
                var attrs = activity.Window.Attributes;
                attrs.Flags &= ~WindowManagerFlags.Fullscreen;
                activity.Window.Attributes = attrs;
            }
            catch (Exception) { }//no handle this Exception
        }

        public void SetStatusbarColor(string color)
        {
            try
            {
                // Status bar colouring needs API 21 or later and is skipped on older versions.
                // DrawsSystemBarBackgrounds must be set for the colour to show. ParseColor takes
                // strings such as "#FF0000", and an unparsable string throws and is swallowed.
                if ((int)OS.Build.VERSION.SdkInt >= 21)
                {
                    activity.Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
                    activity.Window.SetStatusBarColor(Android.Graphics.Color.ParseColor(color));
                }
            }
            catch (Exception) { }//no handle this Exception
        }
    }
}
