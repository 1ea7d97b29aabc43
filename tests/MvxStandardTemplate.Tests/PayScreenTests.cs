using System.Linq;
using System.Threading.Tasks;
using MvxStandardTemplate.ViewModels;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>The wallet screens of the running app (AppFixture) against stubs/Server, zhangsan signed in.</summary>
    [Collection("App")]
    public class PayScreenTests : IAsyncLifetime
    {
        readonly AppFixture app;

        public PayScreenTests(AppFixture app) => this.app = app;

        public Task InitializeAsync() => Session.BeginAsync(app);

        public Task DisposeAsync() => Session.EndAsync(app);

        [Fact]
        public async Task ATopUpThatWeChatDidNotConfirmLeavesTheBalanceUnpaid()
        {
            var recharge = await app.Open<PayRechargeViewModel>();
            Assert.Equal("PayRechargePage", app.Pages.First(p => p.BindingContext == recharge).GetType().Name);
            app.Until(() => !recharge.IsBusy && recharge.Crads.Count == 3, "the balance and the cards");
            Assert.Equal(new[] { 600, 3000, 9800 }, recharge.Crads.Select(c => c.Amount));
            Assert.Equal(0D, recharge.Balance);

            // Android pays by WeChat: the server makes a prepaid order for 30 yuan, WeChat answers unpaid (the
            // user cancelled) through the app's WXPayEntryActivity, whose "Recharge" has the app ask the
            // server, which has no payment confirmed.
            app.OnMain(() =>
            {
                recharge.SelectedCommand.Execute(recharge.Crads[1]);
                recharge.PrepayCommand.Execute(null);
            });
            app.Until(() => app.Printed("[Android] activity WXPayEntryActivity"), "WeChat's answer");
            app.Until(() => Session.Shown(app, "充值失败，请关注"), "the answer to an unpaid top-up");
            Assert.Equal(0D, recharge.Balance);
            app.OnMain(() => recharge.CloseCommand.Execute(null));
        }
    }
}
