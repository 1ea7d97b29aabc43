/*
 * Shows the user's upload history in pages of 10 and starts new video uploads. UploadVideoCommand
 * opens UploadVideoViewModel and wires the shared UploadBlobHelper.Instance callbacks to the
 * UploadListModel it returns, so that model's Status and Progress follow the blob upload. It then
 * starts the upload and puts the model at the top of All. Once the blob is stored, its metadata is
 * posted through _accountService, and a successful post runs RefreshCommand. GetUploadHistory does
 * all loading: Initialize loads the first page, RefreshCommand reloads from page 0 and replaces
 * the list, and ItemAppearingCommand appends the next page when the last row appears. While
 * UploadBlobHelper.UploadingVideoPath is not empty, a second upload cannot start and refresh and
 * retry return without loading.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross.Commands;
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using static MvxStandardTemplate.Helper.UploadBlobHelper;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class UploadVideoListViewModel : BaseViewModel
    {
        private readonly IAccountService _accountService;
        /// <summary>
        /// Zero-based page index used by loads that are not refreshes; ItemAppearingCommand raises
        /// it and a successful refresh sets it back to 0.
        /// </summary>
        private int _pageNumber;
        /// <summary>
        /// Starts true, so ItemAppearingCommand does nothing until a full page of 10 has been
        /// loaded and has set it to false.
        /// </summary>
        bool _noMoreData = true;
        bool _focused = false;
        /// <summary>
        /// True only while ItemAppearingCommand is loading; GetUploadHistory reads it when deciding
        /// whether to set IsBusy.
        /// </summary>
        bool _isAppearingLoad = false;
        public UploadVideoListViewModel(IAccountService accountService)
        {
            _accountService = accountService;
            All = new MvxObservableCollection<UploadListModel>();
        }

        public MvxCommand UploadVideoCommand
        {
            get
            {
                return new MvxCommand(async () =>
                {
                    try
                    {
                        var uploadModel = await AppConstants.NavigationService.Navigate<UploadVideoViewModel, UploadListModel>();
                        // Null comes back when the upload page closes without a result, and then
                        // nothing is started.
                        if (uploadModel != null)
                        {
                            // Only one upload runs at a time: while the helper holds a path, an
                            // alert is shown and the returned model is dropped.
                            if (!string.IsNullOrEmpty(UploadBlobHelper.UploadingVideoPath))
                            {
                                UserDialogsHelper.ShowAlert("不允许多个视频同时上传", "", "确定");
                                return;
                            }

                            // Uploading again a model already marked Uploaded needs the user's
                            // confirmation; cancelling ends the command here.
                            if (uploadModel.Status == UploadVideoStatus.Uploaded)
                            {
                                var confirm = await UserDialogs.Instance.ConfirmAsync("已上传过此视频，确认再次上传？", "上传", "取消");
                                if (!confirm)
                                {
                                    return;
                                }
                            }

                            // The callbacks live on the shared helper instance and are replaced on
                            // each upload, so they update the model of the most recent upload.
                            Instance.StartUploadAction = () =>
                            {
                                uploadModel.Status = UploadVideoStatus.Uploading;
                            };
                            Instance.ProgressChangedAction = (p) =>
                            {
                                uploadModel.Status = UploadVideoStatus.Uploading;
                                uploadModel.Progress = p;
                            };
                            // In the result tuple, Item1 is the blob URL, Item2 the container name
                            // and Item3 the blob name, as mapped below. Progress is forced to 1
                            // and Status stays Uploading while the metadata is posted. The
                            // server's answer then sets either Uploaded, followed by a list
                            // refresh, or Faild.
                            Instance.UploadedAction = async (result) =>
                            {
                                uploadModel.Status = UploadVideoStatus.Uploading;
                                uploadModel.Progress = 1;
                                var uploadResult = await _accountService.UploadVideo(new UploadCreateModel()
                                {
                                    BlobContainerName = result.Item2,
                                    BlobName = result.Item3,
                                    BlobUrl = result.Item1,
                                    Name = uploadModel.Name,
                                    Description = uploadModel.Description
                                });
                                if (uploadResult.IsSucceed)
                                {
                                    uploadModel.Status = UploadVideoStatus.Uploaded;
                                    RefreshCommand?.Execute();
                                }
                                else
                                {
                                    uploadModel.Status = UploadVideoStatus.Faild;
                                }
                            };

                            Instance.FaildUploadAction = () =>
                            {
                                uploadModel.Status = UploadVideoStatus.Faild;
                            };
                            // The row is inserted after the upload has been started; its Status
                            // changes later through the callbacks above.
                            Instance.UploadVideo(uploadModel.FilePath);

                            // The local row is stamped with the current UTC time; a later
                            // successful refresh replaces the whole list with server data.
                            uploadModel.CreationTime = DateTime.UtcNow;
                            // Inserting at index 0 keeps the newest upload first.
                            if (All.Count > 0)
                                All.Insert(0, uploadModel);
                            else
                                All.Add(uploadModel);
                            // Hides the empty view now that the list has a row.
                            IsEmpty = false;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    finally
                    {
                    }
                });
            }
        }

        /// <summary>
        /// Bound list of upload rows; it is created in the constructor and changed in place, and
        /// this class never replaces it.
        /// </summary>
        public MvxObservableCollection<UploadListModel> All { get; set; }

        /// <summary>
        /// Sets the status bar height, clears AppConstants.NotificationChanged, builds RetryCommand
        /// and awaits the first page. This first load passes isUpload as false, so it runs even
        /// while an upload is in progress.
        /// </summary>
        public override async Task Initialize()
        {
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
            AppConstants.NotificationChanged = false;
            // Retry ignores taps while busy and does not set IsRefreshing, so it requests page
            // _pageNumber and appends instead of replacing. The load is started without being
            // awaited.
            RetryCommand = new MvxCommand(() =>
            {
                if (IsBusy) return;
                IsEmpty = false;
                GetUploadHistory(true).ContinueWith(task => { });
            });
            await GetUploadHistory();
        }

        /// <summary>
        /// A new command is built on each get. Setting IsRefreshing before the load makes
        /// GetUploadHistory request page 0 and clear All on success.
        /// </summary>
        public MvxCommand RefreshCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    if (IsBusy) return;

                    IsEmpty = false;
                    IsRefreshing = true;
                    GetUploadHistory(true).ContinueWith(task => { });
                });
            }
        }

        /// <summary>
        /// isUpload is true for refresh and retry, and it turns the call into a no-op while an
        /// upload runs. The finally block clears IsBusy and IsRefreshing on every exit, including
        /// early returns and exceptions, so the refresh spinner stops even when nothing loads.
        /// </summary>
        private async Task GetUploadHistory(bool isUpload = false)
        {
            try
            {
                if (!string.IsNullOrEmpty(UploadBlobHelper.UploadingVideoPath) && isUpload)
                {
                    return;
                }

                // CheckNetwork receives whether the list is empty; when it returns false, no
                // request is made.
                var canData = CheckNetwork(All.Count == 0);
                if (canData)
                {
                    // IsBusy stays false only when a refresh and an item-appearing load are both
                    // flagged. A plain pull-to-refresh (IsRefreshing true, _isAppearingLoad false)
                    // still sets it.
                    if (!IsRefreshing || !_isAppearingLoad)
                        IsBusy = true;

                    // A refresh asks for page 0, and other loads ask for _pageNumber; the page
                    // size is 10.
                    var resultPlaylist = await _accountService.GetUploadVideoHistory(IsRefreshing ? 0 : _pageNumber, null, 10);
                    IsBusy = false;

                    if (resultPlaylist != null && resultPlaylist.Success)
                    {
                        // Old rows are cleared only after a successful refresh response, so a
                        // failed refresh keeps them.
                        if (IsRefreshing)
                        {
                            All.Clear();
                            _pageNumber = 0;
                        }

                        IsRefreshing = false;

                        // An empty page leaves _noMoreData and FooterLabel unchanged and calls
                        // ShowEmptyView with whether All is empty.
                        if (resultPlaylist.Result == null || resultPlaylist.Result.Count == 0)
                        {
                            ShowEmptyView("暂无记录", "empty", All.Count == 0);
                            return;
                        }

                        IsShow = false;

                        // Pages are requested with size 10, so a page of fewer than 10 counts as
                        // short, _noMoreData is set and no further pages are requested.
                        if (resultPlaylist.Result.Count < 10)
                        {
                            _noMoreData = true;
                            FooterLabel = TranslationHelper.Translate("LoadAllData");
                        }
                        else
                        {
                            _noMoreData = false;
                            FooterLabel = TranslationHelper.Translate("LoadMore");
                        }

                        // Rows are appended after the footer is chosen; on a refresh this follows
                        // the clear above, so All then holds only page 0.
                        All.AddRange(resultPlaylist.Result);
                    }
                    else
                    {
                        // A sign-out error opens the login prompt instead of the error view.
                        if (resultPlaylist.ErrorDto.SignOut)
                        {
                            await CommonHelper.Login("请先登录");
                            return;
                        }

                        ShowErrorView(All.Count == 0);
                    }
                }
            }
            finally
            {
                IsBusy = false;
                IsRefreshing = false;
            }
        }

        /// <summary>
        /// Loads the next page only when the appearing row is the current last row, matched by Id.
        /// _pageNumber is raised before the load and is not lowered if the load fails or returns
        /// nothing. After the load, FooterLabel is set to LoadAllData, replacing the label
        /// GetUploadHistory chose.
        /// </summary>
        public IMvxCommand ItemAppearingCommand
        {
            get
            {
                return new MvxCommand<UploadListModel>(async paramter =>
                {
                    if (_noMoreData)
                        return;

                    var modelLast = All[All.Count - 1];
                    if (modelLast.Id == paramter.Id)
                    {
                        _isAppearingLoad = true;
                        FooterLabel = TranslationHelper.Translate("Loading");
                        _pageNumber++;

                        await GetUploadHistory();
                        FooterLabel = TranslationHelper.Translate("LoadAllData");
                        _isAppearingLoad = false;
                    }
                });
            }
        }

        public IMvxCommand BackCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    // _focused stops a repeated call from re-entering while Close runs; it is
                    // cleared as soon as Close returns.
                    if (_focused) return;
                    _focused = true;
                    AppConstants.NavigationService.Close(this);
                    _focused = false;
                });
            }
        }
    }
}
