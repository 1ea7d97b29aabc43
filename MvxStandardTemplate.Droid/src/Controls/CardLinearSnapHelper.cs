/*
 * Keeps the standard linear snapping, plus a public switch that sets the snap distance to zero so
 * the list stays where it stopped.
 */
namespace MvxStandardTemplate.Droid.Controls
{
    using AndroidX.RecyclerView.Widget;
    using static AndroidX.RecyclerView.Widget.RecyclerView;

    public class CardLinearSnapHelper : LinearSnapHelper
    {
        public bool mNoNeedToScroll = false;

        public override int[] CalculateDistanceToFinalSnap(LayoutManager layoutManager, Android.Views.View targetView)
        {
            if (mNoNeedToScroll)
            {
                // Zero x and y distances mean no snap scroll happens.
                return new int[2];
            }
            else
            {
                return base.CalculateDistanceToFinalSnap(layoutManager, targetView);
            }
        }
    }
}
