/*
 * Holds the page-state flags and error or empty-view texts that MvvmCross pages bind to, in two
 * parallel base classes: one for view models opened without a parameter and one for view models
 * that take a navigation parameter and return a result. Every setter goes through SetProperty, so
 * bound views are notified of changes. CheckNetwork, ShowErrorView and ShowEmptyView all write the
 * same IsShow, IsEmpty, ErrorText and ErrorImage values, so whichever runs last decides what the
 * page shows. Only the parameterless class also hands out a lazily created session.
 */
using System;
using Acr.UserDialogs;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;

namespace MvxStandardTemplate.ViewModels
{
    /// <summary>
    /// Subclasses inherit the bindable state below and the helpers that fill it; RetryCommand is
    /// not set here, so it stays null unless a subclass assigns it.
    /// </summary>
    public class BaseViewModel : MvxViewModel
    {
        public IMvxCommand RetryCommand { get; set; }

        #region 属性
        private bool _isShow;
        public bool IsShow
        {
            get { return _isShow; }
            set { SetProperty(ref _isShow, value); }
        }
        private bool _isRefreshing;
        public bool IsRefreshing
        {
            get { return _isRefreshing; }
            set { SetProperty(ref _isRefreshing, value); }
        }
        private bool _isBusy;
        public bool IsBusy
        {
            get { return _isBusy; }
            set { SetProperty(ref _isBusy, value); }
        }
        /// <summary>
        /// Set to true together with IsShow by the network and error helpers, and to the caller's
        /// flag by ShowEmptyView.
        /// </summary>
        private bool _isEmpty;
        public bool IsEmpty
        {
            get { return _isEmpty; }
            set { SetProperty(ref _isEmpty, value); }
        }

        private string _errorImage;
        public string ErrorImage
        {
            get { return _errorImage; }
            set { SetProperty(ref _errorImage, value); }
        }
        private string _errorText;
        public string ErrorText
        {
            get { return _errorText; }
            set { SetProperty(ref _errorText, value); }
        }
        private string _footerLabel;
        public string FooterLabel
        {
            get => _footerLabel;
            set => SetProperty(ref _footerLabel, value);
        }
        private double _statusBarHeight;
        public double StatusBarHeight
        {
            get => _statusBarHeight;
            set => SetProperty(ref _statusBarHeight, value);
        }
        private string _tName;
        public string TName
        {
            get => _tName;
            set => SetProperty(ref _tName, value);
        }
        private string _tImage;
        public string TImage
        {
            get => _tImage;
            set => SetProperty(ref _tImage, value);
        }
        #endregion

        // 通用Guid
        private SessionModel _appSession;

        /// <summary>
        /// IsShow starts true until a helper changes it; the status-bar height is copied once here,
        /// so a later change in the device service does not reach this instance.
        /// </summary>
        public BaseViewModel()
        {
            IsShow = true;
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
        }

        /// <summary>
        /// 检查网络并采取相应方案 | 粗略检查
        /// </summary>
        /// <param name="isShow">当isShow为false时，UserDialogs.Instance.ShowToast(ErrorText)，反之采取页面显示RetryView方案</param>
        /// <returns></returns>
        public bool CheckNetwork(bool isShow)
        {
            var goodNet = ConnectivityHelper.IsConnected;
            if (!goodNet)
            {
                // With isShow true the failure is shown in the page, with both flags true plus the
                // no-network text and image name; with false only a top toast appears and page
                // state is left as it was.
                if (isShow)
                {
                    IsShow = IsEmpty = true;
                    ErrorText = "请连接网络后点击页面重试";
                    ErrorImage = "network_no";
                }
                else
                {
                    UserDialogsHelper.ShowToast("请连接网络后点击页面重试", ToastPosition.Top);
                }

                // Both branches return false, so a caller can write if (!CheckNetwork(true))
                // return; however the failure was shown.
                return false;
            }

            return true;
        }

        /// <summary>
        /// 展示错误页面
        /// </summary>
        /// <param name="isShow">当isShow为false时，UserDialogs.Instance.ShowToast(ErrorText)，反之采取页面显示RetryView方案</param>
        public void ShowErrorView(bool isShow = true)
        {
            if (isShow)
            {
                // Inside this branch isShow is always true, so both flags become true.
                IsShow = IsEmpty = isShow;
                ErrorText = "遇到错误，点击页面重试";
                ErrorImage = "error";
            }
            else UserDialogsHelper.ShowToast("遇到错误，点击页面重试", ToastPosition.Top);
        }

        /// <summary>
        /// 展示列表空白页面 
        /// </summary>
        /// <param name="msg">错误信息</param>
        /// <param name="isShow">当isShow为false时，UserDialogs.Instance.ShowToast(ErrorText)，反之采取页面显示RetryView方案</param>
        /// <param name="emptyImg">默认参数"empty"</param> 
        public void ShowEmptyView(string msg, string emptyImg, bool isShow)
        {
            // Unlike the other helpers, isShow false gives no toast: it still writes msg and
            // emptyImg and sets IsShow and IsEmpty both to false. ShowEmptyView("No data",
            // "empty", true) sets both flags true and the view binds that text and image.
            ErrorText = msg;
            IsShow = IsEmpty = isShow;
            ErrorImage = emptyImg;
        }

        /// <summary>
        /// Built on first read with a new Guid string and the local time, then reused for the life
        /// of this view model, so each instance has its own session id.
        /// </summary>
        public SessionModel AppSession => _appSession ?? (_appSession = new SessionModel
        {
            Id = Guid.NewGuid().ToString(),
            CreationTime = DateTime.Now
        });
    }

    /// <summary>
    /// Mirrors BaseViewModel for view models that receive a TParameter and return a TResult, with
    /// the same state and helpers but no AppSession; a change to one class is not carried over to
    /// the other.
    /// </summary>
    public class BaseViewModelWithParam<TParameter, TResult> : MvxViewModel<TParameter, TResult>
    {
        /// <summary>
        /// MvvmCross declares Prepare(TParameter) abstract; this empty override discards the
        /// parameter, so a subclass that needs the value must override Prepare itself.
        /// </summary>
        public override void Prepare(TParameter parameter)
        {
        }

        public IMvxCommand RetryCommand { get; set; }

        #region 属性
        private bool _isShow;
        public bool IsShow
        {
            get { return _isShow; }
            set { SetProperty(ref _isShow, value); }
        }
        private bool _isRefreshing;
        public bool IsRefreshing
        {
            get { return _isRefreshing; }
            set { SetProperty(ref _isRefreshing, value); }
        }
        private bool _isBusy;
        public bool IsBusy
        {
            get { return _isBusy; }
            set { SetProperty(ref _isBusy, value); }
        }
        private bool _isEmpty;
        public bool IsEmpty
        {
            get { return _isEmpty; }
            set { SetProperty(ref _isEmpty, value); }
        }

        private string _errorImage;
        public string ErrorImage
        {
            get { return _errorImage; }
            set { SetProperty(ref _errorImage, value); }
        }
        private string _errorText;
        public string ErrorText
        {
            get { return _errorText; }
            set { SetProperty(ref _errorText, value); }
        }
        private string _footerLabel;
        public string FooterLabel
        {
            get => _footerLabel;
            set => SetProperty(ref _footerLabel, value);
        }
        private double _statusBarHeight;
        public double StatusBarHeight
        {
            get => _statusBarHeight;
            set => SetProperty(ref _statusBarHeight, value);
        }
        private string _tName;
        public string TName
        {
            get => _tName;
            set => SetProperty(ref _tName, value);
        }
        private string _tImage;
        public string TImage
        {
            get => _tImage;
            set => SetProperty(ref _tImage, value);
        }
        #endregion

        /// <summary>
        /// Same starting state as BaseViewModel: shown, with the status-bar height captured once.
        /// </summary>
        public BaseViewModelWithParam()
        {
            IsShow = true;
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
        }

        /// <summary>
        /// 检查网络并采取相应方案 | 粗略检查
        /// </summary>
        /// <param name="isShow">当isShow为false时，UserDialogs.Instance.ShowToast(ErrorText)，反之采取页面显示RetryView方案</param>
        /// <returns></returns>
        public bool CheckNetwork(bool isShow)
        {
            var goodNet = ConnectivityHelper.IsConnected;
            if (!goodNet)
            {
                if (isShow)
                {
                    IsShow = IsEmpty = true;
                    ErrorText = "请连接网络后点击页面重试";
                    ErrorImage = "network_no";
                }
                else
                {
                    UserDialogsHelper.ShowToast("请连接网络后点击页面重试", ToastPosition.Top);
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// 展示错误页面
        /// </summary>
        /// <param name="isShow">当isShow为false时，UserDialogs.Instance.ShowToast(ErrorText)，反之采取页面显示RetryView方案</param>
        public void ShowErrorView(bool isShow = true)
        {
            if (isShow)
            {
                IsShow = IsEmpty = isShow;
                ErrorText = "遇到错误，点击页面重试";
                ErrorImage = "error";
            }
            else UserDialogsHelper.ShowToast("遇到错误，点击页面重试", ToastPosition.Top);
        }

        /// <summary>
        /// 展示列表空白页面 
        /// </summary>
        /// <param name="msg">错误信息</param>
        /// <param name="isShow">当isShow为false时，UserDialogs.Instance.ShowToast(ErrorText)，反之采取页面显示RetryView方案</param>
        /// <param name="emptyImg">默认参数"empty"</param> 
        public void ShowEmptyView(string msg, string emptyImg, bool isShow)
        {
            // Behaves like BaseViewModel.ShowEmptyView: false clears both flags without a toast.
            ErrorText = msg;
            IsShow = IsEmpty = isShow;
            ErrorImage = emptyImg;
        }
    }
}
