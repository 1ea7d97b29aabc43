/*
 * An Entry subtype with no added behaviour; its constructor only runs the base one.
 */
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    public class BorderlessEntry : Entry
    {
        #region Constructors

        public BorderlessEntry()
        {
        }

        #endregion
    }
}
