/*
 * Holds a startup ad banner for its view: Prepare copies the banner's link, video and image URLs,
 * its no-skip seconds and an untyped hint from the incoming model.
 */
using MvvmCross.Commands;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    public class StartupAdPageViewModel : MvxViewModel<StartupAdModel>
    {
        public string LinkURL { get; private set; }
        public string VideoURL { get; private set; }
        public string ImageURL { get; private set; }
        /// <summary>
        /// The 3 holds only until Prepare runs, which overwrites it with the banner's value, zero
        /// included.
        /// </summary>
        public int NoSkipSeconds { get; private set; } = 3;
        public object Hint { get; private set; }

        public override void Prepare(StartupAdModel parameter)
        {
            Hint = parameter.Hint;
            LinkURL = parameter.Banner.LinkURL;
            VideoURL = parameter.Banner.VideoURL;
            ImageURL = parameter.Banner.ImageURL;
            NoSkipSeconds = parameter.Banner.NoSkipSeconds;
        }
    }
}
