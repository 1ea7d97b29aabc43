/*
 * Declares one shared compile-time string constant that other code can use as a fixed marker
 * value.
 */
namespace MvxStandardTemplate.Share
{
    public class ShareConstants
    {
        public const string PayRequired = "<-Pay required->";
    }
}
