/*
 * Exercises the wallet service inside the shared ServerApp session; each test calls
 * ServerApp.SignUpAsync before any wallet call, then checks card listing, balance, transaction
 * history and a WeChat top-up that is completed without payment.
 */
using System.Linq;
using System.Threading.Tasks;
using MvxStandardTemplate.Services;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>WalletService's jobs, called as PayRechargeViewModel, MineViewModel and PayTransactionViewModel call them.</summary>
    [Collection(ServerApp.Session)]
    public class WalletServiceTests
    {
        static IWalletService Wallet() => ServerApp.Resolve<IWalletService>();

        [Fact]
        public async Task ANewWalletIsEmptyAndOffersTheTopUpCards()
        {
            // The zero balance and empty history asserted below rely on this sign-up having run
            // first.
            await ServerApp.SignUpAsync();

            var cards = await Wallet().GetAvailableCards();
            var balance = await Wallet().GetBalance();
            var transactions = await Wallet().GetTransactions(0);

            // Sequence equality compares element by element, so the cards must arrive in exactly
            // this order.
            Assert.Equal(new[] { 600, 3000, 9800 }, cards.Result.Select(c => c.Amount));
            Assert.Equal(0, balance.Result);
            Assert.True(balance.Success && transactions.Success);
            Assert.Empty(transactions.Result);
        }

        [Fact]
        public async Task AWeChatTopUpThatWeChatNeverPaidStaysUnpaid()
        {
            await ServerApp.SignUpAsync();

            var order = await Wallet().GetWechatPrepaidOrder(2);
            // Completing by the order's own OutTradeNo, with no payment made, must fail and leave
            // the balance at 0.
            var completed = await Wallet().CompleteWechatOrder(order.Result.Result.Request.OutTradeNo);

            Assert.StartsWith("T", order.Result.Result.Request.OutTradeNo);
            Assert.Equal((false, "支付失败"), (completed.IsSucceed, completed.ErrorMessage));
            Assert.Equal(0, (await Wallet().GetBalance()).Result);
        }
    }
}
