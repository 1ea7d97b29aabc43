/*
 * Order record with trade number, completion flag and amount; its card appears both as CardId and
 * as a nested Card.
 */
namespace MvxStandardTemplate.Services
{
    public class OrderListDto
    {
        public string OutTradeNo { get; set; }

        public bool Completed { get; set; }

        public int Amount { get; set; }

        public int CardId { get; set; }

        public CardDto Card { get; set; }

        public int Id { get; set; }
    }
}
