/*
 * Holds bindable list state for CollectionListModel items: the All collection, the selected item
 * and a NotNull flag, each raising change notifications through MvvmCross SetProperty. Navigation,
 * dialog and account services arrive through the constructor from the container.
 */
using MvvmCross.ViewModels;
using MvxStandardTemplate.Services;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using MvvmCross.Navigation;
using MvvmCross.Commands;
using MvxStandardTemplate.Model;
using Plugin.Connectivity;
using MvxStandardTemplate.Helper;
using Acr.UserDialogs;
using MvvmCross.Forms.Presenters.Attributes;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms()]
    public class MineLiveViewModel : MvxViewModel
    {

        private readonly IMvxNavigationService _navigationService;
        private readonly IUserDialogs _userDialogs;
        private readonly IAccountService _accountService;
        public MineLiveViewModel(
            IMvxNavigationService navigationService, 
            IUserDialogs userDialogs,
            IAccountService accountService)
        {
            _navigationService = navigationService;
            _userDialogs = userDialogs;
            _accountService = accountService;
        }

        /// <summary>
        /// Not created here; All stays null until a caller assigns a collection.
        /// </summary>
        private ObservableCollection<CollectionListModel> _all;
        public ObservableCollection<CollectionListModel> All
        {
            get { return _all; }
            set
            {
                // SetProperty stores the value and raises PropertyChanged only when it differs
                // from the current one.
                SetProperty(ref _all, value, nameof(All));
            }
        }

        private CollectionListModel _selectedListItem;
        public CollectionListModel SelectedListItem
        {
            get { return _selectedListItem; }
            set
            {
                SetProperty(ref _selectedListItem, value, nameof(SelectedListItem));
            }
        }

        private bool _notNull;
        /// <summary>
        /// Read and written only by bindings or other callers; no code in this class changes it.
        /// </summary>
        public bool NotNull
        {
            get { return _notNull; }
            set
            {
                SetProperty(ref _notNull, value, nameof(NotNull));
            }
        }
    }
}
