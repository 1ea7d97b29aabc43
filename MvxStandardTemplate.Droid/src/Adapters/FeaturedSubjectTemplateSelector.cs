using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using MvxStandardTemplate.Model;

namespace MvxStandardTemplate.Droid.Adapters
{
    /// <summary>
    /// Rows of the video feed (VideoListViewModel.Sections): a playlist header has Id -1, the
    /// footer row Id 0, every other row is a video. The view type is the row's layout id.
    /// </summary>
    public class FeaturedSubjectTemplateSelector : MvxTemplateSelector<VideoSectionModel>
    {
        protected override int SelectItemViewType(VideoSectionModel forItemObject)
        {
            if (forItemObject.Id == -1)
                return Resource.Layout.template_video_head;
            if (forItemObject.Id == 0)
                return Resource.Layout.template_empty;
            return Resource.Layout.template_video_normal;
        }

        public override int GetItemLayoutId(int fromViewType) => fromViewType;
    }
}
