/*
 * Behaves as a plain ListView, except that the default constructor chooses RecycleElement caching
 * so row cells are reused while scrolling.
 */
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    /// <summary>
    /// Transparent BG ListView
    /// </summary>
    public class TransparentBGListView : ListView
    {
        #region Constructors

        public TransparentBGListView() : this(ListViewCachingStrategy.RecycleElement)
        {
        }

        /// <summary>
        /// Lets callers choose another caching strategy, which is passed unchanged to the base.
        /// </summary>
        public TransparentBGListView(ListViewCachingStrategy strategy) : base(strategy)
        {
        }
        #endregion
    }
}
