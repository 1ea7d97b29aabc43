/*
 * Shows HTML content from a WebContentModel and offers a back command. Prepare adds an inline
 * style to every "<img" in WebUrl, which here holds the markup, so images stay within the
 * container's width with automatic height. It then stores the model and reads the status bar
 * height.
 */
using System;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Model;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class RichTextWebViewViewModel : MvxViewModel<WebContentModel>
    {
        readonly IMvxNavigationService _navigationService;

        public WebContentModel Model { get; set; }

        private double _statusBarHeight;

        public double StatusBarHeight
        {
            get { return _statusBarHeight; }
            set { SetProperty(ref _statusBarHeight, value); }
        }

        public RichTextWebViewViewModel
            (IMvxNavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        public override void Prepare(WebContentModel parameter)
        {
            parameter.WebUrl = parameter.WebUrl.Replace("<img", "<img style=\"max-width:100% !important; height:auto !important\")");
            Model = parameter;
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
        }

        public IMvxCommand BackCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    _navigationService.Close(this);
                });
            }
        }
    }
}
