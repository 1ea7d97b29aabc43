/*
 * Order record with unit, playlist and SKU ids, product name and image, and with price and
 * creation time kept as text.
 */
namespace MvxStandardTemplate.Model
{
    public class OrderModel
    {
        public int UnitId { get; set; }
        public int PlaylistId { get; set; }
        public string ProductImage { get; set; }
        public string OrderId { get; set; }
        public int SkuId { get; set; }
        public string ProductName { get; set; }
        public string Price { get; set; }
        public bool Paid { get; set; }
        public string CreationTime { get; set; }
        public string OrderStatus
        {
            get
            {
                // Derived from Paid only: 已支付 (paid) when true, 待支付 (awaiting payment) otherwise.
                return Paid ? "已支付" : "待支付";
            }
        }
    }
}
