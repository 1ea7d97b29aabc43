/*
 * Describes one external provider: its name, display text, colour and logo strings, and whether it
 * is enabled.
 */
namespace MvxStandardTemplate.Services.ThirdParty
{
    public class ThirdPartyDto
    {
        public string ProviderName { get; set; }
        public string DisplayName { get; set; }
        public string DisplayColor { get; set; }
        public string DisplayLogo { get; set; }
        public bool Enabled { get; set; }
    }
}
