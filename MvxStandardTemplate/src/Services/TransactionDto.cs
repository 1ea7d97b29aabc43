/*
 * Transaction record with an amount and creation time, optionally linked to an order and a card
 * through nullable ids.
 */
using System;

namespace MvxStandardTemplate.Services
{
    public class TransactionDto
    {
        public OrderDto Order { get; set; }

        public int Id { get; set; }

        public int Amount { get; set; }

        public int? OrderId { get; set; }

        public int? CardId { get; set; }

        public DateTime CreationTime { get; set; }
    }
}
