using Android.Content;
using Android.Util;
using MvvmCross.DroidX.RecyclerView;

namespace MvxStandardTemplate.Droid.Adapters
{
    /// <summary>
    /// The answers list of the question sheet (fragment_question_details, rvQuestion).
    /// </summary>
    public class ViewClickMvxRecyclerView : MvxRecyclerView
    {
        public ViewClickMvxRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
