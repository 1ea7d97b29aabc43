/*
 * A purchasable SKU linked to a unit or a playlist through nullable ids, with its order count and
 * a Paystatus.
 */
namespace MvxStandardTemplate.Services
{
    public class VideoSku
    {
        public int Id { get; set; }
        public int Price { get; set; }
        public int? UnitId { get; set; }
        public int? PlaylistId { get; set; }
        public bool IsPhysical { get; set; }
        public string ProductType { get; set; }
        public string RelatedProductName { get; set; }
        public Paystatus Paystatus { get; set; }
        public int OrdersCount { get; set; }
    }

    public class Paystatus
    {
        public bool HasAnOrder { get; set; }
        /// <summary>
        /// Nullable, unlike OrderStatusDto.OrderId, so it can be null.
        /// </summary>
        public int? OrderId { get; set; }
        public bool OrderPaid { get; set; }
    }
}
