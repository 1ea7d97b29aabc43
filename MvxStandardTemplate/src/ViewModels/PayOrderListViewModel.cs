/*
 * Loads the user's orders page by page from IOrderService and flattens them into one observable
 * list for display. Each fetched page is grouped by creation month, and each group becomes a
 * header row (SkuId -1) followed by one preformatted row per order. Initialize loads page 0.
 * ItemAppearingCommand loads the next page when the last row appears. RetryCommand re-runs the
 * fetch after an error. All three share pageNumber, noMoreData and itemAppearing with GetOrders.
 * ToDetailCommand opens the video detail for a tapped order row.
 */
using FFImageLoading.Work;
using MonkeyCache.FileStore;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using Newtonsoft.Json;
using Plugin.Media.Abstractions;
using Plugin.Share;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class PayOrderListViewModel : BaseViewModel
    {
        public class OrderList : List<OrderModel>
        {
            public string Heading { get; set; }
            /// <summary>
            /// Returns this same list instance, not a copy.
            /// </summary>
            public List<OrderModel> Orders => this;
        }

        /// <summary>
        /// Zero-based page index sent to GetMyOrdersAsync; only ItemAppearingCommand changes it.
        /// </summary>
        int pageNumber = 0;

        bool noMoreData = false;
        /// <summary>
        /// True while ItemAppearingCommand awaits a page, so a second appearing event cannot start
        /// an overlapping request.
        /// </summary>
        bool itemAppearing = false;

        readonly IOrderService orderService;
        readonly IMvxNavigationService navigationService;

        private OrderModel _selectedItem;
        private MvxObservableCollection<OrderModel> _orders;

        public PayOrderListViewModel(IOrderService orderService, IMvxNavigationService navigationService)
        {
            this.orderService = orderService;
            this.navigationService = navigationService;

            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;

            Orders = new MvxObservableCollection<OrderModel>();
            // Ignored while the initial load is busy; IsEmpty is cleared and the fetch starts
            // without being awaited.
            RetryCommand = new MvxCommand(() =>
            {
                if (IsBusy) return;
                IsEmpty = false;
                GetOrders();
            });
        }

        public OrderModel SelectedItem
        {
            get => _selectedItem; set => SetProperty(ref _selectedItem, value);
        }

        public MvxObservableCollection<OrderModel> Orders
        {
            get => _orders; set => SetProperty(ref _orders, value);
        }

        public IMvxCommand CloseCommand => new MvxCommand(() =>
        {
            this.navigationService.Close(this);
        });

        public override async Task Initialize()
        {
            IsBusy = true;
            await this.GetOrders();
            IsBusy = false;
        }

        async Task GetOrders()
        {
            // The flag passed here and to the empty and error views tells the base view model
            // whether the list is still empty, that is, whether this is the first load.
            if (!CheckNetwork(Orders.Count == 0)) return;
            var result = await orderService.GetMyOrdersAsync(pageNumber);
            if (result.Success)
            {
                IsShow = false;

                if (result.Result == null || result.Result.Count == 0)
                {
                    ShowEmptyView("暂无订单", "empty", Orders.Count == 0);
                    return;
                }

                // A page shorter than 20 is taken as the last one: 20 orders keep paging on, while
                // 13 set noMoreData.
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

                var orders = result.Result.GroupBy(x => x.CreationTime.ToString("yyyy年MM月")).ToList();
                foreach (var item in orders)
                {
                    // SkuId -1 marks a month header, which ToDetailCommand ignores; ProductName
                    // holds the month text.
                    Orders.Add(new OrderModel
                    {
                        SkuId = -1,
                        ProductName = item.Key
                    });

                    foreach (var order in item)
                    {
                        // Paid orders show the price recorded at payment, unpaid ones the SKU's
                        // current price; both are in hundredths, so 1990 is shown as 19.9.
                        int price = order.Paid ? order.PriceWhenPaid : order.Sku.Price;
                        Orders.Add(new OrderModel
                        {
                            SkuId = order.SkuId,
                            UnitId = order.Sku.UnitId ?? 0,
                            OrderId = $"订单编号：{order.Id}",
                            PlaylistId = order.Sku.PlaylistId??0,
                            ProductImage = order.Sku.relatedProductImage,
                            ProductName = $"课程名称：{order.Sku.RelatedProductName}",
                            Price = $"支付金额：￥{price / 100D}",
                            CreationTime = order.CreationTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss"),
                            Paid = order.Paid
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

                this.ShowErrorView(Orders.Count == 0);
            }
        }

        public IMvxCommand<OrderModel> ItemAppearingCommand => new MvxCommand<OrderModel>(async (paramter) =>
        {
            if (noMoreData || itemAppearing) return;
            // Only the last row in the list triggers a load.
            if (!Equals(paramter, Orders.LastOrDefault())) return;
            FooterLabel = "加载中...";
            // The page number goes up before the request, and a failed request rolls it
            // back, so retrying asks for the same page.
            var countBefore = Orders.Count;
            pageNumber++;
            itemAppearing = true;
            await GetOrders();
            if (Orders.Count == countBefore) pageNumber--;
            itemAppearing = false;
            FooterLabel = TranslationHelper.Translate("LoadAllData");
        });

        public IMvxCommand ToDetailCommand => new MvxCommand(
            () =>
            {
                if (SelectedItem == null || SelectedItem.SkuId == -1) return;
                navigationService.Navigate<VideoDetailViewModel, VideoListModel>(new VideoListModel() { Id = SelectedItem.UnitId, PlaylistId = SelectedItem.PlaylistId, VideoImage = SelectedItem.ProductImage });
                // Clearing the selection lets the same row be tapped again, since SetProperty only
                // notifies on a change.
                SelectedItem = null;
            });

    }
}
