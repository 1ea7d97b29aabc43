/*
 * Shows the document tag list for the document center. The tag collection is created lazily when a
 * "DocumentPage" message arrives from RootViewModel, and that handler also sets IsRefreshing.
 * RefreshCommand loads tags through IFileService, rewrites each cover URL with GetCDNUrl and
 * replaces the list contents. Selecting a tag opens TagFileListViewModel with that tag, and search
 * opens SearchListViewModel with "All".
 */
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.File;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class DocCenterViewModel : BaseViewModel
    {
        private MvxObservableCollection<DocumentTagDto> _tags;
        public MvxObservableCollection<DocumentTagDto> Tags
        {
            get { return _tags; }
            set { SetProperty(ref _tags, value); }
        }

        private readonly IFileService _fileService;
        private readonly IMvxNavigationService _navigationService;

        public DocCenterViewModel()
        {
            _navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            _fileService = Mvx.IoCProvider.Resolve<IFileService>();

            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;

            // The header text and image fall back to the app name and the "logo" resource when the
            // tenant values are null.
            TName=AppConstants.AppSettings.TenantDisplayName??AppConstants.AppTemplate.AppName;
            TImage = AppConstants.AppSettings.TenantLogoUrl??"logo";

            // Removes any subscription this instance already holds before adding one, so the
            // handler is never registered twice.
            MessagingCenter.Unsubscribe<RootViewModel>(this, "DocumentPage");
            MessagingCenter.Subscribe<RootViewModel>(this, "DocumentPage", sender =>
            {
                // Only the first message creates the collection and sets IsRefreshing; later
                // messages find Tags non-null and do nothing.
                if (Tags == null)
                {
                    Tags = new MvxObservableCollection<DocumentTagDto>();
                    IsRefreshing = true;
                }
            });

        }

        private async Task GetTagsData()
        {
            var result = await _fileService.GetTagsForDoucments();
            if (result != null && result.Success)
            {
                // An empty result shows the empty view and returns before Tags is cleared, so the
                // current items stay.
                if(result.Result == null|| result.Result.Count == 0)
                {
                    ShowEmptyView("暂无内容", "empty", true);
                    return;
                }
                Tags.Clear();
                if (result.Result != null && result.Result.Count > 0)
                {
                    foreach (var item in result.Result)
                    {
                        // Cover URLs are rewritten in place before the items are added to the
                        // collection.
                        item.CoverImageURL = item.CoverImageURL?.GetCDNUrl(0, 48);
                    }
                    Tags.AddRange(result.Result);
                }
            }
            else
            {
                // On failure, a sign-out flag sends the user to login. Otherwise the error view is
                // shown with a flag that is true when no tags are loaded yet.
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                }
                else
                {
                    ShowErrorView(Tags.Count == 0);
                }

            }
            
        }

        public IMvxCommand SelectedCommand
        {
            get
            {
                return new MvxCommand<DocumentTagDto>(model =>
                {
                    _navigationService.Navigate<TagFileListViewModel, DocumentTagDto>(model);
                });

            }
        }
        public IMvxCommand RefreshCommand
        {
            get
            {
                return new MvxCommand(async () =>
                {
                    // IsRefreshing stays true for the whole load.
                    IsRefreshing = true;
                    await GetTagsData();
                    IsRefreshing = false;
                });

            }
        }


        public IMvxCommand ToSearchCommand
        {
            get
            {
                return new MvxCommand(() =>
                {

                    _navigationService.Navigate<SearchListViewModel, string>("All");

                });
            }
        }
    }
}
