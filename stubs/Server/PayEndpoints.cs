// Stands in for the app's backend: orders and the wallet. Nothing here can confirm a payment (no WeChat or Apple
// service runs), so top-ups stay unpaid; an order is paid from the wallet balance, or by a test's own call (Program.cs).
namespace Server;

public static class PayEndpoints
{
    static object OrderDto(Order o)
    {
        var s = S.Db.Skus.FirstOrDefault(x => x.Id == o.SkuId);
        return new
        {
            o.Id, o.SkuId, o.PriceThatTime, o.Paid, o.PriceWhenPaid, o.PayTime, o.CreationTime, // PayTime: the app reads a DateTime, unset while unpaid
            sku = s == null ? null : new { s.Id, s.Price, s.UnitId, s.PlaylistId, s.IsPhysical, s.ProductType, s.RelatedProductName, s.RelatedProductImage }
        };
    }

    static IResult PrePopup(HttpContext h, int cardId, Func<Popup, IResult> answer)
    {
        if (S.Me(h) is not { } u) return S.Unauth();
        if (!S.Db.Cards.Any(c => c.Id == cardId)) return S.Bad("充值卡不存在");
        var p = new Popup { Id = S.NextId(), UserId = u.Id, CardId = cardId };
        p.OutTradeNo = $"T{DateTime.UtcNow:yyyyMMddHHmmss}{p.Id}";
        S.Db.Popups.Add(p);
        return answer(p);
    }

    /// <summary>The store would be asked whether the top-up was paid; none is reachable, so it stays unpaid (406).</summary>
    static IResult CompletePopup(HttpContext h, Func<Popup, bool> which)
    {
        if (S.Me(h) is not { } u) return S.Unauth();
        var p = S.Db.Popups.FirstOrDefault(x => x.UserId == u.Id && which(x));
        return p == null ? S.NotFound() : p.Completed ? S.Fail(409, "已支付") : S.Fail(406, "支付未完成");
    }

    public static void Map(RouteGroupBuilder api)
    {
        // Not enveloped beyond {"result":{"orderId"}} (PlaceOrderDto).
        api.MapPost("api/orders/place/{skuId:int}", (HttpContext h, int skuId) =>
        {
            if (S.Me(h) is not { } u) return S.Unauth();
            if (S.Db.Skus.FirstOrDefault(s => s.Id == skuId) is not { } sku) return S.Bad("商品失效");
            if (S.Db.Orders.Any(o => o.UserId == u.Id && o.SkuId == skuId)) return S.Fail(409, "不能重复下单");
            var order = new Order { Id = S.NextId(), UserId = u.Id, SkuId = skuId, PriceThatTime = sku.Price, CreationTime = DateTime.UtcNow };
            S.Db.Orders.Add(order);
            return S.Ok(new { orderId = order.Id });
        });
        api.MapGet("api/orders/mine", (HttpContext h, int pageIndex) => S.Me(h) is not { } u ? S.Unauth()
            : S.Ok(S.Page(S.Db.Orders.Where(o => o.UserId == u.Id).OrderByDescending(o => o.Id), pageIndex, 20).Select(OrderDto)));
        // Pays an order from the wallet balance.
        api.MapPost("api/orders/pay/{id:int}", (HttpContext h, int id, string platform) =>
        {
            if (S.Me(h) is not { } u) return S.Unauth();
            if (S.Db.Orders.FirstOrDefault(o => o.Id == id && o.UserId == u.Id) is not { } o) return S.Bad("订单不存在");
            if (o.Paid) return S.Fail(409, "订单已支付");
            if (u.Balance < o.PriceThatTime) return S.Fail(406, "余额不足");
            u.Balance -= o.PriceThatTime;
            (o.Paid, o.PriceWhenPaid, o.PayTime) = (true, o.PriceThatTime, DateTime.UtcNow);
            S.Db.Transactions.Add(new Txn { Id = S.NextId(), UserId = u.Id, Amount = -o.PriceThatTime, OrderId = o.Id, CreationTime = DateTime.UtcNow });
            return S.Ok(true);
        });

        api.MapGet("api/wallet/AvailableCards", () => S.Ok(S.Db.Cards));
        api.MapGet("api/wallet/Balance", (HttpContext h, string platform) => S.Me(h) is not { } u ? S.Unauth() : S.Ok(u.Balance));
        api.MapGet("api/wallet/Transactions", (HttpContext h, string platform, int pageIndex) => S.Me(h) is not { } u ? S.Unauth() : S.Ok(S.Page(
            S.Db.Transactions.Where(t => t.UserId == u.Id).OrderByDescending(t => t.Id), pageIndex, 20).Select(t => new
            {
                t.Id, t.Amount, t.OrderId, t.CardId, t.CreationTime, order = S.Db.Orders.FirstOrDefault(o => o.Id == t.OrderId) is { } o ? OrderDto(o) : null
            })));
        // WechatPreOrderDto, outside the envelope. The WeChat side (prepay id, signature) is not reachable, so those stay empty.
        api.MapPost("api/wallet/PrePopup/WeChat/{cardId:int}", (HttpContext h, int cardId) => PrePopup(h, cardId, p => Results.Json(new
        {
            result = new
            {
                parameter = new { appid = "", noncestr = Guid.NewGuid().ToString("N"), package = "Sign=WXPay", partnerid = "", prepayid = "", sign = "", timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString() },
                request = new { subMchId = "", subAppId = "", outTradeNo = p.OutTradeNo }
            }
        })));
        api.MapPost("api/wallet/CompletePopup/WeChat/{outTradeNo}", (HttpContext h, string outTradeNo) => CompletePopup(h, p => p.OutTradeNo == outTradeNo));
        api.MapPost("api/wallet/PrePopup/Apple/{cardId:int}", (HttpContext h, int cardId) => PrePopup(h, cardId, p => S.Ok(new { id = p.Id })));
        api.MapPost("api/wallet/CompletePopup/Apple/{id:int}", (HttpContext h, int id) => CompletePopup(h, p => p.Id == id));
    }
}
