/*
 * Builds the onboarding carousel for the current edition and moves the user through it. Prepare
 * picks a slide list by comparing AppConstants.AppTemplate.AppCode against each edition in turn.
 * The final slide carries StartCommand, or every slide does in the fallback branch. The view binds
 * to Slides and CurrentIndex, and StartCommand advances CurrentIndex one slide at a time. On the
 * last slide it clears the first-login flag and hands off to another page through the injected
 * navigation service; Prepare must run first, because the command reads Slides.Count.
 */
using System.Collections.ObjectModel;
using MvxStandardTemplate.Helper;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class IntroViewModel : MvxViewModel
    {
        private ObservableCollection<Slide> _slides;
        /// <summary>
        /// Prepare replaces this collection as a whole rather than editing it in place, and
        /// SetProperty raises the change notification that lets a bound view pick up the new list.
        /// </summary>
        public ObservableCollection<Slide> Slides { get => _slides; set => SetProperty(ref _slides, value); }
        /// <summary>
        /// Zero-based position of the visible slide. Only the check inside StartCommand keeps
        /// increments from passing the last slide; the setter itself accepts any value.
        /// </summary>
        private int _currentIndex;
        public int CurrentIndex { get => _currentIndex; set => SetProperty(ref _currentIndex, value); }
        private readonly IMvxNavigationService _navigationService;
        /// <summary>
        /// The navigation service arrives through constructor injection and is kept for the
        /// hand-off at the end of StartCommand.
        /// </summary>
        public IntroViewModel(IMvxNavigationService navigationService)
        {
            _navigationService = navigationService;
        }

        /// <summary>
        /// Each call assigns a brand-new collection, so any earlier list is dropped; CurrentIndex
        /// is not reset here and keeps whatever value it had.
        /// </summary>
        public override void Prepare()
        {
            // The branches are tested in order, and the final else catches every AppCode not named
            // here, so an edition without its own branch gets the fallback three-slide list.
            if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Calletra)
            {
                // Calletra is the only edition with four slides, per-slide background and footer
                // colours, and translated titles. The others use three slides with fixed titles
                // and subtitles and no colours.
                Slides = new ObservableCollection<Slide>
                {
                    new Slide
                    {
                        // Image and dot names follow a one-based intro{n} and intro_dot{n} pattern
                        // while CurrentIndex is zero-based, so index 0 shows intro1. Titles are
                        // translated once, at the moment Prepare runs.
                        ImageName="intro1",
                        DotName="intro_dot1",
                        BackgroundColor="#0078d7",
                        FooterColor="#60b9ff",
                        Title = TranslationHelper.Translate("IntroVideoTitle")
                    },
                    new Slide
                    {
                        ImageName="intro2",
                        DotName="intro_dot2",
                        BackgroundColor="#f25022",
                        FooterColor="#fec1af",
                        Title = TranslationHelper.Translate("IntroNewsTitle")
                    },
                    new Slide
                    {
                        ImageName="intro3",
                        DotName="intro_dot3",
                        BackgroundColor="#68217a",
                        FooterColor="#9f39b9",
                        Title = TranslationHelper.Translate("IntroLearnTitle")
                    },
                    new Slide
                    {
                        ImageName="intro4",
                        DotName="intro_dot4",
                        BackgroundColor="#7fba00",
                        FooterColor="#d3ff74",
                        Title = TranslationHelper.Translate("IntroEnableTitle"),
                        IsStartVisible = true,
                        StartCommand=StartCommand
                    },
                };
            }  
            else if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Jallara)
            {
                // Only the last slide gets StartCommand and IsStartVisible, so the earlier slides
                // have no command bound. The next two branches follow the same pattern.
                Slides = new ObservableCollection<Slide>
                {
                    new Slide
                    {
                        ImageName="intro1",
                        DotName="intro_dot1",
                        Title = "移动化学习平台",
                        SubTitle = "让培训随时随地碎片化"
                    },
                    new Slide
                    {
                        ImageName="intro2",
                        DotName="intro_dot2",
                        Title = "海量优质课程资源",
                        SubTitle = "全方位覆盖企业培训体系"
                    },
                    new Slide
                    {
                        ImageName="intro3",
                        DotName="intro_dot3",
                        Title = "社交学习方式",
                        SubTitle = "打造开放式的企业轻社区",
                        IsStartVisible = true,
                        StartCommand=StartCommand
                    },

                };
            }
            else if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Velmenix)
            {
                Slides = new ObservableCollection<Slide>
                {
                    new Slide
                    {
                        ImageName="intro1",
                        DotName="intro_dot1",
                        Title = "高效 专业 系统",
                        SubTitle = "体系化专业课堂 学习效率数倍提升"
                    },
                    new Slide
                    {
                        ImageName="intro2",
                        DotName="intro_dot2",
                        Title = "品质特色课程",
                        SubTitle = "量身打造专属课程 领略法学大咖风采"
                    },
                    new Slide
                    {
                        ImageName="intro3",
                        DotName="intro_dot3",
                        Title = "多元学习互动体验",
                        SubTitle = "在线直播+特色录播+文字朗读+讲师直通车",
                        IsStartVisible = true,
                        StartCommand=StartCommand
                    },

                };
            }
            else if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Melmedex)
            {
                Slides = new ObservableCollection<Slide>
                {
                    new Slide
                    {
                        ImageName="intro1",
                        DotName="intro_dot1",
                        Title = "全球工程仿真领域领先企业",
                        SubTitle = "推进世界一流的仿真技术"
                    },
                    new Slide
                    {
                        ImageName="intro2",
                        DotName="intro_dot2",
                        Title = "通过无处不在的仿真技术革新",
                        SubTitle = "满足不断变化的客户需求"
                    },
                    new Slide
                    {
                        ImageName="intro3",
                        DotName="intro_dot3",
                        Title = "最新大会/直播/海量资料不间断放送",
                        SubTitle = "一站式网罗Ansys精彩内容",
                        StartCommand=StartCommand,
                        IsStartVisible = true
                    },

                };
            }
            else
            {
                // Unlike the other branches, every fallback slide carries StartCommand, and none
                // sets IsStartVisible, which therefore stays false on all three.
                Slides = new ObservableCollection<Slide>
                {
                    new Slide
                    {
                        ImageName="intro1",
                        DotName="intro_dot1",
                        Title = "视频见解",
                        SubTitle = "视频内容可搜索，多语言字幕",
                        StartCommand=StartCommand
                    },
                    new Slide
                    {
                        ImageName="intro2",
                        DotName="intro_dot2",
                        Title = "智能学习",
                        SubTitle = "用户问答互动，智能机器人自动构建知识库",
                        StartCommand=StartCommand
                    },
                    new Slide
                    {
                        ImageName="intro3",
                        DotName="intro_dot3",
                        Title = "分享传播",
                        SubTitle = "众多社交平台分享及微信小程序",
                        StartCommand=StartCommand
                    },

                };
            }
        }
        /// <summary>
        /// Each read of this getter builds a new MvxCommand, so every slide holds its own instance.
        /// They still behave alike, because the lambda reads CurrentIndex and Slides when it runs,
        /// not when it is created.
        /// </summary>
        public IMvxCommand StartCommand
        {
            get => new MvxCommand(() =>
            {
                // With three slides, Count - 1 is 2. At index 0 or 1 the command only advances (0
                // to 1, 1 to 2); at index 2 it finishes the intro. With four slides the finish
                // happens at index 3. If Prepare had not run, Slides would be null and this line
                // would throw.
                if (CurrentIndex < Slides.Count - 1)
                {
                    CurrentIndex++;
                }
                else
                {
                    // The flag is cleared before any navigation call, on each of the three paths
                    // below, so it is recorded whichever page comes next.
                    AppConstants.AppSettings.IsFirstLogin = false;
                    // White-label editions stay inside the app's own pages. Of these, only
                    // Velmenix opens the third-party login; every other one opens the root page.
                    // Non-white-label builds open the portal index instead.
                    if (AppConstants.AppTemplate.IsWhiteLabelApp)
                    {
                        if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Velmenix)
                        {
                            _navigationService.Navigate<LoginByThirdPartyViewModel>();
                        }
                        else
                        {
                            _navigationService.Navigate<RootViewModel>();
                        }
                    }
                    else
                    {
                        _navigationService.Navigate<TelvalinIndexViewModel>();
                    }  
                }
            });
        }


        /// <summary>
        /// Plain data holder for one carousel page. It does not implement change notification, so
        /// editing a Slide after it is in Slides does not by itself refresh a bound view.
        /// </summary>
        public class Slide
        {
            public string BackgroundImageName { get; set; }
            /// <summary>
            /// Colour strings in #RRGGBB hex form. Only the first branch of Prepare fills this and
            /// FooterColor; elsewhere they stay null.
            /// </summary>
            public string BackgroundColor { get; set; }
            public string FooterColor { get; set; }
            public string Title { get; set; }
            /// <summary>
            /// Set in every branch except the first, which relies on the translated Title alone.
            /// </summary>
            public string SubTitle { get; set; }
            public string ImageName { get; set; }
            public string DotName { get; set; }
            /// <summary>
            /// Defaults to false, so only slides that set it explicitly report the start control as
            /// visible.
            /// </summary>
            public bool IsStartVisible { get; set; }
            /// <summary>
            /// Holds the command instance that StartCommand returned at construction time; it is
            /// null on slides that were not given one.
            /// </summary>
            public IMvxCommand StartCommand { get; set; }
        }
    }
}
