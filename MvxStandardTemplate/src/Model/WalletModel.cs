using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Xamarin.Forms;

namespace MvxStandardTemplate.Model
{
    /// <summary>
    /// A top-up card on the recharge screen; Amount is in cents.
    /// </summary>
    public class WalletModel : MvxNotifyPropertyChanged
    {
        public int Id { get; set; }
        public int Index { get; set; }
        public int Amount { get; set; }
        public string AppleRequiredProperty { get; set; }
        public Thickness ItemPadding { get; set; }
        public IMvxCommand<WalletModel> SelectedCommand { get; set; }

        private bool _selected;
        public bool Selected
        {
            get => _selected;
            set => SetProperty(ref _selected, value);
        }
    }

    /// <summary>
    /// A row of the transaction list; Id -1 is a month's header row.
    /// </summary>
    public class TransactionModel
    {
        public int Id { get; set; }
        public string ProductName { get; set; }
        public string Amount { get; set; }
        public string CreationTime { get; set; }
    }
}
