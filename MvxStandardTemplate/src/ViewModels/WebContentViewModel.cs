/*
 * Shows a web page or a document passed in as a WebContentModel. Prepare stores the parameter and
 * the status bar height. Initialize then downloads from WebUrl, or, for a positive FileId, starts
 * tracking, asks IFileService for the document and downloads its blob URL. Download either hands
 * the URL to the view through FileUrl and IsShowExtendWebview, or, off iOS for listed file types
 * or PDFs, streams the file to local storage behind a progress dialog and publishes its path
 * through PDFUrl. ViewDestroy stops the tracker, and ViewAppeared reloads the document after a
 * login.
 */
using Acr.UserDialogs;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.File;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;
using Microsoft.AppCenter.Crashes;
using ModernHttpClient;

namespace MvxStandardTemplate.ViewModels
{
    /// <summary>
    /// WebContentViewModel视图模型类，用于说明视图的业务逻辑，主要是UI无关的数据和操作。
    /// </summary>
    [MvxViewWithXamarinForms]
    public class WebContentViewModel : MvxViewModel<WebContentModel>
    {
        readonly IFileService _fileService;
        readonly ITrackerService _trackerService;

        public WebContentViewModel(IFileService fileService,
            ITrackerService trackerService)
        {
            _fileService = fileService;
            _trackerService = trackerService;
        }

        /// <summary>
        /// Path of the downloaded copy; assigned before writing and published via PDFUrl only after
        /// the stream is fully read.
        /// </summary>
        string localPath = string.Empty;

        private WebContentModel _webContentModel;
        public WebContentModel WebContentModel
        {
            get => _webContentModel;
            set => SetProperty(ref _webContentModel, value);
        }

        private double _statusBarHeight;
        public double StatusBarHeight
        {
            get => _statusBarHeight;
            set => SetProperty(ref _statusBarHeight, value);
        }

        private string _pdfUrl;
        public string PDFUrl
        {
            get => _pdfUrl;
            set => SetProperty(ref _pdfUrl, value);
        }

        private string _fileUrl;
        public string FileUrl
        {
            get => _fileUrl;
            set => SetProperty(ref _fileUrl, value);
        }

        /// <summary>
        /// True when the view should show FileUrl directly rather than a downloaded file.
        /// </summary>
        bool _isShowExtendWebview;
        public bool IsShowExtendWebview
        {
            get => _isShowExtendWebview;
            set => SetProperty(ref _isShowExtendWebview, value);
        }

        /// <summary>
        /// Lets Download retry once after a failure; nothing sets it back to false, so later
        /// failures on this view model only show an alert.
        /// </summary>
        bool retried = false;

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

        /// <summary>
        /// ViewModel的参数初始化方法
        /// </summary>
        /// <param name="parameter">View传递过来的任意类型的参数</param>
        public override void Prepare(WebContentModel parameter)
        {
            WebContentModel = parameter;

            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
        }

        /// <summary>
        /// 初始化方法，用于执行一些异步操作从服务端拉取业务数据等，并且初始化页面控件默认数据
        /// 1、一个页面加载只会被执行一次。
        /// </summary>
        public override async Task Initialize()
        {
            // WebUrl wins over FileId; with neither set, nothing loads.
            if (!string.IsNullOrWhiteSpace(WebContentModel.WebUrl))
            {
                await Download();
            }
            else if (WebContentModel.FileId > 0)
            {
                // Convert.ToInt32 throws OverflowException for an id beyond the int range.
                var itemId = Convert.ToInt32(WebContentModel.FileId);
                _trackerService.StartTracker(itemId, AppConstants.ItemType.Document, WebContentModel.Title);
                await GetFile();
            }
        }

        async Task Download()
        {
            try
            {
                var fileType = GetFileType(WebContentModel.WebUrl);
                // On iOS nothing is downloaded: listed file types are wrapped in an online Office
                // viewer URL that takes the file address as its src parameter, and the resulting
                // URL is shown directly.
                if (Device.RuntimePlatform == "iOS")
                {
                    WebContentModel.WebUrl = AppConstants.FileTypes.Contains(fileType) ? "https://view.officeapps.live.com/op/view.aspx?src=" + WebContentModel.WebUrl : WebContentModel.WebUrl;
                    this.FileUrl = WebContentModel.WebUrl;
                    IsShowExtendWebview = true;
                    return;
                }
                //不是要处理的格式，直接显示，暂时这样认为主要是web页面
                else if (!AppConstants.FileTypes.Contains(fileType) && !WebContentModel.IsPDF)
                {
                    this.FileUrl = WebContentModel.WebUrl;
                    IsShowExtendWebview = true;
                    return;
                }
                // The pause and HideLoading also clear the retry message that the catch block
                // shows before calling Download again.
                await Task.Delay(1000);
                UserDialogs.Instance.HideLoading();

                // Storage access is checked and, if missing, requested; refusal shows an alert and
                // ends the download.
                var permissionStatus = await CrossPermissions.Current.CheckPermissionStatusAsync<StoragePermission>();
                if (permissionStatus != PermissionStatus.Granted)
                {
                    var calendarPermissionStatus =
                        await CrossPermissions.Current.RequestPermissionAsync<StoragePermission>();
                    if (calendarPermissionStatus != PermissionStatus.Granted)
                    {
                        UserDialogs.Instance.Alert("请同意存储权限后操作");
                        return;
                    }
                }
                // NativeMessageHandler sends the request through the platform's native HTTP stack.
                var client = new HttpClient(new NativeMessageHandler());
                using (var dlg = UserDialogs.Instance.Progress("解析中", null, null, true))
                {
                    //1.
                    HttpResponseMessage response = await client.GetAsync(WebContentModel.WebUrl, HttpCompletionOption.ResponseHeadersRead);
                    // ResponseHeadersRead lets reading start before the body arrives; a
                    // non-success status throws here and lands in the catch block.
                    response.EnsureSuccessStatusCode();
                    // Without a Content-Length header total is -1 and the percentage is never
                    // updated.
                    var total = response.Content.Headers.ContentLength ?? -1L;
                    var canReportProgress = total != -1;
                    using (var stream = await response.Content.ReadAsStreamAsync())
                    {
                        //2. init variables                      
                        var totalRead = 0L;
                        var buffer = new byte[1000 * 15];
                        var isMoreToRead = true;
                        // The local name is always 'pdf.' plus the extension, such as pdf.docx,
                        // and FileMode.Create overwrites an earlier copy.
                        localPath = AppConstants.DeviceService.GetLocalFilePath("pdf." + fileType, true);
                        using (var fs = File.Open(localPath, FileMode.Create))
                        {

                        do
                        {
                            //3. read and write
                            var read = await stream.ReadAsync(buffer, 0, buffer.Length);
                            // A read of zero bytes marks the end of the stream and ends the loop.
                            if (read == 0)
                            {
                                isMoreToRead = false;
                            }
                            else
                            {
                                // Only the bytes actually read are copied into an exact-size array
                                // before writing.
                                var data = new byte[read];
                                buffer.ToList().CopyTo(0, data, 0, read);
                                totalRead += read;
                                // update progress,progress dialog has internal throttle to prevent from updating UI too frequently
                                if (canReportProgress)
                                {
                                    // With total 45000 and each read filling the 15000-byte
                                    // buffer, the percentage goes 33, 66, then 100.
                                    dlg.PercentComplete = (int)(((totalRead * 1d) / (total * 1d)) * 100);
                                }
                                fs.Write(data, 0, read);
                                //文件小模拟进度条是为了让人感觉好点
                                if (dlg.PercentComplete == 100)
                                {
                                    // At 100 the dialog is hidden after a short pause; it is also
                                    // disposed when the using block ends.
                                    await Task.Delay(200);
                                    dlg.Hide();
                                }
                            }
                        } while (isMoreToRead);
                        fs.Close();
                        fs.Dispose();
                        }
                    }
                    client.Dispose();

                    //成功后进度框消失，显示PDF
                    PDFUrl = localPath;
                }
            }
            catch
            {
                // Any exception from the steps above lands here, such as a failed status code or
                // an I/O error.
                UserDialogs.Instance.HideLoading();
                if (retried) //网络重试一次
                {
                    UserDialogs.Instance.Alert("解析失败，请重试");
                }
                else
                {
                    UserDialogs.Instance.ShowLoading("解析失败，即将开始重试");
                    await Task.Delay(1000);
                    // The flag is set before the second attempt, so a failure there shows the
                    // alert instead of retrying again.
                    retried = true;
                    Download();
                }
            }
        }


        /// <summary>
        /// 获取附件
        /// </summary>
        /// <returns></returns>
        private async Task GetFile()
        {
            // Fetches document metadata by FileId; its blob URL becomes WebContentModel.WebUrl
            // before Download runs, so Download works from the same model fields as for a direct
            // URL.
            UserDialogs.Instance.ShowLoading("加载中...");
            ApiResult<DocumentDto> result = await _fileService.GetDoucment(WebContentModel.FileId);
            UserDialogs.Instance.HideLoading();
            if (result != null && result.Success)
            {
                var file = result.Result;
                // A document without a blob URL ends here without any message.
                if (string.IsNullOrWhiteSpace(file.BlobURL))
                {
                    return;
                }
                var fileType = GetFileType(file.BlobURL);
                // Listed file types are wrapped in the viewer URL only on iOS; elsewhere the blob
                // URL is used as is.
                WebContentModel.WebUrl = AppConstants.FileTypes.Contains(fileType) && Device.RuntimePlatform == "iOS" ? "https://view.officeapps.live.com/op/view.aspx?src=" + file.BlobURL : file.BlobURL;
                // IsPDF is true when the extension is pdf in any letter case or the final URL ends
                // with '.pdf'.
                WebContentModel.IsPDF = fileType?.ToLower().Equals("pdf") == true || WebContentModel.WebUrl.EndsWith(".pdf");
                ReadHistoryHelper.TrackPageLoad(file.Id, AppConstants.ItemType.Document, file.Name);
                await Download();
            }
            else if (result.ErrorDto.SignOut)
            {
                // A sign-out error prompts login; a forbidden one below shows membership details
                // with their link when present, otherwise the plain error message.
                await CommonHelper.Login("请先登录");
            }
            else if (result.ErrorDto.Forbidden)
            {
                if (result.ErrorDto.MembershipOutputModel != null)
                {
                    await CommonHelper.Forbidden(this, result.ErrorDto.MembershipOutputModel.Description, link: result.ErrorDto.MembershipOutputModel.Link);
                }
                else
                {
                    await CommonHelper.Forbidden(this, result.ErrorDto.ErrorMessage);
                }
            }
        }
        /// <summary>
        /// 页面关闭行为处理，页面关闭时ViewModel生命周期随即结束。 
        /// </summary>
        /// <param name="viewFinishing">View容器是否结束（例如Android上返回键触发了Activity结束，则该值为true；当前一个View被后台驱逐时，该值为false）</param>
        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            // The tracker is stopped with FileId cast to int, matching the int id passed to
            // StartTracker.
            _trackerService.StopTracker((int)WebContentModel.FileId, AppConstants.ItemType.Document);
        }

        /// <summary>
        /// 获取文件扩展名
        /// </summary>
        /// <param name="blobURL"></param>
        /// <returns></returns>
        private string GetFileType(string blobURL)
        {
            // Takes the text after the last '.', lowercased, once any '?sv=' query is cut off:
            // 'a/Report.PDF?sv=x' gives 'pdf'. With no '.', the whole string comes back
            // lowercased.
            string fileType = null;
            try
            {
                var num = blobURL.IndexOf("?sv=");
                if (num > -1)
                {
                    blobURL = blobURL.Substring(0, num);
                }

                var index = blobURL.LastIndexOf('.');
                fileType = blobURL.Substring(index + 1, blobURL.Length - index - 1).ToLower();
                // An empty or unsupported extension only shows a toast; the extension is still
                // returned.
                if (string.IsNullOrWhiteSpace(fileType) || AppConstants.UnsupFileTypes.Contains(fileType))
                {
                    UserDialogsHelper.ShowToast("不支持的文件类型");
                }
            }
            catch
            {
            }
            // Exceptions, for example from a null URL, are swallowed; the result is then null
            // unless the extension was already taken.
            return fileType;
        }
        /// <summary>
        /// 通知当前View显示。方法中可处理一些与界面相关的信息，该方法与生命周期中OnResume对应.
        /// </summary>
        public async override void ViewAppeared()
        {
            base.ViewAppeared();
            // The flag is cleared before GetFile so the reload runs once per login; errors go to
            // App Center crash reporting because an async void method cannot pass them to a
            // caller.
            if (AppConstants.BackAfterLoggedIn)
            {
                try
                {
                    AppConstants.BackAfterLoggedIn = false;
                    await GetFile();
                }
                catch (Exception ex)
                {
                    Crashes.TrackError(ex);
                }
            }
        }
    }
    /// <summary>
    /// Navigation parameter: either WebUrl for a page or file, or FileId for a document fetched
    /// through IFileService.
    /// </summary>
    public class WebContentModel
    {
        /// <summary>
        /// 文档ID
        /// </summary>
        public long FileId { get; set; }
        /// <summary>
        /// 文档标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 网页URL
        /// </summary>
        public string WebUrl { get; set; }
        /// <summary>
        /// 仅用于文档类型
        /// </summary>
        public bool IsPDF { get; set; }
    }
}
