/*
 * Shows search results as either a live-style cell for activities or a plain search cell.
 */
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Model;
using Xamarin.Forms;

namespace MvxStandardTemplate.Helper
{
    public class SearchDataTemplateSelector : DataTemplateSelector
    {
        private readonly DataTemplate _searchCell;
        private readonly DataTemplate _normalLiveCell;

        public SearchDataTemplateSelector()
        {
            // Both templates are built once per selector and reused for every item.
            _normalLiveCell = new DataTemplate(typeof(NormalLiveCell));
            _searchCell = new DataTemplate(typeof(SearchCell));
        }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var searchListModel = item as SearchListModel;
            // Items that are not a SearchListModel get no template.
            if (searchListModel == null)
                return null;

            return searchListModel.IsActivity ? _normalLiveCell : _searchCell;
        }
    }
}
