/*
 * Loads the wallet's transaction history page by page from IWalletService into one flat observable
 * list. Each page is grouped by creation month and written as a header row with Id -1, followed by
 * one row per transaction with display-ready amount and name. Initialize loads page 0,
 * ItemAppearingCommand fetches the next page when the last row appears, and RetryCommand re-runs
 * the fetch after an error. All three share pageNumber, noMoreData and itemAppearing.
 */
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class PayTransactionViewModel : BaseViewModel
    {
        /// <summary>
        /// Zero-based page index for GetTransactions; only ItemAppearingCommand changes it.
        /// </summary>
        int pageNumber;
        bool noMoreData;
        /// <summary>
        /// True while a next-page fetch is running, so appearing events cannot overlap it.
        /// </summary>
        bool itemAppearing;

        readonly IWalletService walletService;
        readonly IMvxNavigationService navigationService;

        private MvxObservableCollection<TransactionModel> _transactions;

        public PayTransactionViewModel(IWalletService walletService, IMvxNavigationService navigationService)
        {
            this.walletService = walletService;
            this.navigationService = navigationService;

            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;

            Transactions = new MvxObservableCollection<TransactionModel>();
            RetryCommand = new MvxCommand(() =>
            {
                if (IsBusy) return;
                IsEmpty = false;
                GetTransactions();
            });
        }

        public MvxObservableCollection<TransactionModel> Transactions { get => _transactions; set => SetProperty(ref _transactions, value); }
        public IMvxCommand CloseCommand => new MvxCommand(() =>
        {
            this.navigationService.Close(this);
        });

        public override async Task Initialize()
        {
            IsBusy = true;
            await this.GetTransactions();
            IsBusy = false;
        }

        private async Task GetTransactions()
        {
            // The flag tells the base view model whether the list is still empty, that is, whether
            // this is the first load.
            if (!CheckNetwork(Transactions.Count == 0)) return;
            var result = await walletService.GetTransactions(pageNumber);
            if (result.Success)
            {
                IsShow = false;

                // An empty page returns without changing noMoreData or FooterLabel.
                if (result.Result == null || result.Result.Count == 0)
                {
                    ShowEmptyView("暂无记录", "empty", Transactions.Count == 0);
                    return;
                }

                // A page shorter than 20 is taken as the last one: 20 rows keep paging on, fewer
                // set noMoreData.
                if (result.Result.Count < 20)
                {
                    noMoreData = true;
                    FooterLabel = TranslationHelper.Translate("LoadAllData");
                }
                else
                {
                    noMoreData = false;
                    FooterLabel = "上拉加载更多内容";
                }

                // Groups keep the order in which months first appear in the page.
                var orders = result.Result.GroupBy(x => x.CreationTime.ToString("yyyy年MM月"));
                foreach (var item in orders)
                {
                    // Header row for the month; Id -1 sets it apart from transaction rows.
                    this.Transactions.Add(new TransactionModel
                    {
                        Id = -1,
                        ProductName = item.Key
                    });
                    foreach (var order in item)
                    {
                        // A transaction without an order is labelled as a balance recharge and
                        // shown with a plus sign, so 5000 becomes "+50"; order payments show the
                        // product name and an unsigned amount.
                        this.Transactions.Add(new TransactionModel
                        {
                            Id = order.Id,
                            Amount = order.Order == null ? $"+{ order.Amount / 100D}" : $"{ order.Amount / 100D}",
                            ProductName = order.Order == null ? "余额充值" : order.Order.Sku.RelatedProductName,
                            CreationTime = order.CreationTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss"),
                        });
                    }
                }
            }
            else
            {
                IsEmpty = true;
                // A signed-out error sends the user to login and skips the error view.
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                    return;
                }

                this.ShowErrorView(Transactions.Count == 0);
            }
        }


        public IMvxCommand<TransactionModel> ItemAppearingCommand => new MvxCommand<TransactionModel>(async (paramter) =>
        {
            // Does nothing once all pages are loaded, while a load runs, or unless the appearing
            // row is the last one.
            if (noMoreData || itemAppearing) return;
            if (!Equals(paramter, Transactions.LastOrDefault())) return;
            FooterLabel = "加载中...";
            // The page number is increased before the fetch and reversed if the fetch adds no rows.
            var countBefore = Transactions.Count;
            pageNumber++;
            itemAppearing = true;
            await GetTransactions();
            if (Transactions.Count == countBefore) pageNumber--;
            itemAppearing = false;
            FooterLabel = TranslationHelper.Translate("LoadAllData");
        });

    }
}
