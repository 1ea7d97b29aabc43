/*
 * Declares a Xamarin.Forms view that draws nothing and acts on none of its settings; it only
 * stores what a video screen needs as bindable properties. Each CLR property wraps GetValue and
 * SetValue on its matching static BindableProperty, so bindings, styles and code all read and
 * write the same stored value. Most values flow from the binding source into the view, but
 * ChangePlayerItem runs the other way, pushing a delegate assigned on the view back to the bound
 * source.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Share;

namespace MvxStandardTemplate.CustomViews
{
    public class VideoPlayer : View
    {
        /// <summary>
        /// Properties created without a default, like this one, start at their type's default: null
        /// for the strings, the subtitle array and the command, and 0 for WatchLength.
        /// </summary>
        public static readonly BindableProperty VideoTitleProperty = BindableProperty.Create(nameof(VideoTitle), typeof(string), typeof(VideoPlayer));

        public static readonly BindableProperty VideoUrlProperty = BindableProperty.Create(nameof(VideoUrl), typeof(string), typeof(VideoPlayer));

        public static readonly BindableProperty VideoImageProperty = BindableProperty.Create(nameof(VideoImage), typeof(string), typeof(VideoPlayer));

        public static readonly BindableProperty VideoAdsProperty = BindableProperty.Create(nameof(VideoAds), typeof(string), typeof(VideoPlayer));

        public static readonly BindableProperty VideoSubtitlesProperty = BindableProperty.Create(nameof(VideoSubtitles), typeof(Subtitle[]), typeof(VideoPlayer));

        public static readonly BindableProperty ExitCommandProperty = BindableProperty.Create(nameof(ExitCommand), typeof(ICommand), typeof(VideoPlayer));

        /// <summary>
        /// OneWayToSource means a delegate assigned on the view is written to the bound source
        /// property, and the source never overwrites it; the delegate takes a VideoListModel and
        /// returns a bool.
        /// </summary>
        public static readonly BindableProperty ChangePlayerItemProperty = BindableProperty.Create(nameof(ChangePlayerItem), typeof(Func<VideoListModel, bool>), typeof(VideoPlayer), default(Func<VideoListModel, bool>), BindingMode.OneWayToSource);

        /// <summary>
        /// Reads true until a binding or setter changes it.
        /// </summary>
        public static readonly BindableProperty IsVideoProperty = BindableProperty.Create(nameof(IsVideo), typeof(bool), typeof(VideoPlayer), true);

        /// <summary>
        /// Reads 0 when nothing has been bound.
        /// </summary>
        public static readonly BindableProperty VideoIdProperty = BindableProperty.Create(nameof(VideoId), typeof(int), typeof(VideoPlayer), 0);

        public static readonly BindableProperty WatchLengthProperty = BindableProperty.Create(nameof(WatchLength), typeof(long), typeof(VideoPlayer));

        /// <summary>
        /// Starts as WatchLiveNow, and IsLiveExternal below starts as false.
        /// </summary>
        public static readonly BindableProperty LiveStatusProperty = BindableProperty.Create(nameof(LiveStatus), typeof(AppConstants.LiveState), typeof(VideoPlayer), AppConstants.LiveState.WatchLiveNow);

        public static readonly BindableProperty IsLiveExternalProperty = BindableProperty.Create(nameof(IsLiveExternal), typeof(bool), typeof(VideoPlayer), false);

        /// <summary>
        /// Starts as StartType.Play.
        /// </summary>
        public static readonly BindableProperty VideoTypeProperty = BindableProperty.Create(nameof(VideoType), typeof(StartType), typeof(VideoPlayer), StartType.Play);

        /// <summary>
        /// The wrappers below only forward to GetValue and SetValue; logic added inside them would
        /// be skipped by bindings, which call SetValue directly.
        /// </summary>
        public StartType VideoType
        {
            get { return (StartType)GetValue(VideoTypeProperty); }
            set { SetValue(VideoTypeProperty, value); }
        }

        public string VideoTitle
        {
            get { return (string)GetValue(VideoTitleProperty); }
            set { SetValue(VideoTitleProperty, value); }
        }

        public string VideoUrl
        {
            get { return (string)GetValue(VideoUrlProperty); }
            set { SetValue(VideoUrlProperty, value); }
        }

        public string VideoImage
        {
            get { return (string)GetValue(VideoImageProperty); }
            set { SetValue(VideoImageProperty, value); }
        }

        public string VideoAds
        {
            get { return (string)GetValue(VideoAdsProperty); }
            set { SetValue(VideoAdsProperty, value); }
        }

        public Subtitle[] VideoSubtitles
        {
            // The cast returns the stored array itself, so changing its elements does not go
            // through SetValue and raises no change notification; assign a new array to notify.
            get { return (Subtitle[])GetValue(VideoSubtitlesProperty); }
            set { SetValue(VideoSubtitlesProperty, value); }
        }

        public ICommand ExitCommand
        {
            get { return (ICommand)GetValue(ExitCommandProperty); }
            set { SetValue(ExitCommandProperty, value); }
        }

        public Func<VideoListModel, bool> ChangePlayerItem
        {
            // Yields null until a delegate has been assigned, because the property's default is
            // null.
            get { return (Func<VideoListModel, bool>)GetValue(ChangePlayerItemProperty); }
            set { SetValue(ChangePlayerItemProperty, value); }
        }

        public bool IsVideo
        {
            get { return (bool)GetValue(IsVideoProperty); }
            set { SetValue(IsVideoProperty, value); }
        }

        public int VideoId
        {
            get { return (int)GetValue(VideoIdProperty); }
            set { SetValue(VideoIdProperty, value); }
        }

        public long WatchLength
        {
            get { return (long)GetValue(WatchLengthProperty); }
            set { SetValue(WatchLengthProperty, value); }
        }

        public AppConstants.LiveState LiveStatus
        {
            get { return (AppConstants.LiveState)GetValue(LiveStatusProperty); }
            set { SetValue(LiveStatusProperty, value); }
        }

        public bool IsLiveExternal
        {
            get { return (bool)GetValue(IsLiveExternalProperty); }
            set { SetValue(IsLiveExternalProperty, value); }
        }
    }
}
