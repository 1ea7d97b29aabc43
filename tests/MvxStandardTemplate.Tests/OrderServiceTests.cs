/*
 * Drives the order service as a newly signed-up user against the server. One test places an order
 * for product 1, lists it, is refused a second order and is refused payment for lack of balance.
 * The other pays through ServerApp and then gets the playback URL. Video 3 is the paid content:
 * its playback address reads "<-Pay required->" until the order is paid.
 */
using System.Threading.Tasks;
using MvxStandardTemplate.Services;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>OrderService's jobs, called as ConfimOrderViewModel and PayOrderListViewModel call them.</summary>
    [Collection(ServerApp.Session)]
    public class OrderServiceTests
    {
        static IOrderService Orders() => ServerApp.Resolve<IOrderService>();

        [Fact]
        public async Task APlacedOrderIsListedAndStaysUnpaidWithoutBalance()
        {
            // A fresh account is why the order list below holds exactly this test's order and why
            // payment fails on balance.
            await ServerApp.SignUpAsync();

            var placed = await Orders().PlaceOrder(1);
            var mine = await Orders().GetMyOrdersAsync(0);
            // A second order for the same product must fail, with the server's duplicate-order
            // message checked below.
            var twice = await Orders().PlaceOrder(1);
            // The order id sits two Result levels deep in PlaceOrder's answer.
            var paid = await Orders().PayOrder(placed.Result.Result.OrderId);
            var video = (await ServerApp.Resolve<IVideoService>().GetVideoAsync(3)).Result;

            Assert.True(mine.Success, mine.ErrorDto?.ErrorMessage);
            var order = Assert.Single(mine.Result);
            Assert.Equal((placed.Result.Result.OrderId, 990, false, "机器学习实战"), (order.Id, order.PriceThatTime, order.Paid, order.Sku.RelatedProductName));
            Assert.Equal("不能重复下单", twice.ErrorDto.ErrorMessage);
            Assert.Equal((false, "余额不足, 请充值"), (paid.IsSucceed, paid.ErrorMessage));
            Assert.Equal("<-Pay required->", video.Playback.AmshlsV3URL);
            // The video's first buy option points back at this same order, tying the unpaid order
            // to video 3.
            Assert.Equal(order.Id, video.PayStatus.BuyOptions[0].SKU.Paystatus.OrderId);
        }

        [Fact]
        public async Task APaidOrderOpensTheVideo()
        {
            await ServerApp.SignUpAsync();
            var placed = await Orders().PlaceOrder(1);

            // PayAsync settles the order outside the order service, so PayOrder afterwards answers
            // that the order is already paid.
            await ServerApp.PayAsync(placed.Result.Result.OrderId);

            Assert.True(Assert.Single((await Orders().GetMyOrdersAsync(0)).Result).Paid);
            Assert.Equal("订单已支付", (await Orders().PayOrder(placed.Result.Result.OrderId)).ErrorMessage);
            Assert.Equal("https://api.bopodastaging.example/media/unit3/index.m3u8", (await ServerApp.Resolve<IVideoService>().GetVideoAsync(3)).Result.Playback.AmshlsV3URL);
        }
    }
}
