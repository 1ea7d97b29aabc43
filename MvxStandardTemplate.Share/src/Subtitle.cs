/*
 * Plain settable data holder for one subtitle entry: an integer Id plus three string properties,
 * with no behaviour.
 */
namespace MvxStandardTemplate.Share
{
    public class Subtitle
    {
        public string AmsAccessURL { get; set; }

        public string Language { get; set; }

        public string LanguageDisplay { get; set; }

        public int Id { get; set; }
    }
}
