/*
 * Registration input with a tenancy name and an email address.
 */
namespace MvxStandardTemplate.Model
{
    public class RegisterModel
    {
        public string TenancyName { get; set; }
        public string Email { get; set; }
    }
}
