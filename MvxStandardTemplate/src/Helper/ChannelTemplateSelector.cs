/*
 * Picks the cell template for a channel list item from the string in its SearchResultType, using
 * four template properties that the page must set beforehand.
 */
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Model;
using Xamarin.Forms;

namespace MvxStandardTemplate.Helper
{
    public class ChannelTemplateSelector : DataTemplateSelector
    {
        public DataTemplate LiveTemplate
        {
            get;
            set;
        }

        public DataTemplate VideoTemplate
        {
            get;
            set;
        }

        public DataTemplate NewsTemplate
        {
            get;
            set;
        }
        public DataTemplate PlaylistTemplate
        {
            get;
            set;
        }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // The item must be a ChannelDetailModel; the string match below is exact and
            // case-sensitive, so "news" falls through to the default VideoTemplate.
            var vm = item as ChannelDetailModel;

            switch (vm.SearchResultType)
            {
                case "News":
                    return NewsTemplate;

                case "Panel":
                    return LiveTemplate;
                case "Playlist":
                    return PlaylistTemplate;
                case "Unit":
                    return VideoTemplate;

                default:
                    return VideoTemplate;
            }
        }
    }
}
