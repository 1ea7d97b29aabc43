/*
 * Detects the soft keyboard showing or hiding for an ExtendedView and reports it by setting the
 * element's HeightRequest and calling its ShowOrHideSoftInput callback. The first IsViewFocused
 * change registers this renderer as a global layout listener on the activity's content view. After
 * that, every layout pass compares the visible window height with the root view height. Dispose
 * removes the listener. The last measured height and the keyboard state are kept in fields between
 * passes.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using MvxStandardTemplate.CustomViews;
using Plugin.CurrentActivity;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace MvxStandardTemplate.Droid.Renderer
{
    public class ExtendedViewRenderer : ViewRenderer, ViewTreeObserver.IOnGlobalLayoutListener
    {
        private ExtendedView extendedView;
        private const string NAVIGATION = "navigationBarBackground";

        Android.Views.View mChildOfContent;
        int usableHeightPrevious;
        /// <summary>
        /// Lets the hiding branch run only once after a show, so HeightRequest is not reset to 0 on
        /// every later layout change.
        /// </summary>
        bool keyboardIsShow;

        public ExtendedViewRenderer(Context context) : base(context)
        {

        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (ExtendedView.IsViewFocusedProperty.PropertyName == e.PropertyName)
            {
                // The listener is attached only on the first focus change; later changes find
                // mChildOfContent already set and do nothing.
                if (mChildOfContent == null)
                {
                    extendedView = Element as ExtendedView;
                    mChildOfContent = CrossCurrentActivity.Current.Activity.FindViewById(Android.Resource.Id.Content);
                    mChildOfContent.ViewTreeObserver.AddOnGlobalLayoutListener(this);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (mChildOfContent != null)
            {
                mChildOfContent.ViewTreeObserver.RemoveOnGlobalLayoutListener(this);
            }
        }

        public void OnGlobalLayout()
        {
            PossiblyResizeChildOfContent();
        }

        private int ComputeUsableHeight()
        {
            Android.Graphics.Rect r = new Android.Graphics.Rect();
            mChildOfContent.GetWindowVisibleDisplayFrame(r);
            return (r.Bottom - r.Top);
        }

        private void PossiblyResizeChildOfContent()
        {
            try
            {
                int usableHeightNow = ComputeUsableHeight();
                // A layout pass that leaves the visible height the same as last time does nothing.
                if (usableHeightNow != usableHeightPrevious)
                {
                    int usableHeightSansKeyboard = mChildOfContent.RootView.Height;
                    int heightDifference = usableHeightSansKeyboard - usableHeightNow;

                    // The keyboard counts as shown when more than a quarter of the root height is
                    // hidden. For example, with a 2000 px root and 1200 px visible, the 800 px
                    // difference is more than 500, so HeightRequest becomes 800 px converted to
                    // dp, less 44 when a navigation bar view is found.
                    if (heightDifference > (usableHeightSansKeyboard / 4))
                    {
                        keyboardIsShow = true;
                        var height = CommonHelper.PixelsToDp(heightDifference);
                        Element.HeightRequest = IsNavigationBarExist() ? height - 44 : height;
                        extendedView.ShowOrHideSoftInput?.Invoke(true);
                    }
                    else
                    {
                        if (keyboardIsShow)
                        {
                            keyboardIsShow = false;
                            Element.HeightRequest = 0;
                            extendedView.ShowOrHideSoftInput?.Invoke(false);
                        }
                    }

                    usableHeightPrevious = usableHeightNow;
                }
            }
            catch
            {
            }
        }

        private bool IsNavigationBarExist()
        {
            try
            {
                ViewGroup view = CrossCurrentActivity.Current.Activity.Window.DecorView as ViewGroup;
                if (view != null)
                {
                    for (int i = 0; i < view.ChildCount; i++)
                    {
                        // Children with id -1 have no id and so no resource entry name, which is
                        // why they are skipped; any exception ends the scan with false.
                        if (view.GetChildAt(i).Id != -1)
                        {
                            if (NAVIGATION == Android.App.Application.Context.Resources.GetResourceEntryName(view.GetChildAt(i).Id))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return false;
        }
    }
}
