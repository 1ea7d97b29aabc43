/*
 * Lists the custom menu items handed in by navigation. The constructor creates Menus, Prepare
 * appends the given items, and OpenMenuCommand closes this page and opens the chosen link.
 */
using System.Collections.Generic;
using Flurl.Http;
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Conference;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class ConferenceMenuViewModel : BaseViewModelWithParam<List<ConferenceCustomMenuItem>, string>
    {
        private readonly IMvxNavigationService _navigationService;
        public ConferenceMenuViewModel(IMvxNavigationService navigationService)
        {
            // On iOS the status bar height is set to zero.
            if (Device.RuntimePlatform == "iOS") StatusBarHeight = 0;

            _navigationService = navigationService;
            Menus =new MvxObservableCollection<ConferenceCustomMenuItem>();
        }

        public override void Prepare(List<ConferenceCustomMenuItem> parameter)
        {
            // Prepare appends to the collection created in the constructor and does not replace
            // it.
            Menus.AddRange( parameter);
        }
        private MvxObservableCollection<ConferenceCustomMenuItem> _menus;
        public MvxObservableCollection<ConferenceCustomMenuItem> Menus
        {
            get => _menus;
            set => SetProperty(ref _menus, value);
        }


        /// <summary>
        /// 返回事件
        /// </summary>
        public IMvxCommand CloseCommand
        {
            get => new MvxCommand(() =>
            {
                _navigationService.Close(this);
            });
        }

        /// <summary>
        /// 打开应用内菜单
        /// </summary>
        public IMvxCommand OpenMenuCommand
        {
            // The link arrives as the command parameter, and blank links are ignored. The page
            // close is awaited first. Links starting with "http" in any case, which includes
            // "https", open through WebViewHelper, and all others go to InAppLinkHelper.
            get =>new MvxCommand<string>( async (link) =>
            {
                if (string.IsNullOrWhiteSpace(link)) return;

                await _navigationService.Close(this);

                if (link.ToLower().StartsWith("http"))
                {
                    WebViewHelper.OpenLink(link);
                }
                else
                {
                   InAppLinkHelper.OpenAppLink(link);
                }
            });
        }
    }
}
