/*
 * Separates header rows from topic rows in a TopicModel list.
 */
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Model.Conference;
using Xamarin.Forms;

namespace MvxStandardTemplate.Helper
{
    public class TopicTemplateSelector : DataTemplateSelector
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
            TopicModel obj = item as TopicModel;

            // The item must be a TopicModel; an Id of -1 marks a header row, and any other Id uses
            // DataTemplate.
            if (obj.Id == -1)
                return HeaderTemplate;
            else
                return DataTemplate;
        }
    }
}
