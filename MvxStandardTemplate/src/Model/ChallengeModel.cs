/*
 * Data holder pairing an Id with a user name and customer code.
 */
namespace MvxStandardTemplate.Model
{
    public class ChallengeModel
    {
        public int Id { get; set; }
        public string UserName { get; set; }
        public string CustomerCode { get; set; }
    }
}
