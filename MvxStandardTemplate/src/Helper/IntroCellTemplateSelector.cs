/*
 * Supplies one fixed intro cell template for every item in a list, with the cell type chosen by
 * the app code in AppConstants.AppTemplate.
 */
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Model;
using Xamarin.Forms;

namespace MvxStandardTemplate.Helper
{
    public class IntroCellTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Built once in the constructor and reused for each item; being readonly, the choice
        /// cannot change while the selector lives.
        /// </summary>
        readonly DataTemplate IntroCell;
        /// <summary>
        /// The intro cell is fixed once, at construction, from the app code. Any code not listed
        /// here falls back to TelvalinIntroCell.
        /// </summary>
        public IntroCellTemplateSelector()
        {
            if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Calletra)
            {
                IntroCell = new DataTemplate(typeof(CalletraIntroCell));
            }
            else if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Jallara)
            {
                IntroCell = new DataTemplate(typeof(JallaraIntroCell));
            }
            else if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Velmenix)
            {
                IntroCell = new DataTemplate(typeof(CustomViews.IntrolCell.VelmenixIntroCell));
            }
            else if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Melmedex)
            {
                IntroCell = new DataTemplate(typeof(CustomViews.IntrolCell.MelmedexIntroCell));
            }
            else {
                IntroCell = new DataTemplate(typeof(TelvalinIntroCell));
            }

        }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {


            // Neither the item nor the container is examined, so every row, a null item included,
            // shares the same template.
            return IntroCell;

        }
    }
}
