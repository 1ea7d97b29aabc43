/*
 * Carries only the numeric Id of a pre-order.
 */
namespace MvxStandardTemplate.Model
{
    public class ApplePreOrderDto
    {
        public int Id { get; set; }
    }
}
