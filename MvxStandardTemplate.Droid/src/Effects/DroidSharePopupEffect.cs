/*
 * A Xamarin.Forms platform effect that opens a bottom-style share dialog when the element's native
 * view is tapped.
 */
using Android.App;
using Android.Content;
using Android.Views;
using AndroidX.ViewPager2.Widget;
using Plugin.CurrentActivity;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace MvxStandardTemplate.Droid.Effects
{
	public class DroidSharePopupEffect : PlatformEffect
	{
		protected override void OnAttached()
		{
            // The native control is preferred and the container is the fallback. The same choice
            // is made on detach, so the same handler is removed.
            var view = Control ?? Container;
            view.Click += OnTap;
        }

		protected override void OnDetached()
		{
            var view = Control ?? Container;
            view.Click -= OnTap;
        }

		void OnTap(object sender, EventArgs e)
		{
            var view = Control ?? Container;
            var viewLocation = new int[2];
            view.GetLocationOnScreen(viewLocation);
            var d = new Dialog(CrossCurrentActivity.Current.Activity, Resource.Style.BottomDialog);
            // Replaces the whole window attributes with new params that carry only an X equal to
            // the view's screen x and a Y of 0.
            var lp = new WindowManagerLayoutParams
            {
                X = viewLocation[0],
                Y = 0,
            };
            d.Window.Attributes = lp;
            d.SetContentView(Resource.Layout.share_popup_layout);
            d.Show();
        }
	}
}
