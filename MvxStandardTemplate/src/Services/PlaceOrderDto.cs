/*
 * Carries the order id returned inside a Result wrapper.
 */
namespace MvxStandardTemplate.Services
{
    public class PlaceOrderDto
    {
        public Result Result { get; set; }
    }

    public class Result
    {
        public int OrderId { get; set; }
    }
}
