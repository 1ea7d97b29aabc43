/*
 * Order state for one SKU; unlike in Paystatus, OrderId here is a plain int, not nullable.
 */
namespace MvxStandardTemplate.Services
{
    public class OrderStatusDto
    {
        public bool HasAnOrder { get; set; }
        public int OrderId { get; set; }
        public bool OrderPaid { get; set; }
        public VideoSku Sku { get; set; }
    }
}
