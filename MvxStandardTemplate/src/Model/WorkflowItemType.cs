/*
 * Names the four kinds of workflow item, with no attached values.
 */
namespace MvxStandardTemplate.Model
{
    public enum WorkflowItemType
    {
        Video,
        ShowNotice,
        ShowBanner,
        StaicImage
    }

}
