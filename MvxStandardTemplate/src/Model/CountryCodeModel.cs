/*
 * Country dialing entry; DisplayText joins the Chinese name and code with a plus sign, e.g. Zh X
 * and Code 44 give X +44.
 */
namespace MvxStandardTemplate.Model
{
    public class CountryCodeModel
    {
        public string En { get; set; }
        public string Zh { get; set; }
        public string Locale { get; set; }
        public string Code { get; set; }
        public string DisplayText
        {
            get
            {
                return $"{Zh} +{Code}";
            }
        }
    }
}
