/*
 * Holds the name and description returned for a membership.
 */
namespace MvxStandardTemplate.Model
{
    public class MembershipOutputModel
    {
        public string Name { get; set; }
        public string Description { get; set; }

    }
}
