/*
 * Lists the files of the document tag passed to Prepare and fetches them page by page from the
 * file service, starting 500 ms after Initialize. LoadData serves the first load, RefreshCommand
 * and ItemAppearingCommand alike. The flags _isCleanAllNeeded and _isAppearingLoad tell it whether
 * to clear Files first and whether to show the busy indicator. Pages are numbered from 0, and a
 * page shorter than 20 files ends paging. OpenFileCommand opens the selected file in a web content
 * view, and BackCommand closes with a null result.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services.File;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class TagFileListViewModel : BaseViewModelWithParam<DocumentTagDto, string>
    {
        #region 字段

        /// <summary>
        /// Page index starting at 0; the first load requests page 0.
        /// </summary>
        private int _pageNumber;
        private DocumentTagDto _documentTag;
        /// <summary>
        /// _focused blocks a second close while the first is awaited, and _isCleanAllNeeded is true
        /// only while RefreshCommand runs.
        /// </summary>
        private bool _noMoreData, _focused, _isAppearingLoad, _isCleanAllNeeded;
        private readonly IFileService _fileService;
        private readonly IMvxNavigationService _navigationService;

        private MvxObservableCollection<SharedFileModel> _files;
        public MvxObservableCollection<SharedFileModel> Files
        {
            get => _files;
            set => SetProperty(ref _files, value);
        }

        private SharedFileModel _selectedListItem;
        public SharedFileModel SelectedListItem
        {
            get => _selectedListItem;
            set => SetProperty(ref _selectedListItem, value);
        }
        #endregion
        private string _title;
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }
        public override void Prepare(DocumentTagDto parameter)
        {
            _documentTag = parameter;
            Title = parameter.Content;
        }

        public TagFileListViewModel(IFileService fileService, IMvxNavigationService navigationService)
        {
            _fileService = fileService;
            _navigationService = navigationService;
            Files = new MvxObservableCollection<SharedFileModel>();
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
        }

        public override async Task Initialize()
        {
            await Task.Delay(500);
            await LoadData();
        }

        public async Task LoadData()
        {
            // Stops when CheckNetwork returns false, telling it whether the list is still empty.
            if (!CheckNetwork(Files.Count == 0))
            {
                return;
            }

            // IsBusy is raised only for a plain load; paging shows progress through FooterLabel
            // instead.
            if (!_isAppearingLoad && !_isCleanAllNeeded)
            {
                IsBusy = true;
            }
            
            IsEmpty = false;
            var result = await _fileService.GetDoucmentsForTag(_documentTag.Id, _pageNumber);
            IsBusy = false;

            if (result?.Success ?? false)
            {
                IsShow = false;
                IsRefreshing = false;
                // Files are cleared only after a successful response, so a failed refresh keeps
                // the current list.
                if (_isCleanAllNeeded)
                {
                    Files.Clear();
                }

                // An empty page returns with _noMoreData and the footer unchanged, and shows the
                // empty view only when no files are listed.
                if (result.Result == null || result.Result.Count == 0)
                {
                    ShowEmptyView("暂无内容", "empty", Files.Count == 0);
                    return;
                }

                var files = result.Result;

                if (files.Count > 0)
                {
                    // A full page of 20 keeps paging open, while 13 files set _noMoreData and show
                    // the all-loaded footer.
                    if (files.Count < 20)
                    {
                        _noMoreData = true;
                        FooterLabel = TranslationHelper.Translate("LoadAllData");
                    }
                    else
                    {
                        _noMoreData = false;
                        FooterLabel = "上拉加载更多内容";
                    }
                    var fileList = new List<SharedFileModel>();
                    foreach (var item in files)
                    {
                        fileList.Add(new SharedFileModel
                        {
                            Id = item.Id,
                            FileName = item.Name
                        });
                    }

                    Files.AddRange(fileList);
                }

                else
                {
                    _noMoreData = true;
                    FooterLabel = TranslationHelper.Translate("LoadAllData");
                }
            }

            else
            {
                IsRefreshing = false;
                // A sign-out opens the login prompt and skips the error view; any other failure
                // shows the error view only when the list is empty.
                if (result?.ErrorDto?.SignOut == true)
                {
                    await CommonHelper.Login("请先登录");
                    return;
                }
                ShowErrorView(Files.Count == 0);

            }
        }

        /// <summary>
        /// A page is requested only when the appearing item is the last one in Files, matched by
        /// Id.
        /// </summary>
        public IMvxCommand<SharedFileModel> ItemAppearingCommand => new MvxCommand<SharedFileModel>(async (SharedFileModel paramter) =>
        {
            if (_noMoreData)
                return;

            if (Files == null || Files.Count == 0)
                return;

            var modelLast = Files[Files.Count - 1];
            if (modelLast.Id == paramter.Id)
            {
                _isAppearingLoad = true;
                FooterLabel = "加载中...";

                var countBefore = Files.Count;
                _pageNumber++;
                await LoadData();
                // If the load added nothing, the page number is rolled back, so the next time the
                // last item appears the same page is requested again.
                if (Files.Count == countBefore)
                {
                    _pageNumber--;
                }
                FooterLabel = TranslationHelper.Translate("LoadAllData");
                _isAppearingLoad = false;
            }
        });

        /// <summary>
        /// Navigation is awaited before the selection is cleared.
        /// </summary>
        public IMvxCommand OpenFileCommand => new MvxCommand(async () =>
        {
            if (SelectedListItem == null) return;

            await _navigationService.Navigate<WebContentViewModel, WebContentModel>(new WebContentModel
            {
                FileId = SelectedListItem.Id,
                Title = SelectedListItem.FileName
            });

            SelectedListItem = null;
        });


        public IMvxCommand BackCommand => new MvxCommand(async () =>
        {
            if (_focused) return;
            _focused = true;
            await _navigationService.Close<string>(this, null);
            _focused = false;
        });

        /// <summary>
        /// Resets to page 0 and sets _isCleanAllNeeded, so LoadData clears Files only once the new
        /// first page has arrived.
        /// </summary>
        public IMvxCommand RefreshCommand => new MvxCommand(async () =>
        {
            _noMoreData = false;
            _isCleanAllNeeded = true;
            _pageNumber = 0;
            await LoadData();
            _isCleanAllNeeded = false;
        });
    }
}
