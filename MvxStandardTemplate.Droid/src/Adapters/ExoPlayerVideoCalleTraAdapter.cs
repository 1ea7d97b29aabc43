using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace MvxStandardTemplate.Droid.Adapters
{
    /// <summary>
    /// Adapter of the video feed grid; its rows (template_video_*) are chosen by the template
    /// selector, and the row players are handled by RecyclerViewScrollListener.
    /// </summary>
    public class ExoPlayerVideoCalleTraAdapter : MvxRecyclerAdapter
    {
        public ExoPlayerVideoCalleTraAdapter(IMvxAndroidBindingContext bindingContext) : base(bindingContext)
        {
        }
    }
}
