/*
 * Shapes membership data: the MembershipInfo wrapper's Result holds one record made up of a name,
 * description and link.
 */
using Newtonsoft.Json;

namespace MvxStandardTemplate.Services
{
    public class MembershipInfo
    {
        public MembershipOutputModel Result { get; set; }
    }

    public class MembershipOutputModel
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string Link { get; set; }
    }
}
