/*
 * Lets the user pick one of a video's download sources and start downloading it. DownloadModel is
 * the bindable record of one download: setting Progress also updates a percentage string, and
 * DisplayTotalSize formats the size. DownloadDetailViewModel builds its model from the
 * VideoListModel in Prepare, then loads the sources in Initialize, marks those whose URL is
 * already in DownloadHelper's cache and selects the first one. DownloadCommand creates a new model
 * with a GUID-named .mp4 file and installs status and progress callbacks on the shared
 * DownloadHelper.Instance; these update the model on the main thread and rewrite the cache. It
 * then starts the download and caches the model.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Video;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    public class DownloadModel : MvxViewModel
    {
        private double _progress;
        private string _displayProgress;
        private DownloadStatus _status;
        private string _source;

        public string DownloadUrl { get; set; }

        public string LocalFile { get; set; }

        public string Title { get; set; }

        public string ImageUrl { get; set; }

        public double Progress
        {
            get { return _progress; }
            set
            {
                SetProperty(ref _progress, value);
                // The % format multiplies by 100 and keeps up to two decimals, so 0.4567 becomes
                // "45.67%" and 1 becomes "100%".
                DisplayProgress = value.ToString("0.##%");
            }
        }

        public string DisplayProgress
        {
            get { return _displayProgress; }
            set { SetProperty(ref _displayProgress, value); }
        }

        public DownloadStatus Status
        {
            get { return _status; }
            set { SetProperty(ref _status, value); }
        }

        public string Source
        {
            get { return _source; }
            set { SetProperty(ref _source, value); }
        }

        public int VideoId { get; set; }

        public int? TotalSize { get; set; }

        /// <summary>
        /// Divides by 1024 at each step but moves to the next unit at 1000. For example, 512000
        /// gives "500K"; 2000000 gives 1953.1K, shown as "1.9M"; 1048000 gives 1023.4K, which
        /// becomes 0.9995M and is shown as "1M". A null or 0 size returns a fixed text.
        /// </summary>
        public string DisplayTotalSize
        {
            get
            {
                if (TotalSize == null || TotalSize == 0)
                    return "未知大小";
                var ksize = TotalSize.Value / 1024.0;
                if (ksize < 1000)
                {
                    return (int)ksize + "K";
                }
                var msize = ksize / 1024.0;
                if (msize < 1000)
                {
                    return msize.ToString("0.#") + "M";
                }
                var gsize = msize / 1024.0;
                return gsize.ToString("0.##") + "G";
            }
        }
    }

    [MvxViewWithXamarinForms]
    public class DownloadDetailViewModel :
        MvxViewModel<VideoListModel>
    {
        private readonly IMvxNavigationService navigationService;

        private readonly IVideoService videoService;

        private double _statusBarHeight;

        public double StatusBarHeight
        {
            get => _statusBarHeight;
            set => SetProperty(ref _statusBarHeight, value);
        }

        private DownloadModel _downloadModel;

        public DownloadDetailViewModel()
        {
            navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            videoService = Mvx.IoCProvider.Resolve<IVideoService>();
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
        }

        public DownloadModel DownloadModel
        {
            get => _downloadModel;
            set => SetProperty(ref _downloadModel, value);
        }

        public MvxObservableCollection<DownloadSourceDto> DownloadSources { get; set; }
            = new MvxObservableCollection<DownloadSourceDto>();

        private DownloadSourceDto _selectedSource;

        private bool _sourceEmpty;
        private bool _sourceListVisibility = true;

        public DownloadSourceDto SelectedSource
        {
            get => _selectedSource;
            set
            {
                // Clears Selected on every source before marking the new one, so at most one item
                // is flagged; a null value leaves none flagged.
                foreach (var item in DownloadSources)
                    item.Selected = false;
                if (value != null)
                    value.Selected = true;
                SetProperty(ref _selectedSource, value);
            }
        }

        public MvxCommand BackCommand
        {
            get => new MvxCommand(() => { navigationService.Close(this); });
        }

        public MvxCommand DownloadCommand
        {
            get => new MvxCommand(() =>
            {
                // Each tap builds a new model. The title, image and video id come from the current
                // DownloadModel, while the URL and source name come from SelectedSource.
                var model = new DownloadModel()
                {
                    DownloadUrl = SelectedSource.Url,
                    LocalFile = AppConstants.DeviceService.GetLocalFilePath(Guid.NewGuid().ToString() + ".mp4"),
                    Title = DownloadModel.Title,
                    ImageUrl = DownloadModel.ImageUrl,
                    Progress = 0,
                    Source = SelectedSource.Name,
                    Status = DownloadStatus.Waiting,
                    VideoId = DownloadModel.VideoId
                };
                SourceListVisibility = false;
                // These callbacks are set on the shared DownloadHelper singleton and replace
                // whatever callbacks an earlier download installed.
                DownloadHelper.Instance.DownloadStatusAction = (DownloadStatus status, int? totalSize) =>
                {
                    // The cache write is queued from the main thread after the UI fields change,
                    // so the cache stores the new values.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        model.Status = status;
                        if (totalSize != null)
                            model.TotalSize = totalSize;
                        DownloadHelper.Instance.AddOrUpdateDownloadCache(model);
                    });
                };

                DownloadHelper.Instance.DowloadFile(model.DownloadUrl, model.LocalFile);
                DownloadHelper.Instance.ProgressUpdatedAction = (double progress, int? totalSize) =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        model.Progress = progress;
                        if (totalSize != null)
                            model.TotalSize = totalSize;
                        DownloadHelper.Instance.AddOrUpdateDownloadCache(model);
                    });
                };
                // The new model replaces the bound one and is written to the download cache with
                // Waiting status.
                this.DownloadModel = model;
                DownloadHelper.Instance.AddOrUpdateDownloadCache(this.DownloadModel);

            });
        }

        /// <summary>
        /// MvvmCross runs Prepare before Initialize, so InitData can read DownloadModel.VideoId.
        /// </summary>
        public override void Prepare(VideoListModel parameter)
        {
            DownloadModel = new DownloadModel()
            {
                Title = parameter.LivingTile,
                ImageUrl = parameter.VideoImage,
                Progress = 0,
                VideoId = parameter.Id
            };
        }

        public override async Task Initialize()
        {
            await InitData();



        }

        public bool SourceEmpty
        {
            get => _sourceEmpty;
            set => SetProperty(ref _sourceEmpty, value);
        }
        public bool SourceListVisibility
        {
            get => _sourceListVisibility;
            set => SetProperty(ref _sourceListVisibility, value);
        }

        /// <summary>
        /// Any exception is swallowed, and finally sets SourceEmpty and SourceListVisibility from
        /// whatever sources were added.
        /// </summary>
        private async Task InitData()
        {
            try
            {
                var result = await videoService.GetVideoDownloads(DownloadModel.VideoId);
                if (result.Success)
                {
                    var downloads = DownloadHelper.Instance.DownloadedCache();
                    for (int i = 0; i < result.Result.Count; i++)
                    {
                        // A source counts as downloaded when some cached entry has the same
                        // DownloadUrl; a null cache marks none.
                        var donwload = downloads?.FirstOrDefault(x => x.DownloadUrl == result.Result[i].Url);
                        if (donwload != null)
                        {
                            result.Result[i].Downloaded = true;

                        }

                    }
                    DownloadSources.AddRange(result.Result);
                    // Selects the first source. With an empty result this index throws, the catch
                    // absorbs the exception, and finally reports the list as empty.
                    SelectedSource = DownloadSources[0];
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                SourceEmpty = DownloadSources.Count == 0;
                // The source list is hidden exactly when there are no sources.
                SourceListVisibility = !SourceEmpty;
            }

        }
    }
}
