/*
 * Start parameters: a StartType with ID, a second StartType with QAId, and an ad link.
 */
namespace MvxStandardTemplate.Model
{
    public class AppStartModel
    {
        public StartType StartType { get; set; }
        public StartType QAType { get; set; }
        public string ID { get; set; }
        public string QAId { get; set; }
        public string AdLink { get; set; }
    }
}
