using MvvmCross.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace MvxStandardTemplate.Droid.Adapters
{
    /// <summary>
    /// Adapter of a question's answers; it knows the list it fills.
    /// </summary>
    public class QuestionDetailAdapter : MvxRecyclerAdapter
    {
        public QuestionDetailAdapter(IMvxBindingContext bindingContext) : base((IMvxAndroidBindingContext)bindingContext)
        {
        }

        public ViewClickMvxRecyclerView ViewClickMvxRecyclerView { get; set; }
    }
}
