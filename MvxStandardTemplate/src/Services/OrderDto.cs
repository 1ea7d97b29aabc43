/*
 * An order record with its paid flag, two prices, pay and creation times, and the Sku it was
 * placed for.
 */
using System;

namespace MvxStandardTemplate.Services
{
    public class OrderDto
    {
        public int Id { get; set; }
        public int SkuId { get; set; }
        public int PriceThatTime { get; set; }
        public bool Paid { get; set; }
        public Sku Sku { get; set; }
        public int PriceWhenPaid { get; set; }
        public DateTime PayTime { get; set; }
        public DateTime CreationTime { get; set; }
    }

    /// <summary>
    /// Shares its core fields with VideoSku, but has relatedProductImage and lacks Paystatus and
    /// OrdersCount, so the two types are not interchangeable.
    /// </summary>
    public class Sku
    {
        public int Id { get; set; }
        public int Price { get; set; }
        public int? UnitId { get; set; }
        public int? PlaylistId { get; set; }
        public bool IsPhysical { get; set; }
        public string ProductType { get; set; }
        public string RelatedProductName { get; set; }
        public string relatedProductImage { get; set; }
    }
}
