// Stand-in for Xamarin.Forms.Platform.Android: a Forms page embedded in a native screen as an
// AndroidX fragment. The page is shown at once: printed ("[Forms] page: <type> (embedded)"), given its
// renderers (PageRenderers, made with the context given) and sent Appearing, as the platform does when
// the fragment's view is first attached.
using System;
using Android.Content;
using Android.Runtime;

namespace Xamarin.Forms.Platform.Android
{
    public static class PageExtensions
    {
        public static AndroidX.Fragment.App.Fragment CreateSupportFragment(this ContentPage view, Context context)
        {
            if (!Forms.IsInitialized)
                throw new InvalidOperationException("call Forms.Init() before this");
            Console.WriteLine("[Forms] page: " + view.GetType().FullName + " (embedded)");
            new PageRenderers(view, context);
            view.SendAppearing();
            return new EmbeddedSupportFragment(view);
        }
    }

    internal class EmbeddedSupportFragment : AndroidX.Fragment.App.Fragment
    {
        public EmbeddedSupportFragment(Page page) => Page = page;

        protected EmbeddedSupportFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Page Page { get; }
    }
}
