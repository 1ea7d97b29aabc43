/*
 * Carries a single Message string and has an empty parameterless constructor.
 */
namespace MvxStandardTemplate.Services.Me
{
    public class RegisterDto
    {
        public string Message { get; set; }

        public RegisterDto()
        {
        }
    }
}
