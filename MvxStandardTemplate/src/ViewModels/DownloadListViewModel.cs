/*
 * Shows cached download records and lets the user start, pause, resume, retry, open or delete each
 * one, saving the list after each change. Initialize runs InitData on a background task. InitData
 * reads the cached records from DownloadHelper, adds them to Downloads on the UI thread, and
 * passes the same list to ContinueDownload. TappedCommand moves the tapped item between states and
 * points DownloadHelper's single progress and status callbacks at that item. TappedCommand and
 * DeleteCommnad both write a copy of Downloads to the "DownloadSource" barrel key, using
 * TimeSpan.MaxValue as its lifetime.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using MonkeyCache.FileStore;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class DownloadListViewModel : MvxViewModel
    {
        private readonly IMvxNavigationService navigationService;

        /// <summary>
        /// Backing field for IsEmpty. It is set through SetProperty so bindings are notified when
        /// the list empties or fills.
        /// </summary>
        private bool _isEmpty;

        public MvxObservableCollection<DownloadModel> Downloads { get; set; } = new MvxObservableCollection<DownloadModel>();

        /// <summary>
        /// ErrorText and ErrorImage are fixed empty-state values. They are plain auto-properties,
        /// so changing them later raises no change notification.
        /// </summary>
        public string ErrorText { get; set; } = "暂无缓存数据";

        public string ErrorImage { get; set; } = "empty";

        public DownloadListViewModel()
        {
            navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
        }

        /// <summary>
        /// The returned task completes when InitData returns. InitData only queues its collection
        /// changes to the UI thread, so they may not have run yet.
        /// </summary>
        public override Task Initialize()
        {
            return Task.Factory.StartNew(InitData);
        }

        public bool IsEmpty
        {
            get => _isEmpty;
            set => SetProperty(ref _isEmpty, value);
        }

        public bool IsBusy { get; set; }

        /// <summary>
        /// A null cache result leaves Downloads empty and sets IsEmpty directly on this background
        /// thread. A non-null result sets IsEmpty on the UI thread after the add, so an empty list
        /// also ends with IsEmpty true.
        /// </summary>
        void InitData()
        {
            var list = DownloadHelper.Instance.DownloadedCache();
            if (list != null)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    Downloads.AddRange(list);
                    IsEmpty = Downloads.Count == 0;
                });
            }
            else
            {
                IsEmpty = true;
            }

            // ContinueDownload gets the same list, including null, once the UI update has been
            // queued.
            DownloadHelper.Instance.ContinueDownload(list);
        }

        public MvxCommand BackCommand
        {
            get => new MvxCommand(() =>
                {
                    navigationService.Close(this);
                });
        }

        public MvxCommand<DownloadModel> TappedCommand
        {
            get => new MvxCommand<DownloadModel>(model =>
                {
                    // Waiting, Paused and Error fall through to one branch, which starts or
                    // restarts the download.
                    switch (model.Status)
                    {
                        // try again  ||  resume
                        case DownloadStatus.Waiting:
                        case DownloadStatus.Paused:
                        case DownloadStatus.Error:
                            // This keeps at most one item marked Downloading: every other
                            // downloading item is flagged Paused before the tapped item is marked
                            // Downloading.
                            var downloadingList = Downloads.Where(x =>
                                x.Status == DownloadStatus.Downloading).ToList();
                            if (downloadingList != null && downloadingList.Count > 0)
                            {
                                foreach (var item in downloadingList)
                                {
                                    item.Status = DownloadStatus.Paused;
                                }
                            }
                            model.Status = DownloadStatus.Downloading;
                            DownloadHelper.Instance.DowloadFile(model.DownloadUrl, model.LocalFile);
                            // These callbacks are properties that are replaced on each start, so
                            // only the most recently started item gets progress and status
                            // updates. Each update runs on the UI thread and rewrites that item's
                            // cache entry.
                            DownloadHelper.Instance.ProgressUpdatedAction = (progress, totalSize) =>
                            {
                                Device.BeginInvokeOnMainThread(() =>
                                {
                                    model.Progress = progress;
                                    if (totalSize.HasValue)
                                        model.TotalSize = totalSize;
                                    DownloadHelper.Instance.AddOrUpdateDownloadCache(model);
                                });
                            };
                            DownloadHelper.Instance.DownloadStatusAction = (status, totalSize) =>
                            {
                                Device.BeginInvokeOnMainThread(() =>
                                {
                                    model.Status = status;
                                    if (totalSize.HasValue)
                                        model.TotalSize = totalSize;
                                    DownloadHelper.Instance.AddOrUpdateDownloadCache(model);
                                });
                            };
                            break;
                        // pause
                        case DownloadStatus.Downloading:
                            model.Status = DownloadStatus.Paused;
                            DownloadHelper.Instance.CancelDonwload();
                            break;

                        case DownloadStatus.Downloaded:
                            // A finished item opens the detail page and passes the local file path
                            // as VideoUrl.
                            navigationService.Navigate<VideoDetailViewModel, VideoListModel>(new VideoListModel()
                            {
                                Id = model.VideoId,
                                VideoUrl = model.LocalFile,
                                VideoImage = model.ImageUrl,
                                LivingTile = model.Title
                            });
                            break;
                    }

                    // Tapping a Downloaded item only navigates, so its status is unchanged and
                    // nothing is saved. In every other case a ToList copy of Downloads is written
                    // on a background task.
                    if (model.Status != DownloadStatus.Downloaded)
                    {
                        Task.Factory.StartNew(() =>
                        {
                            Barrel.Current.Add<List<DownloadModel>>("DownloadSource", Downloads.ToList(), TimeSpan.MaxValue);
                        });
                    }
                });
        }

        public MvxCommand<DownloadModel> DeleteCommnad
        {
            get => new MvxCommand<DownloadModel>(model =>
                {
                    // Removes the record, then its local file if one exists, then recomputes
                    // IsEmpty and saves the shorter list under the key that TappedCommand uses.
                    Downloads.Remove(model);
                    if (File.Exists(model.LocalFile))
                        File.Delete(model.LocalFile);
                    IsEmpty = Downloads.Count == 0;
                    Task.Factory.StartNew(() =>
                    {
                        Barrel.Current.Add<List<DownloadModel>>("DownloadSource", Downloads.ToList(), TimeSpan.MaxValue);
                    });
                });
        }
    }
}
