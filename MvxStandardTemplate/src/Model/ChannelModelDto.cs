/*
 * Tag-tree record with Id, TagName and Icon, nesting child tags recursively through ChildTags.
 */
using System.Collections.Generic;

namespace MvxStandardTemplate.Model
{
    public class ChannelModelDto
    {
        public int Id { get; set; }
        public string TagName { get; set; }
        public string Icon { get; set; }
        public List<ChannelModelDto> ChildTags { get; set; }
    }
}
