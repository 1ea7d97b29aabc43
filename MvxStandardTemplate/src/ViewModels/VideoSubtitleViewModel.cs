/*
 * Drives a video's subtitle panel. GetSubtitles loads one language's lines from IVideoService into
 * SubtitleContent, keeps an unfiltered copy in tempData and caches the lines per language in
 * subtitlecollection. SearchText filters SubtitleContent from tempData, and ChangeSubtitle
 * switches language from the cache or by fetching again. Two events tell the view to seek the
 * video or to switch its subtitle track.
 */
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using MvxStandardTemplate.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class VideoSubtitleViewModel : BaseViewModel
    {
        private string _searchText;
        private SubtitleDetailModel _selectedSubtitle;
        private MvxObservableCollection<SubtitleDetailModel> _subtitleContent;
        private MvxObservableCollection<SubtitleLanguageModel> _subtitles;
        private bool _hasSubtitle = false;
        private string languageDisplay;

        private readonly IVideoService videoService;
        private readonly IMvxNavigationService _navigationService;

        /// <summary>
        /// Raised with a null sender and the chosen line's start in milliseconds.
        /// </summary>
        public event EventHandler<double> ChangeVideoPosition;
        /// <summary>
        /// Raised with the index of the chosen language within Subtitles.
        /// </summary>
        public event EventHandler<int> ChangeVideoSubtitle;

        /// <summary>
        /// Last id requested, kept together with languageDisplay so RetryCommand can repeat the
        /// same request.
        /// </summary>
        int SubtitleId = 0;

        /// <summary>
        /// Unfiltered lines of the current language; SearchText filters from here, so it must hold
        /// the same lines SubtitleContent had before filtering.
        /// </summary>
        List<SubtitleDetailModel> tempData = new List<SubtitleDetailModel>();

        /// <summary>
        /// Per-language cache of loaded lines, keyed by LanguageDisplay; only the first load of a
        /// language is stored.
        /// </summary>
        List<Subtitlecollection> subtitlecollection = new List<Subtitlecollection>();

        public string SearchText
        {
            get { return _searchText; }
            // Matching is a case-insensitive substring test on Content, so 'Azure' keeps a line
            // containing 'azure storage'. Null or empty restores every line from tempData.
            set
            {
                SetProperty(ref _searchText, value);
                if (string.IsNullOrEmpty(_searchText))
                {
                    SubtitleContent.ReplaceWith(tempData);
                }
                else
                {
                    SubtitleContent.ReplaceWith(tempData.Where(x => x.Content.ToLower().Contains(_searchText.ToLower())).ToList());
                }


            }
        }


        public SubtitleDetailModel SelectedSubtitle
        {
            get { return _selectedSubtitle; }
            set { SetProperty(ref _selectedSubtitle, value); }
        }

        public MvxObservableCollection<SubtitleDetailModel> SubtitleContent
        {
            get { return _subtitleContent; }
            set { SetProperty(ref _subtitleContent, value); }
        }

        public MvxObservableCollection<SubtitleLanguageModel> Subtitles
        {
            get { return _subtitles; }
            set { SetProperty(ref _subtitles, value); }
        }


        public bool HasSubtitle
        {
            get { return _hasSubtitle; }
            set { SetProperty(ref _hasSubtitle, value); }
        }

        /// <summary>
        /// Services come from the MvvmCross IoC container; both collections are created here
        /// because SearchText and GetSubtitles use them without null checks.
        /// </summary>
        public VideoSubtitleViewModel()
        {
            RetryCommand = new MvxCommand(() =>
            {
                // Ignored while a load is running; otherwise it clears the empty state and repeats
                // the last request, discarding the task's outcome.
                if (IsBusy)
                    return;
                IsEmpty = false;
                GetSubtitles(SubtitleId, languageDisplay).ContinueWith(task => { });
            });
            videoService = Mvx.IoCProvider.Resolve<IVideoService>();
            _navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            Subtitles = new MvxObservableCollection<SubtitleLanguageModel>();
            SubtitleContent = new MvxObservableCollection<SubtitleDetailModel>();
        }


        /// <summary>
        /// Loads lines for subtitleId, with languageDisplay as the cache label; returns at once
        /// when CheckNetwork fails.
        /// </summary>
        public async Task GetSubtitles(int subtitleId, string languageDisplay)
        {

            SubtitleId = subtitleId;
            this.languageDisplay = languageDisplay;

            if (!CheckNetwork(true))
                return;

            IsBusy = true;
            ApiResult<List<SubtitleContent>> result = await videoService.GetSubtitleContent(subtitleId);
            IsBusy = false;

            if (result.Success)
            {
                SubtitleId = subtitleId;
                // A null or empty result shows the empty view and caches nothing.
                if (result.Result == null || result.Result.Count == 0)
                {
                    ShowEmptyView("暂无字幕", "empty", true);
                    return;
                }
                IsShow = false;
                // Lines are appended to SubtitleContent, which ChangeSubtitle clears before
                // switching language.
                foreach (var item in result.Result)
                {
                    SubtitleContent.Add(new SubtitleDetailModel
                    {
                        EndTime = item.EndTime,
                        StartTime = item.StartTime,
                        Content = item.Content,
                        Length = item.Length
                    });
                }

                tempData.AddRange(SubtitleContent);

                // HasSubtitle becomes true when this language is cached for the first time and
                // false when it was already cached.
                if (subtitlecollection.Where(x => x.LanguageDisplay == languageDisplay).FirstOrDefault() == null)
                {
                    HasSubtitle = true;
                    subtitlecollection.Add(new Subtitlecollection
                    {
                        LanguageDisplay = languageDisplay,
                        SubtitleContent = SubtitleContent.ToList()
                    });
                }
                else
                {
                    HasSubtitle = false;
                }


            }
            else
            {
                // A sign-out error sends the user to login instead of showing the error view.
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                    return;
                }
                ShowErrorView();
            }
        }


        public IMvxCommand ClearSearchCommand
        {
            get
            {
                // Setting SearchText to null restores the full list through its setter.
                return new MvxCommand(() =>
                {
                    SearchText = null;
                });
            }
        }
        public IMvxCommand ToVideoPositonCommand
        {

            get
            {
                return new MvxCommand(() =>
                {
                    // Does nothing without a selection; after raising the event it clears
                    // SelectedSubtitle.
                    if (SelectedSubtitle == null)
                        return;
                    ChangeVideoPosition?.Invoke(null, SelectedSubtitle.StartTime.TotalMilliseconds);
                    SelectedSubtitle = null;
                });
            }
        }


        public IMvxCommand<SubtitleLanguageModel> ChangeSubtitleCommand
        {
            get
            {
                // Awaits the switch first, then raises ChangeVideoSubtitle with the language's
                // position in Subtitles.
                return new MvxCommand<SubtitleLanguageModel>(async subtitle =>
                {
                    await ChangeSubtitle(subtitle);
                    ChangeVideoSubtitle?.Invoke(null, Subtitles.IndexOf(subtitle));
                });
            }
        }

        /// <summary>
        /// Returns at once for null or for the language already selected. SearchText is cleared
        /// after tempData is emptied, so its setter leaves SubtitleContent empty until the new
        /// lines arrive.
        /// </summary>
        public async Task ChangeSubtitle(SubtitleLanguageModel subtitle)
        {
            if (subtitle == null || subtitle.Selected)
                return;

            IsBusy = true;
            SubtitleContent.Clear();
            tempData.Clear();
            SearchText = null;


            //改变选中状态
            foreach (var item in Subtitles)
            {
                // Only the chosen language stays selected.
                item.Selected = item == subtitle;
            }


            //获取字幕  
            var result = subtitlecollection.Where(x => x.LanguageDisplay == subtitle.LanguageDisplay).FirstOrDefault();
            // A cache miss fetches from the service; a hit copies the stored lines into both
            // SubtitleContent and tempData.
            if (result == null)
            {
                await GetSubtitles(subtitle.Id, subtitle.LanguageDisplay);
            }
            else
            {

                SubtitleContent.ReplaceWith(result.SubtitleContent);
                tempData.AddRange(SubtitleContent);
            }
            IsBusy = false;

        }

    }

    public class SubtitleDetailModel : SubtitleContent
    {
        public string DisplayTime
        {
            get
            {
                // Each end shows hours and minutes when it has an hour part, else minutes and
                // seconds: start 0:01:05 and end 1:02:03 give '01:05 - 01:02'.
                var startdisplay = this.StartTime.Hours > 0 ? string.Format("{0:hh\\:mm}", this.StartTime) :
                    string.Format("{0:mm\\:ss}", this.StartTime);
                var enddisplay = this.EndTime.Hours > 0 ? string.Format("{0:hh\\:mm}", this.EndTime) :
                    string.Format("{0:mm\\:ss}", this.EndTime);

                return startdisplay + " - " + enddisplay;
            }
        }
    }

    /// <summary>
    /// One selectable subtitle language; Selected raises change notifications so the list can show
    /// which one is active.
    /// </summary>
    public class SubtitleLanguageModel : MvxNotifyPropertyChanged
    {
        public int Id { get; set; }
        public string LanguageDisplay { get; set; }


        private bool _selected;
        public bool Selected
        {
            get { return _selected; }
            set { SetProperty(ref _selected, value); }
        }
    }

    /// <summary>
    /// Cache entry pairing a language label with its loaded lines.
    /// </summary>
    public class Subtitlecollection
    {
        public string LanguageDisplay { get; set; }
        public List<SubtitleDetailModel> SubtitleContent { get; set; }
    }

}
