/*
 * Pairs a parent channel with the id of the tag selected under it.
 */
namespace MvxStandardTemplate.Model
{
    public  class TagChildDetailModel
    {
        public ChannelModel ParentChannel { get; set; }

        public int SelectTagId { get; set; }
    }
}
