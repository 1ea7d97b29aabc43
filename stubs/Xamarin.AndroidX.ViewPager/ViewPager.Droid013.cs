// Stand-in for Xamarin.AndroidX.ViewPager (AndroidX.ViewPager.Widget): the pager members and the
// adapter's GetItemPosition that the app's head (013) uses. Plain: nothing is laid out; the pager
// keeps its adapter and current page, and moving to another page raises PageSelected, as the
// AndroidX ViewPager does.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using J = Java.Interop.JniStandIn;

namespace AndroidX.ViewPager.Widget
{
    public partial class ViewPager
    {
        PagerAdapter? adapter;
        int currentItem;

        public ViewPager(Context context) : base(context) { }

        public ViewPager(Context context, IAttributeSet? attrs) : base(context, attrs) { }

        public event EventHandler<PageSelectedEventArgs>? PageSelected;

        public virtual PagerAdapter? Adapter { get => adapter; set { adapter = value; J.Void(this, "setAdapter", value); } }

        public virtual int OffscreenPageLimit { get => J.Int(this, "getOffscreenPageLimit"); set => J.Void(this, "setOffscreenPageLimit", value); }

        public virtual int CurrentItem { get => currentItem; set => SetCurrentItem(value, true); }

        public virtual void SetCurrentItem(int item, bool smoothScroll)
        {
            J.Void(this, "setCurrentItem", item, smoothScroll);
            if (item == currentItem)
                return;
            currentItem = item;
            PageSelected?.Invoke(this, new PageSelectedEventArgs(item));
        }

        public partial class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position) { Position = position; }

            public int Position { get; }
        }
    }

    public partial class PagerAdapter
    {
        public const int PositionUnchanged = -1;
        public const int PositionNone = -2;

        public virtual int GetItemPosition(Java.Lang.Object @object) => PositionUnchanged;
    }
}
