/*
 * Chooses between a plain menu row and an expandable row for conference menu items.
 */
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Model.Conference;
using MvxStandardTemplate.Services.Conference;
using Xamarin.Forms;

namespace MvxStandardTemplate.Helper
{
    public class MenuTemplateSelector : DataTemplateSelector
    {
        public DataTemplate MenuItemTemplate
        {
            get;
            set;
        }

        public DataTemplate MenuChildItemTemplate
        {
            get;
            set;
        }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var menu = item as ConferenceCustomMenuItem;
            // The item must be a ConferenceCustomMenuItem; one with at least one child gets
            // MenuChildItemTemplate, while a null or empty ChildMenuItems list gets
            // MenuItemTemplate.
            if (menu.ChildMenuItems != null && menu.ChildMenuItems.Count > 0)
            {
                return MenuChildItemTemplate;
            }
            return MenuItemTemplate;
        }
    }
}
