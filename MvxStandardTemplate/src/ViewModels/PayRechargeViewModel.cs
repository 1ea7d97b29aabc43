/*
 * Shows the wallet balance and a grid of recharge cards, and runs a recharge through the
 * platform's payment path. Initialize fetches the balance and the cards together; the first card
 * is preselected, and SelectedCommand moves the selection. PrepayCommand creates a server order
 * for the selected card. On iOS this is an in-app purchase whose receipt arrives through the
 * "CompleteAppleOrder" message. On Android it is a WeChat payment whose completion arrives through
 * the "Recharge" message. Both handlers complete the order using the id kept in outTradeNo, then
 * reload the balance.
 */
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using System;
using System.Threading.Tasks;
using MvxStandardTemplate.Helper;
using Xamarin.Forms;
using Plugin.Settings;
using Acr.UserDialogs;
using Xamarin.Essentials;
using Xamarin.Forms.Internals;
using Plugin.Settings.Abstractions;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class PayRechargeViewModel : BaseViewModel
    {
        #region metheds

        private double _balance;
        private MvxObservableCollection<WalletModel> _cards;
        /// <summary>
        /// Server order id of the latest prepaid order, read later by the completion message
        /// handlers.
        /// </summary>
        string outTradeNo;
        WalletModel selectedCard;

        public double Balance { get => _balance; set => SetProperty(ref _balance, value); }

        public MvxObservableCollection<WalletModel> Crads { get => _cards; set => SetProperty(ref _cards, value); }

        readonly IPayService payService;
        readonly IWalletService walletService;
        readonly IMvxNavigationService navigationService;

        public IMvxCommand CloseCommand => new MvxCommand(() =>
        {
            this.navigationService.Close(this);
        });

        public IMvxCommand ToTransCommand => new MvxCommand(() =>
        {
            this.navigationService.Navigate<PayTransactionViewModel>();
        });

        public IMvxCommand<WalletModel> SelectedCommand => new MvxCommand<WalletModel>((model) =>
        {
            if (model == null) return;
            // Clearing the previous card first keeps at most one card selected.
            if (selectedCard != null) selectedCard.Selected = false;
            model.Selected = true;
            selectedCard = model;
        });


        public double TopHeight { get; set; }

        public PayRechargeViewModel(IMvxNavigationService navigationService, IWalletService walletService,IPayService payService)
        {
            this.payService = payService;
            this.walletService = walletService;
            this.navigationService = navigationService;
            // Header height is 303/750 of the screen width in device-independent units: a
            // 1080-pixel screen at density 3 is 360 units wide, giving 145.44.
            this.TopHeight = DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density * 303D / 750D;
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
            Crads = new MvxObservableCollection<WalletModel>();
            // The subscriber is App.AppInstance, so unsubscribing first replaces a handler left by
            // an earlier instance of this view model instead of adding a second one.
            MessagingCenter.Unsubscribe<App, string>(App.AppInstance, "CompleteAppleOrder");
            MessagingCenter.Subscribe<App, string>(App.AppInstance, "CompleteAppleOrder", (App sender, string agrs) =>
            {   
                // The message payload is passed on as receipt data, paired with the order id
                // stored by CreateiOSPurchaseOrder.
                CompleteAppleOrder(outTradeNo, agrs);
            });
        }

        public override async Task Initialize()
        {
            IsBusy = true; 
            // Both requests run concurrently, and IsBusy stays set until both finish.
            await Task.WhenAll(GetBalance(), GetAvailableCards());
            IsBusy = false; 
        }

        public IMvxCommand PrepayCommand => new MvxCommand(async () => await Prepay());

        async Task Prepay()
        {
            // Platforms other than iOS and Android do nothing.
            if (Device.RuntimePlatform == Device.iOS)
            {
                await CreateiOSPurchaseOrder();
            }
            else if (Device.RuntimePlatform == Device.Android)
            {
                GetWechatPrepaidOrder();
            }
        }

        async void GetWechatPrepaidOrder()
        {
            UserDialogsHelper.ShowLoading();
            var result = await walletService.GetWechatPrepaidOrder(selectedCard.Id);
            UserDialogsHelper.HideLoading();
            if (result.Success)
            {
                // Kept for CompleteWechatOrder, which runs when App.AppInstance sends the
                // "Recharge" message.
                outTradeNo = result.Result.Result.Request.OutTradeNo;
                payService.WechatPay(result.Result);
                MessagingCenter.Subscribe<App>(App.AppInstance, "Recharge", (App sender) =>
                {
                    CompleteWechatOrder(outTradeNo);
                });
                
            }
            else
            {
                UserDialogsHelper.ShowToast("充值失败，请稍后重试");
            }
        }

        async void CompleteWechatOrder(string outTradeNo)
        {  
            UserDialogsHelper.ShowLoading();
            var result = await walletService.CompleteWechatOrder(outTradeNo);
            UserDialogsHelper.HideLoading();
            if (result.IsSucceed)
            {
                await GetBalance();
                UserDialogsHelper.ShowToast("充值成功");
                // The "Recharge" subscription is removed only after a successful completion.
                MessagingCenter.Unsubscribe<App>(App.AppInstance, "Recharge");
            }
            else
            {
                UserDialogsHelper.ShowAlert("充值失败，请关注[privalin]微信服务号，向我们反馈你的问题，我们会为你解决。");
            }
        }

        async Task CreateiOSPurchaseOrder()
        {
            UserDialogsHelper.ShowLoading();
            var result = await walletService.GetApplePrepaidOrder(selectedCard.Id);
            UserDialogsHelper.HideLoading();
            if (result.Success)
            {
                // The server order id is stored as text and parsed back in CompleteAppleOrder.
                outTradeNo = result.Result.Id.ToString();
                payService.iOSInAppPurchase(selectedCard.AppleRequiredProperty);
            }
            else
            {
                UserDialogsHelper.ShowToast("充值失败，请稍后重试");
            }
        }

        async Task CompleteAppleOrder(string outTradeNo, string receiptData)
        {
            // If outTradeNo is null or not numeric, TryParse leaves intNo at 0, and 0 is sent.
            int.TryParse(outTradeNo, out int intNo);
            var result = await walletService.CompleteiOSOrder(intNo, receiptData);
            if (result.IsSucceed)
            {
                await GetBalance();
                UserDialogsHelper.ShowToast("充值成功");
            }
            else
            {
                UserDialogsHelper.ShowToast("充值失败，请关注[privalin]微信服务号，向我们反馈你的问题，我们会为你解决。");
            }
        }

        async Task GetBalance()
        {
            var result = await walletService.GetBalance();
            if (result.Success)
            {
                // The balance arrives in hundredths: 12345 becomes 123.45.
                this.Balance = result.Result / 100D;
            }
            else
            {
                if (result.ErrorDto.SignOut) await CommonHelper.Login("请先登录");
            }
        }

        async Task GetAvailableCards()
        {
            // Starts at -1 so the pre-increment gives the first card index 0.
            int index = -1;
            var result = await walletService.GetAvailableCards();
            if (result.Success)
            {
                foreach (var item in result.Result)
                {
                    var card = new WalletModel
                    {
                        Index = ++index,
                        Id = item.Id,
                        Amount = item.Amount,
                        SelectedCommand = SelectedCommand,
                        AppleRequiredProperty = item.AppleRequiredProperty
                    };

                    // Cards sit three per row: indexes 0, 3, 6 get the wide left margin, 1, 4, 7
                    // equal margins, and 2, 5, 8 the wide right margin.
                    if (card.Index % 3 == 0)
                        card.ItemPadding = new Thickness(10D, 0, 5D, 0);
                    else if ((card.Index - 1) % 3 == 0)
                        card.ItemPadding = new Thickness(7.5, 0, 7.5, 0);
                    else
                        card.ItemPadding = new Thickness(5D, 0, 10D, 0);
                    this.Crads.Add(card);
                }

                // Preselecting the first card gives Prepay a card even if the user never taps one.
                if (Crads.Count > 0)
                {
                    selectedCard = Crads[0];
                    selectedCard.Selected = true;
                }
            }
            else
            {
                if(result.ErrorDto.SignOut) await CommonHelper.Login("请先登录");
            }
        }
        #endregion
    }
}
