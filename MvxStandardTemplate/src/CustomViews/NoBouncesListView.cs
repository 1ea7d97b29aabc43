/*
 * A ListView whose parameterless constructor picks RecycleElement caching, while the other passes
 * any given strategy straight to ListView.
 */
using MvxStandardTemplate.CustomViews;
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    public class NoBouncesListView : ListView
    {
        #region Constructors

        public NoBouncesListView() : this(ListViewCachingStrategy.RecycleElement)
        {
        }

        public NoBouncesListView(ListViewCachingStrategy strategy) : base(strategy)
        {
        }
        #endregion
    }
}
