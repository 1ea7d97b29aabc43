/*
 * Confirms and pays for a video purchase. Prepare copies the price, title, image, order count and
 * existing-order flag from the VideoListModel. Initialize loads the wallet balance and builds a
 * single balance payment option. PlaceOrder creates an order for the SKU, stores its id and then
 * calls PayOrder, which pays that order and closes the page with true on success. The balance is
 * read again in ViewAppearing after a return from the recharge page, and PayEnabled tracks whether
 * the balance covers Price.
 */
using System;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;

namespace MvxStandardTemplate.ViewModels
{
	[MvxViewWithXamarinForms]
	public class ConfimOrderViewModel : MvxViewModel<VideoListModel, bool>
	{
		/// <summary>
		/// One payment choice row. Balance and Selected raise change notifications so the row can
		/// update in place, and PayId 1 is treated as balance payment by SelectedPaymentCommand.
		/// </summary>
		public class Payment:MvxNotifyPropertyChanged
		{
			public int PayId { get; set; }

			public string PayIcon { get; set; }

			public string PayName { get; set; }

			private string _diaplayBalance;
			public string Balance
			{
				get =>_diaplayBalance ;
				set =>SetProperty(ref _diaplayBalance , value);
			}
			private bool _selected;
			public bool Selected
			{
				get => _selected;
				set => SetProperty(ref _selected, value);

			}


		}

		#region Field
		private string _videoTitle;
		public string VideoTitle
		{
			get => _videoTitle;
			set => SetProperty(ref _videoTitle, value);
		}
		private string _videoImage;
		public string VideoImage
		{
			get => _videoImage;
			set => SetProperty(ref _videoImage, value);

		}
		private double _price;
		public double Price
		{
			get => _price;
			set => SetProperty(ref _price, value);
		}
		private string _payText;
		public string PayText
		{
			get => _payText;
			set => SetProperty(ref _payText, value);
		}
		private int _statusBarHeight;
		public int StatusBarHeight
		{
			get => _statusBarHeight;
			set => SetProperty(ref _statusBarHeight, value);
		}

		private int _ordersCount;
		public int OrdersCount
		{
			get => _ordersCount;
			set => SetProperty(ref _ordersCount, value);
		}
		private bool _isPlaceOrder;
		public bool IsPlaceOrder
		{
			get => _isPlaceOrder;
			set => SetProperty(ref _isPlaceOrder, value);
		}

		private bool _payEnabled;
		public bool PayEnabled
		{
			get => _payEnabled;
			set => SetProperty(ref _payEnabled, value);
		}
		/// <summary>
		/// The setter clears Selected on the previous choice but neither marks the new one nor
		/// raises a change. SelectedPaymentCommand marks it.
		/// </summary>
		private Payment _selectedPayment;
		public Payment SelectedPayment
		{
			get => _selectedPayment;
			set
			{
				if (_selectedPayment != null) _selectedPayment.Selected = false;
				_selectedPayment = value;
			}
		}
		private MvxObservableCollection<Payment> _payments;
		public MvxObservableCollection<Payment> Payments
		{
			get => _payments;
			set => SetProperty(ref _payments, value);

		}

		/// <summary>
		/// Wallet balance after division by 100, in the same units as Price.
		/// </summary>
		private double balance;
		/// <summary>
		/// Set when the recharge page is opened. ViewAppearing reads it once to reload the balance
		/// and then clears it.
		/// </summary>
		private bool fromRecharge;
		private VideoListModel videoListModel;
		private readonly IOrderService orderService;
		private readonly IWalletService walletService;
		private readonly IMvxNavigationService navigationService;




		#endregion

		#region ctor

		public ConfimOrderViewModel( IWalletService walletService,
			IOrderService orderService, IMvxNavigationService navigationService)
		{

			this.orderService = orderService;
			this.walletService = walletService;
			this.navigationService = navigationService;
			
		}

		#endregion

		public override void Prepare(VideoListModel parameter)
		{
			videoListModel = parameter;
			// Divides by 100.00 to get a double, so for example 1999 becomes 19.99.
			Price = parameter.Sku.Price / 100.00;
			VideoTitle = parameter.Sku.RelatedProductName;
			VideoImage = parameter.VideoImage;
			OrdersCount = parameter.Sku.OrdersCount;
			// Marks that an order already exists. PayOrder uses it to decide whether to show the
			// loading dialog itself.
			IsPlaceOrder = parameter.Sku.Paystatus.HasAnOrder;
			StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;

		}

		public override async Task Initialize()
		{
			// When offline, only an alert is shown. Payments stays null, which ViewAppearing
			// checks before touching it.
			if(!ConnectivityHelper.IsConnected)
			{
				UserDialogsHelper.ShowAlert("网络无法连接, 请稍后重试");
				return;
			}
			// The balance is fetched first so the option's Balance text reflects it. If the fetch
			// fails, balance keeps its previous value, 0 on first load.
			await GetBalance();
			var list = new MvxObservableCollection<Payment>
			{
				new Payment
				{
					PayId = 1,
					PayIcon = "balance",
					PayName = "余额支付",
					Balance = balance.ToString(),
					Selected = true
				}
			};
			Payments = list;
			// The first option is already marked Selected by its initializer. No earlier choice
			// exists, so the setter clears nothing.
			SelectedPayment = Payments[0];
		}

		#region Command

		public IMvxCommand CloseCommand => new MvxCommand(() =>
			{
				navigationService.Close(this);

			});

		public IMvxCommand ToRechargeCommand
		{
			get
			{
				return new MvxCommand(() =>
				{
					fromRecharge = true;
					navigationService.Navigate<PayRechargeViewModel>();
				});
				
			}
		}

		IMvxCommand _selectedPaymentCommand;
		public IMvxCommand SelectedPaymentCommand
		{
			get
			{
				return _selectedPaymentCommand ?? (_selectedPaymentCommand = new MvxCommand(() =>
				{
					// The command is built once and acts on the current SelectedPayment. For
					// balance payment, a balance of 20.00 against a Price of 19.99 enables paying,
					// while 19.00 disables it. Any other PayId always enables it.
					SelectedPayment.Selected = true;
					if (SelectedPayment.PayId == 1)
					{
						PayEnabled = balance >= Price;
					}
					else PayEnabled = true;

				}));
			}
		}

		IMvxCommand _placeOrderCommand;
		public IMvxCommand PlaceOrderCommand
		{
			get => _placeOrderCommand ?? (_placeOrderCommand = new MvxAsyncCommand(PlaceOrder));
		}
		private async Task PlaceOrder()
		{
			if (!ConnectivityHelper.IsConnected)
			{
				UserDialogsHelper.ShowAlert("网络无法连接, 请稍后重试");
				return;
			}

			// The loading dialog opened here stays up through PayOrder, which hides it after
			// paying. On failure it is hidden below.
			UserDialogsHelper.ShowLoading();
			var result = await orderService.PlaceOrder(videoListModel.Sku.Id);
			if (result.Success)
			{
				// The new order id is stored on the SKU's pay status, where PayOrder reads it.
				videoListModel.Sku.Paystatus.OrderId = result.Result.Result.OrderId;
				await PayOrder();
			}
			else
			{
				UserDialogsHelper.HideLoading();

				if (result.ErrorDto.SignOut)
				{
					await CommonHelper.Login("请先登录");
				}
				else
				{
					UserDialogsHelper.ShowToast(result.ErrorDto.ErrorMessage);
				}
			}
		}

		IMvxCommand _payOrderCommand;
		public IMvxCommand PayOrderCommand
		{
			get => _payOrderCommand ?? (_payOrderCommand = new MvxAsyncCommand(PayOrder));

		}
		private async Task PayOrder()
		{
			if (!ConnectivityHelper.IsConnected)
			{
				UserDialogsHelper.ShowAlert("网络无法连接, 请稍后重试");
				return;
			}

			// For an existing order the dialog is opened here. When called from PlaceOrder it is
			// already showing. Either way it is hidden once the request returns.
			if (IsPlaceOrder) UserDialogsHelper.ShowLoading();

			// Requires OrderId to have a value, either from the passed model or from PlaceOrder.
			var result = await orderService.PayOrder(videoListModel.Sku.Paystatus.OrderId.Value);
			UserDialogsHelper.HideLoading();

			if (result.IsSucceed)
			{
				// Closes with true as the result of this view model's bool return type.
				await navigationService.Close(this, true);
			}
			else
			{
				if (result.SignOut)
				{
					await CommonHelper.Login("请先登录");
				}
				else
				{
					UserDialogsHelper.ShowToast(result.ErrorMessage);
				}
			}
		}

		private async Task GetBalance()
		{
			var result = await walletService.GetBalance();
			if (result.Success)
			{
				// The wallet value is divided by 100 like Price, and PayEnabled is recomputed
				// against it.
				balance = result.Result / 100.00;
				PayEnabled = balance >= Price;


			}else
			{
				// A failure other than sign-out leaves balance and PayEnabled unchanged.
				if (result.ErrorDto.SignOut) await CommonHelper.Login("请先登录");
			}

		}

		public override async void ViewAppearing()
		{
			base.ViewAppearing();
			// Only a return from the recharge page triggers a reload, and the flag is reset so
			// later appearances skip it.
			if (fromRecharge)
			{
				UserDialogsHelper.ShowLoading();
				await GetBalance();
				fromRecharge = false;
				// Only the first option's Balance text is updated, with a label prefix, and only
				// if Initialize built the list.
				if (Payments != null) Payments[0].Balance = $"(当前余额：{balance}";
				UserDialogsHelper.HideLoading();
			}
		}

		#endregion
	}

}
