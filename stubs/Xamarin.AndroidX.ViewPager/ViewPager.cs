// Stand-in for Xamarin.AndroidX.ViewPager (AndroidX.ViewPager.Widget.ViewPager): the pager view and
// its page-transformer and page-change listener interfaces, as the Xamarin binding shapes them.
// Plain: no paging happens here; calls into Java are recorded in Java.Interop.JniRuntimeLog.
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace AndroidX.ViewPager.Widget
{
    [Register("androidx/viewpager/widget/ViewPager", DoNotGenerateAcw = true)]
    public partial class ViewPager : ViewGroup
    {
        protected ViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("androidx/viewpager/widget/ViewPager$PageTransformer", "", "AndroidX.ViewPager.Widget.ViewPager/IPageTransformerInvoker")]
        public partial interface IPageTransformer : IJavaObject, IJavaPeerable
        {
            [Register("transformPage", "(Landroid/view/View;F)V", "GetTransformPage_Landroid_view_View_FHandler:AndroidX.ViewPager.Widget.ViewPager/IPageTransformerInvoker, Xamarin.AndroidX.ViewPager")]
            void TransformPage(View page, float position);
        }

        [Register("androidx/viewpager/widget/ViewPager$PageTransformer", DoNotGenerateAcw = true)]
        internal partial class IPageTransformerInvoker : Java.Lang.Object, IPageTransformer
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("androidx/viewpager/widget/ViewPager$PageTransformer", typeof(IPageTransformerInvoker), true);

            public IPageTransformerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

            public override JniPeerMembers JniPeerMembers => _members;

            public unsafe void TransformPage(View page, float position)
            {
                var args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(page == null ? IntPtr.Zero : page.Handle);
                args[1] = new JniArgumentValue(position);
                _members.InstanceMethods.InvokeAbstractVoidMethod("transformPage.(Landroid/view/View;F)V", this, args);
            }
        }

        [Register("androidx/viewpager/widget/ViewPager$OnPageChangeListener", "", "AndroidX.ViewPager.Widget.ViewPager/IOnPageChangeListenerInvoker")]
        public partial interface IOnPageChangeListener : IJavaObject, IJavaPeerable
        {
            [Register("onPageScrollStateChanged", "(I)V", "GetOnPageScrollStateChanged_IHandler:AndroidX.ViewPager.Widget.ViewPager/IOnPageChangeListenerInvoker, Xamarin.AndroidX.ViewPager")]
            void OnPageScrollStateChanged(int state);

            [Register("onPageScrolled", "(IFI)V", "GetOnPageScrolled_IFIHandler:AndroidX.ViewPager.Widget.ViewPager/IOnPageChangeListenerInvoker, Xamarin.AndroidX.ViewPager")]
            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);

            /// <summary>
            /// The pager shown in these stubs never calls a listener's OnPageSelected. Moving to
            /// another page raises only the pager's PageSelected event, whereas the AndroidX
            /// ViewPager dispatches onPageSelected to each listener added to it.
            /// </summary>
            [Register("onPageSelected", "(I)V", "GetOnPageSelected_IHandler:AndroidX.ViewPager.Widget.ViewPager/IOnPageChangeListenerInvoker, Xamarin.AndroidX.ViewPager")]
            void OnPageSelected(int position);
        }

        [Register("androidx/viewpager/widget/ViewPager$OnPageChangeListener", DoNotGenerateAcw = true)]
        internal partial class IOnPageChangeListenerInvoker : Java.Lang.Object, IOnPageChangeListener
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("androidx/viewpager/widget/ViewPager$OnPageChangeListener", typeof(IOnPageChangeListenerInvoker), true);

            public IOnPageChangeListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

            public override JniPeerMembers JniPeerMembers => _members;

            public unsafe void OnPageScrollStateChanged(int state)
            {
                var args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(state);
                _members.InstanceMethods.InvokeAbstractVoidMethod("onPageScrollStateChanged.(I)V", this, args);
            }

            public unsafe void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
            {
                var args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(position);
                args[1] = new JniArgumentValue(positionOffset);
                args[2] = new JniArgumentValue(positionOffsetPixels);
                _members.InstanceMethods.InvokeAbstractVoidMethod("onPageScrolled.(IFI)V", this, args);
            }

            public unsafe void OnPageSelected(int position)
            {
                var args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(position);
                _members.InstanceMethods.InvokeAbstractVoidMethod("onPageSelected.(I)V", this, args);
            }
        }
    }
}
