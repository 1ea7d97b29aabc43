/*
 * Shows a video's comments page by page and lets the user add one. GetComments stores the video
 * id, loads one page through _videoService and appends it with avatar URLs rewritten.
 * ItemAppearingCommand requests the next page when the last comment appears and advances
 * _pageNumber only if rows were added. ToCommentCommand opens the input page and, when the input
 * comes back as Publish, inserts a local comment at the top and returns it; SendComment posts
 * comment text to the server and reports failures. Services are resolved from the MvvmCross IoC
 * container in the constructor.
 */
using System;
using MvvmCross;
using MvvmCross.Navigation;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using MvvmCross.Forms.Views;
using MvvmCross.Commands;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Helper;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class VideoCommentViewModel : BaseViewModel
    {
        private ObservableCollection<CommentModel> _comment;
        /// <summary>
        /// The getter creates an empty collection on first read, so callers never see null before a
        /// load.
        /// </summary>
        public ObservableCollection<CommentModel> Comment
        {
            get
            {
                if (_comment == null)
                    _comment = new ObservableCollection<CommentModel>();
                return _comment;
            }
            set
            {
                SetProperty(ref _comment, value);
            }
        }

        /// <summary>
        /// Set by each GetComments call and reused by RetryCommand, SendComment and paging.
        /// </summary>
        private int videoId;
        private int _pageNumber = 0;
        /// <summary>
        /// Set when a page is empty or shorter than 20; nothing in this class sets it back to
        /// false, so paging stops for the life of the view model.
        /// </summary>
        private bool noMoreData;
        private readonly IVideoService _videoService;
        private readonly IMvxNavigationService _navigationService;

        /// <summary>
        /// Holds the last input result; its Title is offered as the starting text the next time the
        /// input page opens.
        /// </summary>
        private InputModel comment;
        public VideoCommentViewModel()
        {
            _videoService = Mvx.IoCProvider.Resolve<IVideoService>();
            _navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            // Retry reloads page 0 for the stored video and appends to Comment without clearing
            // it; taps are ignored while busy.
            RetryCommand = new MvxCommand(() =>
            {
                if (IsBusy) return;
                IsEmpty = false;

                GetComments(videoId, 0).ContinueWith(task =>
                {

                });
            });
        }

        /// <summary>
        /// When the user is not logged in, the login prompt is started and null is returned at
        /// once. After a Publish result the kept input is cleared, so the next comment starts
        /// blank. Any other result keeps it, so its Title is offered again next time.
        /// </summary>
        public async Task<CommentModel> ToCommentCommand()
        {
            if (!AppConstants.AppSettings.HasLogined)
            {
                CommonHelper.Login("请先登录");
                return null;
            }

            this.comment = await _navigationService.Navigate<InputCommentViewModel, InputModel, InputModel>(new InputModel() { InputType = AppConstants.InputType.Comment, Title = comment?.Title });
            if (this.comment?.InputType == AppConstants.InputType.Publish)
            {
                // The new row is built locally from the stored user name and avatar, falling back
                // to default_user when no avatar is set.
                var item = new CommentModel()
                {
                    CreationTime = DateTime.Now,
                    Publisher = new Publisher() { AvatarUrl = AppConstants.AppSettings.UserImage?.GetCDNUrl(40) ?? "default_user", FullName = AppConstants.AppSettings.UserName },
                    Content = this.comment.Title
                };
                this.comment = null;
                // Hides the empty or error view before the new row is shown.
                IsShow = IsEmpty = false;
                Comment.Insert(0, item);
                return item;
            }
            return null;
        }

        /// <summary>
        /// Does nothing when offline or when the service returns null. A failed result opens login
        /// on sign-out and otherwise shows the server's error message; success needs no action
        /// here.
        /// </summary>
        public async Task SendComment(string comment)
        {
            if (!ConnectivityHelper.IsConnected)
                return;

            var result = await _videoService.PostCommentMessage(videoId, comment);
            if (result != null && !result.IsSucceed)
            {
                if (result.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                    return;
                }
                await UserDialogsHelper.ShowAlertAsync(result.ErrorMessage, null, TranslationHelper.Translate("OK"));
                return;
            }
        }

        public async Task GetComments(int videoId, int pageIndex = 0)
        {
            this.videoId = videoId;

            var canData = CheckNetwork(Comment.Count == 0);
            if (!canData)
            {
                return;
            }

            try
            {
                // Only a first-page load shows the busy indicator; later pages rely on
                // FooterLabel.
                IsBusy = pageIndex == 0;
                var result = await _videoService.GetCommentAsync(videoId, pageIndex);
                IsBusy = false;

                // On failure, IsShow and IsEmpty are set only when no comments are loaded yet, so
                // existing rows stay visible; the error text and image are set either way.
                if (!result.Success)
                {
                    if (result.ErrorDto.SignOut)
                    {
                        await CommonHelper.Login("请先登录");
                        return;
                    }
                    IsShow = IsEmpty = Comment.Count == 0;
                    ErrorText = "遇到错误，点击页面重试";
                    ErrorImage = "error";
                    return;
                }

                if (result.Result == null || result.Result.Count == 0)
                {
                    noMoreData = true;
                    ShowEmptyView("暂无评论", "empty", Comment.Count == 0);
                }
                else
                {
                    IsShow = false;

                    // Fewer than 20 comments counts as the last page. For example, 20 rows keep
                    // paging open, while 7 rows set noMoreData and the all-loaded footer.
                    if (result.Result.Count < 20)
                    {
                        noMoreData = true;
                        FooterLabel = TranslationHelper.Translate("LoadAllData");
                    }
                    else
                    {
                        FooterLabel = "上拉加载更多内容";
                    }

                    foreach (var item in result.Result)
                    {
                        // Avatars are rewritten to a CDN URL with width 40, or to default_user
                        // when missing.
                        item.Publisher.AvatarUrl = item.Publisher.AvatarUrl?.GetCDNUrl(40) ?? "default_user";
                        Comment.Add(item);
                    }

                }
            }
            catch (Exception ex)
            {

            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Paging is triggered only when the appearing row's Id matches the last comment. Example:
        /// with _pageNumber at 0, page 1 is requested; if 20 rows are added, _pageNumber becomes 1,
        /// and if the load adds nothing it stays 0.
        /// </summary>
        public IMvxCommand<CommentModel> ItemAppearingCommand
        {
            get
            {
                return new MvxCommand<CommentModel>(async paramter =>
                {
                    if (noMoreData)
                        return;

                    var modelLast = Comment[Comment.Count - 1];
                    if (modelLast.Id == paramter.Id)
                    {
                        FooterLabel = "加载中...";
                        var countBefore = Comment.Count;

                        await GetComments(videoId, _pageNumber + 1);
                        if (Comment.Count > countBefore)
                            _pageNumber++;
                    }
                });
            }
        }
    }
}
