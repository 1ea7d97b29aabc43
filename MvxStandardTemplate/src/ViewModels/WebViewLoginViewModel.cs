/*
 * Holds the login page address passed in as the navigation parameter and exposes it through
 * LoginURL for the view; BackCommand closes the view model through the shared navigation service.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Services;

namespace MvxStandardTemplate.ViewModels
{
    /// <summary>
    /// WebViewLoginViewModel视图模型类，用于说明视图的业务逻辑，主要是UI无关的数据和操作。
    /// </summary>
    public class WebViewLoginViewModel : MvxViewModel<string, string>
    {
        public string LoginURL { get; private set; }
        public IMvxCommand BackCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    AppConstants.NavigationService.Close(this);
                });
            }
        }
        public override void Prepare(string parameter)
        {
            LoginURL = parameter;
        }
    }

}
