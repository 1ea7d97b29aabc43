/*
 * Plain card record with an identifier, an integer amount and a string.
 */
namespace MvxStandardTemplate.Services
{
    public class CardDto
    {
        public int Id { get; set; }

        public int Amount { get; set; }

        public string AppleRequiredProperty { get; set; }
    }
}
