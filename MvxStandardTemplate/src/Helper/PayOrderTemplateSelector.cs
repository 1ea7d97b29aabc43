/*
 * Splits order, menu and transaction lists into header and data rows, using an id of -1 as the
 * header marker.
 */
using MvxStandardTemplate.Model;
using Xamarin.Forms;
using MvxStandardTemplate.Services;
using static MvxStandardTemplate.AppConstants;
using MvxStandardTemplate.ViewModels;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Helper;

namespace MvxStandardTemplate.Helper
{
    public class PayOrderTemplateSelector : DataTemplateSelector
    {
        public DataTemplate HeaderTemplate
        {
            get;
            set;
        }
        public DataTemplate DataTemplate
        {
            get;
            set;
        }
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {

            if (item is OrderModel)
            {
                var obj = item as OrderModel;
                // For orders the marker sits on SkuId rather than an Id: SkuId -1 gives
                // HeaderTemplate, any other value DataTemplate.
                if (obj.SkuId == -1)
                    return HeaderTemplate;
                else
                    return DataTemplate;
            }
            else if (item is MineViewModel.MenuModel)
            {
                var obj = item as MineViewModel.MenuModel;
                if (obj.Id == -1)
                    return HeaderTemplate;
                else
                    return DataTemplate;
            }
            else {

                // Every item that is neither an OrderModel nor a MenuModel is read as a
                // TransactionModel and must be one.
                var obj2 = item as TransactionModel;
                if (obj2.Id == -1)
                    return HeaderTemplate;
                else
                    return DataTemplate;

            }

           

        }
    }
}
