/*
 * Runs one shared ExoPlayer instance. It builds a media source from a URL (DASH, SmoothStreaming,
 * HLS or progressive), can merge sideloaded subtitle files into it, and can wrap the result in an
 * IMA ads source before preparing the player and binding it to a PlayerView. Player state
 * callbacks drive the UI state of ExoPlayerLayoutManager's FirstFloor, and they start timers that
 * report progress and heartbeats through an ITrackVideoListener. Buttons found by
 * SetPlaybackControlView open popup lists for quality, subtitles and speed, and each choice
 * becomes a DefaultTrackSelector parameter change. SetPlayerView must run before PreparePlayer,
 * and SetPlaybackControlView must also run first when subtitles are passed; ReleasePlayer tears
 * down the player, the ads loader, the cached track state and the timers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using Com.App.Bririnex.Guide;
using Com.App.Bririnex.Guide.Core;
using Com.App.Bririnex.Guide.Listener;
using Com.App.Bririnex.Guide.Model;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Ext.Ima;
using Com.Google.Android.Exoplayer2.Extractor;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Source.Ads;
using Com.Google.Android.Exoplayer2.Source.Dash;
using Com.Google.Android.Exoplayer2.Source.Hls;
using Com.Google.Android.Exoplayer2.Source.Smoothstreaming;
using Com.Google.Android.Exoplayer2.Trackselection;
using Com.Google.Android.Exoplayer2.UI;
using Com.Google.Android.Exoplayer2.Upstream;
using Com.Google.Android.Exoplayer2.Util;
using Com.Google.Ads.Interactivemedia.V3.Api;
using Com.Google.Ads.Interactivemedia.V3.Api.Player;
using MvxStandardTemplate.Share;
using Plugin.CurrentActivity;
using Timer = System.Timers.Timer;
using Uri = Android.Net.Uri;
using Format = Com.Google.Android.Exoplayer2.Format;

namespace ExoPlayerVideo.ExoPlayer
{
    /// <summary>
    /// One object receives the player, bandwidth, IMA ad player and guide callbacks, and also
    /// serves as the factory AdsMediaSource uses to build ad content sources.
    /// </summary>
    public class ExoPlayerManager : Java.Lang.Object, IPlayerEventListener, IBandwidthMeterEventListener,
        IVideoAdPlayerVideoAdPlayerCallback, IOnGuideChangedListener, AdsMediaSource.IMediaSourceFactory
    {
        /// <summary>
        /// Set by SetPlayerView and read in ReleasePlayer; ResetTrackSelector puts it back to zero.
        /// </summary>
        private int videoId;
        /// <summary>
        /// Heartbeat timer. It is created on the first ready state that has a positive video id and
        /// a positive tracking interval, and the null check keeps later ready states from starting
        /// a second one.
        /// </summary>
        private Timer _timer;
        /// <summary>
        /// One-second progress timer, also created once per player and stopped and nulled in
        /// ReleasePlayer.
        /// </summary>
        private Timer _timeLineTimer;
        /// <summary>
        /// Kept so UpdateViews can name subtitle track groups and the guide can decide whether to
        /// show a subtitle page.
        /// </summary>
        private Subtitle[] subtitles;
        private ITrackVideoListener trackVideo;
        /// <summary>
        /// Passed as the user agent string to the HTTP data source factories.
        /// </summary>
        private readonly string TAG = "title";
        /// <summary>
        /// The C.Type value inferred by the last BuildMediaSource call for the main content;
        /// SelectSubtitle uses it to pick the HLS group offset.
        /// </summary>
        private int mediaSourceType;
        /// <summary>
        /// Created lazily by Instance.
        /// </summary>
        private static ExoPlayerManager mInstance;
        /// <summary>
        /// Raised with the chosen list position after a subtitle is picked in the popup; the sender
        /// is null.
        /// </summary>
        public event EventHandler<int> ChangeSubtitle;
        public PlayerView PlayerView { get; private set; }
        private DefaultTrackSelector mDefaultTrackSelector;
        /// <summary>
        /// Shared by the adaptive track selection factory and the media data source factory, so the
        /// selector's estimates come from the same downloads that fetch media.
        /// </summary>
        private readonly DefaultBandwidthMeter BANDWIDTH_METER;
        private readonly DefaultTrackNameProvider trackNameProvider;
        private readonly DefaultDataSourceFactory mediaDataSourceFactory;
        private readonly ITrackSelectionFactory mVideoTrackSelectionFactory;
        /// <summary>
        /// Built per ad-enabled preparation and released in ClearExoPlayer.
        /// </summary>
        private ImaAdsLoader imaAdsLoader;
        public SimpleExoPlayer SimpleExoPlayer { get; private set; }

        /// <summary>
        /// Backing field for Session, filled on first read of the property; ReleasePlayer does not
        /// clear it.
        /// </summary>
        private SessionModel _session;
        /// <summary>
        /// Lazily created session whose Id and CreationTime stay fixed for the life of this
        /// manager; the heartbeat sends CreationTime.
        /// </summary>
        public SessionModel Session
        {
            get
            {
                if (_session == null)
                {
                    _session = new SessionModel
                    {
                        Id = Guid.NewGuid().ToString(),
                        CreationTime = DateTime.Now
                    };
                }

                return _session;
            }
        }

        #region Player Control
        private LinearLayout pcvFullScreen;
        private DefaultTimeBar exoProgress;
        private ImageView pcvImgPlay, pcvImgClose, pcvImgPause, pcvImgFullScreen, pcvImgWidget;
        private TextView pcvQuality, pcvSubtitle, pcvSpeed, exoPosition, exoDuration;
        /// <summary>
        /// Set by the ad OnError callback and consumed by the next OnPause, so that one pause after
        /// an ad error leaves the progress controls visible.
        /// </summary>
        private bool playAdError;

        #endregion

        #region Track selection
        /// <summary>
        /// Minus one means no specific quality was chosen, matching the TrackIndex of the automatic
        /// entry inserted at position 0 of the quality list.
        /// </summary>
        private int currentVideoTrackIndex = -1;
        /// <summary>
        /// Cached by GetRendererIndex and cleared in ResetTrackSelector, so the renderer scan runs
        /// once per video.
        /// </summary>
        private MappingTrackSelector.MappedTrackInfo mappedTrackInfo;
        /// <summary>
        /// Current overrides; while one is null the matching click handler applies the choice even
        /// if the index matches the stored one.
        /// </summary>
        private DefaultTrackSelector.SelectionOverride soVideo, soSubtitle;
        private TrackGroupArray qualityTrackGroups, subTitleTrackGroups;
        private PopupWindow qualityWindow, subTitleWindow, speedWindow;
        private List<ListItemModel> lstVideoQuality, lstSubtitle, lstSpeed;
        private ListAdapter lstQualityAdapter, lstSubtitleAdapter, lstSpeedAdapter;
        /// <summary>
        /// Group index of the current subtitle; 0 initially, and -1 after the "none" entry is
        /// chosen.
        /// </summary>
        private int currentSubtitelGroupIndex = 0;
        /// <summary>
        /// Position in lstSpeed; 1 is the 1x entry.
        /// </summary>
        private int currentSpeedIndex = 1;
        /// <summary>
        /// Stay 0 when GetRendererIndex finds no video or text renderer with track groups.
        /// </summary>
        private int qualityRendererIndex, subTitleRendererIndex;
        public int SelectedSubtitleIndex { get; private set; }

        #endregion

       

        /// <summary>
        /// Seconds of watching added up by the heartbeat timer. For example, a 5000 ms interval
        /// adds 5 on each tick while the UI state is 2.
        /// </summary>
        public int VideoPlayedTime { get; set; }

        /// <summary>
        /// Builds the components that are reused across videos; the track selector and the player
        /// are created per PreparePlayer call.
        /// </summary>
        private ExoPlayerManager()
        {
            BANDWIDTH_METER = new DefaultBandwidthMeter();
            // Reading Session creates the session here, so its creation time marks when the
            // manager was built.
            var createTime = Session.CreationTime;
            trackNameProvider = new DefaultTrackNameProvider(Android.App.Application.Context.Resources);
            mVideoTrackSelectionFactory = new AdaptiveTrackSelection.Factory(BANDWIDTH_METER);
            // Local URIs go through the default data source, and HTTP(S) goes through the wrapped
            // HTTP factory; both report transfers to the bandwidth meter.
            mediaDataSourceFactory = new DefaultDataSourceFactory(Android.App.Application.Context, BANDWIDTH_METER, new DefaultHttpDataSourceFactory(TAG, BANDWIDTH_METER));
        }


        /// <summary>
        /// Returns the single manager and creates it on first access.
        /// </summary>
        public static ExoPlayerManager Instance
        {
            get
            {
                if (mInstance == null)
                    mInstance = new ExoPlayerManager();
                return mInstance;
            }
        }

        /// <summary>
        /// Replaces any earlier listener; only one tracker is held.
        /// </summary>
        public void AddTrackVideoListener(ITrackVideoListener trackVideo)
        {
            this.trackVideo = trackVideo;
        }

        /// <summary>
        /// videoId defaults to 0 when not given.
        /// </summary>
        public void SetPlayerView(PlayerView playerView, int videoId = 0)
        {
            this.videoId = videoId;
            PlayerView = playerView;
        }

        public void PreparePlayer(string url, Subtitle[] subtitles = null, string ads = null, long position = 0, string overrideExtension = "mpd")
        {
            // A null or empty URL leaves the current player untouched.
            if (string.IsNullOrEmpty(url))
                return;
            if (url.Contains("m3u8"))
                overrideExtension = "m3u8";
            else if (url.Contains(".mp4"))
                overrideExtension = "mp4";
           

            // A new selector per preparation, so quality and subtitle overrides from an earlier
            // video are not carried over.
            mDefaultTrackSelector = new DefaultTrackSelector(mVideoTrackSelectionFactory);
            // The URL goes through System.Uri to produce an escaped absolute form; a relative or
            // malformed string throws UriFormatException here, before any player exists.
            var mediaSource = BuildMediaSource(Uri.Parse(new System.Uri(url).AbsoluteUri), overrideExtension);

            SimpleExoPlayer = ExoPlayerFactory.NewSimpleInstance(Android.App.Application.Context, mDefaultTrackSelector);
            // Playback starts by itself once enough is buffered.
            SimpleExoPlayer.PlayWhenReady = true;

            // Needs pcvSubtitle from SetPlaybackControlView; the button only becomes visible when
            // at least one subtitle is given.
            if (subtitles != null && subtitles.Length > 0)
            {
                this.subtitles = subtitles;
                pcvSubtitle.Visibility = ViewStates.Visible;
                mediaSource = SetSubtitle(mediaSource, subtitles);
            }

            // Ads wrap the content after subtitles are merged, so the subtitles stay part of the
            // content that ads are inserted around.
            if (!string.IsNullOrWhiteSpace(ads))
                mediaSource = CreateAdsMediaSource(mediaSource, ads);

            SimpleExoPlayer.Prepare(mediaSource);

            // position is in seconds and SeekTo takes milliseconds, so 90 becomes 90000.
            if (position > 0)
                SimpleExoPlayer.SeekTo(position * 1000);

            PlayerView.Player = SimpleExoPlayer;
            SimpleExoPlayer.AddListener(this);
            // Each controller show is routed to PlayerView_ControllerVisibility, which may open
            // the feature guide.
            PlayerView.ControllerVisibility += PlayerView_ControllerVisibility;

        }

        /// <summary>
        /// Returns a merge of the main source followed by one single-sample text source per
        /// subtitle, in array order. UpdateViews relies on that order when it names a text track
        /// group by subtitles[groupIndex].
        /// </summary>
        private MergingMediaSource SetSubtitle(IMediaSource mediaSource, Subtitle[] subtitles)
        {
            List<IMediaSource> mediaSourceList = new List<IMediaSource>();
            mediaSourceList.Add(mediaSource);

            foreach (var item in subtitles)
            {
                Format subtitleFormat;
                // A URL ending in "srt" is read as SubRip, and any other ending, such as ".vtt",
                // is read as WebVTT; the subtitle's Language tags the format.
                if (item.AmsAccessURL.EndsWith("srt"))
                    subtitleFormat = Format.CreateTextSampleFormat(null, MimeTypes.ApplicationSubrip, Format.NoValue, item.Language);
                else
                    subtitleFormat = Format.CreateTextSampleFormat(null, MimeTypes.TextVtt, Format.NoValue, item.Language);
                // C.TimeUnset leaves the text file's duration unknown to the source.
                var textMediaSource = new SingleSampleMediaSource(Uri.Parse(item.AmsAccessURL),
                    new DefaultHttpDataSourceFactory("exoplayer_video"), subtitleFormat, C.TimeUnset);
                mediaSourceList.Add(textMediaSource);
            }

            return new MergingMediaSource(mediaSourceList.ToArray());
        }

        /// <summary>
        /// Returns an AdsMediaSource around the content, or the unchanged content source if
        /// anything in building it throws, so an ads failure does not stop playback.
        /// </summary>
        private IMediaSource CreateAdsMediaSource(IMediaSource mediaSource, string adUri)
        {
            try
            {
                // If configuring the SDK settings fails, the loader is built again without custom
                // settings and the error is reported, so ads can still load.
                try
                {
                    var imaSdkSettings = ImaSdkFactory.Instance.CreateImaSdkSettings();
                    imaSdkSettings.Language = "zh_cn";
                    imaAdsLoader = new ImaAdsLoader.Builder(Android.App.Application.Context).SetImaSdkSettings(imaSdkSettings).BuildForAdTag(Uri.Parse(adUri));
                }
                catch (Exception ex)
                {
                    imaAdsLoader = null;
                    imaAdsLoader = new ImaAdsLoader.Builder(Android.App.Application.Context).BuildForAdTag(Uri.Parse(adUri));
                    trackVideo?.TrackError("CreateImaAdsLoader", ex);
                }

                // This manager receives the IMA video ad player callbacks (OnPause, OnEnded,
                // OnError and so on) that toggle the progress controls.
                imaAdsLoader.AddCallback(this);
                // A MergingMediaSource appears here only when subtitles were added, and it is
                // placed in a one-item ConcatenatingMediaSource before being handed to
                // AdsMediaSource.
                if (mediaSource is MergingMediaSource)
                    mediaSource = new ConcatenatingMediaSource(new IMediaSource[] { mediaSource });
                // Passing this as the media source factory makes ad media URIs go through
                // CreateMediaSource; PlayerView is where the ad UI is shown.
                return new AdsMediaSource(mediaSource, this, imaAdsLoader, PlayerView);
            }
            catch (Exception ex)
            {
                trackVideo?.TrackError("CreateAdsMediaSource", ex);
            }

            return mediaSource;
        }

        /// <summary>
        /// Picks a source implementation from the inferred content type and records that type in
        /// mediaSourceType. With a null or empty extension the type comes from the URI alone, as in
        /// CreateMediaSource; otherwise the extension decides, so "mp4" gives C.TypeOther and an
        /// ExtractorMediaSource.
        /// </summary>
        private IMediaSource BuildMediaSource(Uri uri, string overrideExtension)
        {
            IMediaSource mediaSource = null;
            mediaSourceType = string.IsNullOrEmpty(overrideExtension) ? Util.InferContentType(uri) : Util.InferContentType(uri, overrideExtension);
            switch (mediaSourceType)
            {
                case C.TypeDash:
                    // The DASH manifest is fetched through a factory without a bandwidth meter,
                    // while segments go through mediaDataSourceFactory, which reports to the
                    // meter.
                    mediaSource = new DashMediaSource(uri, new DefaultDataSourceFactory(Android.App.Application.Context, null, new DefaultHttpDataSourceFactory(TAG, null)), new DefaultDashChunkSource.Factory(mediaDataSourceFactory), null, null);
                    break;
                case C.TypeSs:
                    mediaSource = new SsMediaSource.Factory(new DefaultSsChunkSource.Factory(mediaDataSourceFactory), new DefaultHttpDataSourceFactory(TAG, null)).CreateMediaSource(uri);
                    break;
                case C.TypeHls:
                    mediaSource = new HlsMediaSource.Factory(mediaDataSourceFactory).CreateMediaSource(uri);
                    break;
                case C.TypeOther:
                    mediaSource = new ExtractorMediaSource(uri, uri.ToString().Contains("assets:///") ? new DefaultDataSourceFactory(Android.App.Application.Context, BANDWIDTH_METER, new DataSource()) : mediaDataSourceFactory, new DefaultExtractorsFactory(), null, null);
                    break;
            }
            return mediaSource;
        }


        public void OnBandwidthSample(int p0, long p1, long p2)
        {

        }

        //ExoPlayer回调事件

        public void OnPlayerStateChanged(bool p0, int p1)
        {
            if (p1 == Com.Google.Android.Exoplayer2.IPlayer.StateEnded)//视频播放完成回调
            {
                // The ended handling runs on the UI thread. A position of 0 skips it, so an ended
                // state at position 0 does not set state 6 or post the background notification.
                CrossCurrentActivity.Current.Activity.RunOnUiThread(() =>
                {
                    var firstFloor = ExoPlayerLayoutManager.Instance.FirstFloor;
                    if (firstFloor != null && SimpleExoPlayer != null && SimpleExoPlayer.CurrentPosition != 0)
                    {
                        firstFloor.SetUIState(6);
                        if (ExoPlayerSettings.Instance.IsInBackgroundPlay)
                            ExoPlayerLayoutManager.Instance.CreateNotification(Resource.Drawable.play, "play");
                    }
                });
            }
            else if (p1 == Com.Google.Android.Exoplayer2.IPlayer.StateReady)//视频处于就绪状态可以立即播放
            {
                // While the floating widget is shown, the ready state changes nothing here, and no
                // timers are started.
                if (FloatingWidgetService.Instance.IsFloat)
                    return;
                // A dynamic window such as a live stream hides the speed button and the total
                // duration.
                if (SimpleExoPlayer.IsCurrentWindowDynamic && pcvSpeed != null)//修改直播与正常流状态
                {
                    pcvSpeed.Visibility = ViewStates.Gone;
                    exoDuration.Visibility = ViewStates.Gone;
                }

                // Any exception in the ready-state handling, such as a null FirstFloor, is
                // swallowed so the player callback does not throw.
                try
                {
                    CrossCurrentActivity.Current.Activity.RunOnUiThread(() =>
                    {
                        ExoPlayerLayoutManager.Instance.FirstFloor.SetUIState(2);
                    });
                    // Per-second progress is only reported for content with a timeline lead event
                    // or of video type 7, and only when a tracker is attached.
                    if (ExoPlayerLayoutManager.Instance.FirstFloor.HasTimeLineLeadEvent || ExoPlayerLayoutManager.Instance.FirstFloor.VideoType == 7)
                    {
                        if (_timeLineTimer == null && trackVideo != null)
                        {
                            _timeLineTimer = new Timer
                            {
                                Interval = 1000
                            };
                            _timeLineTimer.Elapsed += delegate
                            {
                                // Reports the position in whole seconds, and only while
                                // FirstFloor's UI state is 2.
                                if (ExoPlayerLayoutManager.Instance.FirstFloor.UiState == 2)
                                {
                                    trackVideo.TrackProgressChanged(SimpleExoPlayer.CurrentPosition / 1000);
                                }
                            };
                            _timeLineTimer.Start();
                        }
                    }
                    var currentVideoId = ExoPlayerLayoutManager.Instance.FirstFloor.VideoId;
                    if ((_timer == null) && currentVideoId > 0)
                    {

                        // The heartbeat needs a positive interval from the tracker; with no
                        // tracker the interval counts as 0 and no timer starts.
                        if ((trackVideo?.TrackVideoInterval ?? 0) > 0)
                        {
                            _timer = new Timer { Interval = trackVideo.TrackVideoInterval };
                            // Duration is read once, when the timer is created, and sent in
                            // seconds only for video type 3; other types send 0.
                            var duration = ExoPlayerLayoutManager.Instance.FirstFloor.VideoType == 3 ? (int)SimpleExoPlayer.Duration / 1000 : 0;
                            _timer.Elapsed += delegate
                            {
                                // Checked on each tick because the timer runs on a thread-pool
                                // thread and the player may have been released since the tick was
                                // scheduled.
                                if (SimpleExoPlayer != null && ExoPlayerLayoutManager.Instance.FirstFloor.UiState == 2)
                                {
                                    VideoPlayedTime += trackVideo.TrackVideoInterval / 1000;
                                    var quality = "自动";
                                    // Sends the default label unless a quality list exists and a
                                    // track index above zero was chosen; in that case it sends the
                                    // title of the first entry with that track index, or null if
                                    // none matches.
                                    if (lstVideoQuality != null && currentVideoTrackIndex > 0)
                                        quality = lstVideoQuality.Where(x => x.TrackIndex == currentVideoTrackIndex).FirstOrDefault()?.Title;


                                    trackVideo.TrackVideoHeartbeat(currentVideoId, (int)(SimpleExoPlayer.CurrentPosition / 1000), VideoPlayedTime,
                                        ExoPlayerLayoutManager.Instance.IsFullScreen, ExoPlayerLayoutManager.Instance.FirstFloor.VideoType == 2,
                                        ExoPlayerLayoutManager.Instance.FirstFloor.IsLive || SimpleExoPlayer.IsCurrentWindowDynamic, duration,
                                        ExoPlayerLayoutManager.Instance.FirstFloor.VideoTitle, Session.CreationTime,
                                        ExoPlayerLayoutManager.Instance.FirstFloor.UiState == 2 ? 1 : 0, quality);
                                }
                            };
                            _timer.Start();
                            // The watermark is added at the same moment the heartbeat timer
                            // starts, so it appears once per player.
                            ExoPlayerLayoutManager.Instance.AddWatermark();
                        }
                    }

                    // Live or dynamic content hides the seek bar, the speed button and the
                    // duration, since seeking and speed changes do not apply.
                    if (SimpleExoPlayer.IsCurrentWindowDynamic || ExoPlayerLayoutManager.Instance.FirstFloor.IsLive)//隐藏进度条
                    {
                        pcvSpeed.Visibility = ViewStates.Invisible;
                        exoProgress.Visibility = ViewStates.Invisible;
                        exoDuration.Visibility = ViewStates.Invisible;
                    }

                }
                catch { }
            }
            else if (p1 == Com.Google.Android.Exoplayer2.IPlayer.StateBuffering)//缓冲状态
            {
                // FirstFloor may be null here, so the null-conditional call skips the update
                // instead of throwing.
                CrossCurrentActivity.Current.Activity.RunOnUiThread(() =>
                {
                    ExoPlayerLayoutManager.Instance.FirstFloor?.SetUIState(1);
                });
            }
        }

        public void OnLoadingChanged(bool p0)
        {

        }

        public void OnPlaybackParametersChanged(PlaybackParameters p0)
        {

        }

        public void OnPositionDiscontinuity(int p0)
        {

        }

        /// <summary>
        /// Reports the failure to the tracker first, swallowing any exception from that, and then
        /// handles the UI on the main thread.
        /// </summary>
        public void OnPlayerError(ExoPlaybackException p0)
        {
            try
            {
                trackVideo?.TrackVideoPlayError(ExoPlayerLayoutManager.Instance.FirstFloor.VideoId, (int)(SimpleExoPlayer.CurrentPosition / 1000), p0.Type.ToString(),
                p0.Message, ExoPlayerLayoutManager.Instance.IsFullScreen, ExoPlayerLayoutManager.Instance.FirstFloor.VideoType == 2, SimpleExoPlayer.IsCurrentWindowDynamic);
            }
            catch { }

            CrossCurrentActivity.Current.Activity.RunOnUiThread(() =>
            {
                // A source error is logged and returns early, with no toast and no state 7.
                // Renderer and unexpected errors fall through to the toast and state 7, and so
                // does any other type, without being logged.
                switch (p0.Type)
                {
                    case ExoPlaybackException.TypeSource:
                        trackVideo?.TrackError("OnPlayerError", p0.SourceException);
                        return;
                    case ExoPlaybackException.TypeRenderer:
                        trackVideo?.TrackError("OnPlayerError", p0.RendererException);
                        break;
                    case ExoPlaybackException.TypeUnexpected:
                        trackVideo?.TrackError("OnPlayerError", p0.UnexpectedException);
                        break;
                }

                Toast.MakeText(Android.App.Application.Context, "视频加载失败", ToastLength.Short).Show();
                ExoPlayerLayoutManager.Instance.FirstFloor?.SetUIState(7);
            });
        }

        public void OnRepeatModeChanged(int p0)
        {

        }

        public void OnSeekProcessed()
        {

        }

        public void OnShuffleModeEnabledChanged(bool p0)
        {

        }

        public void OnTracksChanged(TrackGroupArray p0, TrackSelectionArray p1)
        {

        }

        public void OnTimelineChanged(Timeline p0, Java.Lang.Object p1, int p2)
        {

        }


        /// <summary>
        /// true turns off the first video renderer, so only audio plays, and false turns it back
        /// on. Dynamic windows are left unchanged, and any exception, such as a missing player, is
        /// swallowed.
        /// </summary>
        public void PlayOnlyAudio(bool flag)
        {
            try
            {
                if (SimpleExoPlayer.IsCurrentWindowDynamic)//直播流正常流都不能播放仅音频
                    return;

                for (int i = 0; i < SimpleExoPlayer.RendererCount; i++)
                {
                    if (SimpleExoPlayer.GetRendererType(i) == C.TrackTypeVideo)
                    {
                        mDefaultTrackSelector.SetParameters(mDefaultTrackSelector.BuildUponParameters().SetRendererDisabled(i, flag));
                        break;
                    }
                }
            }
            catch { }
        }

        #region DataSource

        public class DataSource : Java.Lang.Object, IDataSourceFactory
        {
            public IDataSource CreateDataSource()
            {
                return new AssetDataSource(Android.App.Application.Context);
            }
        }

        /// <summary>
        /// Pauses or resumes without releasing the player; it does nothing when no player exists.
        /// </summary>
        public void SetExoPlayWhenRead(bool playeWhenRead)
        {
            if (SimpleExoPlayer != null)
                SimpleExoPlayer.PlayWhenReady = playeWhenRead;
        }

        /// <summary>
        /// Called by AdsMediaSource for ad media. mediaSourceType is saved and restored so that
        /// building an ad source does not change the type SelectSubtitle checks for the main
        /// content.
        /// </summary>
        public IMediaSource CreateMediaSource(Uri p0)
        {
            var contentType = mediaSourceType;
            // A null extension makes BuildMediaSource infer the type from the ad URI alone.
            var source = BuildMediaSource(p0, null);
            mediaSourceType = contentType;
            return source;
        }

        /// <summary>
        /// The four content types BuildMediaSource handles, reported to AdsMediaSource as supported
        /// for ad media.
        /// </summary>
        public int[] GetSupportedTypes()
        {
            return new int[] { C.TypeDash, C.TypeSs, C.TypeHls, C.TypeOther };
        }

        #endregion

        #region Player Control

        /// <summary>
        /// P0 is the controller's new visibility, and 0 is View.VISIBLE. The guide is only built
        /// when the controller becomes visible outside a list and while the UI state is 2, and any
        /// exception is swallowed.
        /// </summary>
        private void PlayerView_ControllerVisibility(object sender, PlayerControlView.VisibilityEventArgs e)
        {
            try
            {
                if (e.P0 == 0 && !ExoPlayerLayoutManager.Instance.FirstFloor.IsPlayInList && ExoPlayerLayoutManager.Instance.FirstFloor.UiState == 2)
                {
                    var guidePage = NewbieGuide.With(CrossCurrentActivity.Current.Activity)
                    .SetLabel("guide")//设置引导层标
                    .SetShowCounts(1)//设置引导层显示次数
                    .SetOnGuideChangedListener(this);//设置监听

                    // Pages are added in this order: subtitles when any are loaded, speed unless
                    // the window is dynamic, and then quality every time.
                    if (subtitles != null && subtitles.Length > 0)
                        guidePage.AddGuidePage(GuidePage.NewInstance().AddHighLight(pcvSubtitle).SetLayoutRes(Resource.Layout.GuideSubtitle));

                    if (ExoPlayerLayoutManager.Instance.FirstFloor != null && !SimpleExoPlayer.IsCurrentWindowDynamic) //直播不显示倍速
                        guidePage.AddGuidePage(GuidePage.NewInstance().AddHighLight(pcvSpeed).SetLayoutRes(Resource.Layout.GuideSpeed));

                    guidePage.AddGuidePage(GuidePage.NewInstance().AddHighLight(pcvQuality).SetLayoutRes(Resource.Layout.GuideQuality));

                    guidePage.Show();
                }
            }
            catch { }
        }

        /// <summary>
        /// Calls FirstFloor's ClickToPause when the guide layer is removed.
        /// </summary>
        public void OnRemoved(Controller p0)
        {
            ExoPlayerLayoutManager.Instance.FirstFloor?.ClickToPause();
        }

        /// <summary>
        /// Sets FirstFloor to UI state 3 when the guide layer shows.
        /// </summary>
        public void OnShowed(Controller p0)
        {
            ExoPlayerLayoutManager.Instance.FirstFloor?.SetUIState(3);
        }

        /// <summary>
        /// Finds the custom controls inside PlayerView, so SetPlayerView must come first. If a
        /// lookup throws, every field after it stays null, and the Hide* helpers below check for
        /// null.
        /// </summary>
        public void SetPlaybackControlView()
        {
            try
            {
                pcvImgPlay = PlayerView.FindViewById<ImageView>(Resource.Id.pcvImgPlay);
                pcvImgClose = PlayerView.FindViewById<ImageView>(Resource.Id.pcvImgClose);
                pcvImgPause = PlayerView.FindViewById<ImageView>(Resource.Id.pcvImgPause);
                pcvFullScreen = PlayerView.FindViewById<LinearLayout>(Resource.Id.pcvFullScreen);
                pcvImgFullScreen = PlayerView.FindViewById<ImageView>(Resource.Id.pcvImgFullScreen);
                pcvImgWidget = PlayerView.FindViewById<ImageView>(Resource.Id.pcvImgWidget);
                pcvImgPlay.Click += PcvImgPlay_Click;
                pcvImgPause.Click += PcvImgPause_Click;
                pcvFullScreen.Click += PcvFullScreen_Click;
                pcvImgWidget.Click += PcvImgWidget_Click;

                pcvQuality = PlayerView.FindViewById<TextView>(Resource.Id.pcvQuality);
                pcvQuality.Text = "清晰度";
                pcvQuality.Click += PcvQuality_Click;
                pcvSubtitle = PlayerView.FindViewById<TextView>(Resource.Id.pcvSubtitle);
                pcvSubtitle.Text = "字幕";
                pcvSubtitle.Click += PcvSubtitle_Click;
                // Stays hidden until PreparePlayer receives subtitles.
                pcvSubtitle.Visibility = ViewStates.Invisible;
                pcvSpeed = PlayerView.FindViewById<TextView>(Resource.Id.pcvSpeed);
                pcvSpeed.Text = "倍速";
                pcvSpeed.Click += PcvSpeed_Click;
                exoProgress = PlayerView.FindViewById<DefaultTimeBar>(Resource.Id.exo_progress);
                exoDuration = PlayerView.FindViewById<TextView>(Resource.Id.exo_duration);
                exoPosition = PlayerView.FindViewById<TextView>(Resource.Id.exo_position);

                pcvImgClose.Click += PcvImgClose_Click;
            }
            catch { }
        }




        private void PcvImgWidget_Click(object sender, EventArgs e)
        {
            // The flag is set before the floating view is added.
            FloatingWidgetService.Instance.IsEnterFloatWidget = true;
            FloatingWidgetService.Instance.AddView();
        }

        private void PcvImgClose_Click(object sender, EventArgs e)
        {
            ExoPlayerLayoutManager.Instance.QuitPlayback();
        }

        public void HidePlaySpeed(ViewStates viewStates)
        {
            if (pcvSpeed != null)
                pcvSpeed.Visibility = viewStates;
        }

        public void SetSubtitlesStatus(ViewStates viewStates)
        {
            if (pcvSubtitle != null)
                pcvSubtitle.Visibility = viewStates;
        }

        /// <summary>
        /// The pause image sets UI state 3.
        /// </summary>
        private void PcvImgPause_Click(object sender, EventArgs e)
        {
            ExoPlayerLayoutManager.Instance.FirstFloor.SetUIState(3);
        }

        /// <summary>
        /// The play image calls ClickToPause.
        /// </summary>
        private void PcvImgPlay_Click(object sender, EventArgs e)
        {
            ExoPlayerLayoutManager.Instance.FirstFloor.ClickToPause();
        }

        private void PcvFullScreen_Click(object sender, EventArgs e)
        {
            // Leaving full screen calls NotFullVideo; entering it hides the widget button first
            // and then calls FullVideo.
            if (ExoPlayerLayoutManager.Instance.IsFullScreen)
                ExoPlayerLayoutManager.Instance.FirstFloor.NotFullVideo();
            else
            {
                pcvImgWidget.Visibility = ViewStates.Gone;
                ExoPlayerLayoutManager.Instance.FirstFloor.FullVideo();
            }
        }

        private void PcvSpeed_Click(object sender, EventArgs e)
        {
            SelectVideoSpeed();
        }

        private void PcvSubtitle_Click(object sender, EventArgs e)
        {
            SelectQualityOrSubtilte(false);
        }

        private void PcvQuality_Click(object sender, EventArgs e)
        {
            SelectQualityOrSubtilte(true);
        }

        public void HidePcvImgClose(ViewStates viewStates)
        {
            if (pcvImgClose != null)
                pcvImgClose.Visibility = viewStates;
        }

        public void HidePcvImgPlay(ViewStates viewStates)
        {
            if (pcvImgPlay != null)
                pcvImgPlay.Visibility = viewStates;
        }

        public void HidePcvImgPause(ViewStates viewStates)
        {
            if (pcvImgPause != null)
                pcvImgPause.Visibility = viewStates;
        }
        public void SetImgFullScreenRes(int resId)
        {
            pcvImgFullScreen?.SetBackgroundResource(resId);
        }
        public void HidePcvImgWidget(ViewStates viewStates)
        {
            if (pcvImgWidget != null)
                pcvImgWidget.Visibility = viewStates;
        }

        /// <summary>
        /// true turns the text renderer off, so no subtitles show; false turns it back on and keeps
        /// any override already set.
        /// </summary>
        private void TurnOnOrOffSubtitle(bool isHideSubtitle)
        {
            mDefaultTrackSelector.SetParameters(mDefaultTrackSelector.BuildUponParameters().SetRendererDisabled(subTitleRendererIndex, isHideSubtitle));
        }

        private void SetPlayVidoeSpeed(float spedd)
        {
            // Replaces the playback speed at once, for example 1.5f plays one and a half times
            // faster.
            SimpleExoPlayer.PlaybackParameters = new PlaybackParameters(spedd);
        }

        /// <summary>
        /// Finds which renderer handles video and which handles text. It runs once per video
        /// because the mapped info is cached, and it returns early while the selector has no
        /// mapping yet. If several renderers of one type have tracks, the last one wins.
        /// </summary>
        public void GetRendererIndex()
        {
            if (mappedTrackInfo != null)
                return;

            mappedTrackInfo = mDefaultTrackSelector.CurrentMappedTrackInfo;
            if (mappedTrackInfo == null)
                return;
            for (var i = 0; i < mappedTrackInfo.RendererCount; i++)
            {
                var trackGroups = mappedTrackInfo.GetTrackGroups(i);
                if (trackGroups.Length != 0)
                {
                    switch (SimpleExoPlayer.GetRendererType(i))
                    {
                        case C.TrackTypeVideo:
                            qualityRendererIndex = i;
                            break;
                        case C.TrackTypeText:
                            subTitleRendererIndex = i;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds each popup the first time it is needed for the current video and reuses it
        /// afterwards; ResetTrackSelector drops the quality and subtitle windows. It returns
        /// without showing anything until track mapping is available.
        /// </summary>
        public void SelectQualityOrSubtilte(bool isSelectVideoQuality)
        {
            GetRendererIndex();
            if (mappedTrackInfo == null)
                return;

            PlayerView.HideController();
            if (isSelectVideoQuality)
            {
                if (qualityWindow == null)
                {
                    qualityTrackGroups = mappedTrackInfo.GetTrackGroups(qualityRendererIndex);

                    var parameters = mDefaultTrackSelector.GetParameters();

                    soVideo = parameters.GetSelectionOverride(qualityRendererIndex, qualityTrackGroups);

                    LayoutInflater mlaLayoutInflater = LayoutInflater.From(Android.App.Application.Context);
                    View mViewLayout = mlaLayoutInflater.Inflate(Resource.Layout.DialogListView, null);
                    qualityWindow = new PopupWindow(mViewLayout);

                    ListView lstView = mViewLayout.FindViewById<ListView>(Resource.Id.listView);
                    lstView.ItemClick += ListQuality_ItemClick;
                    // Tries to turn a track name such as "1280 × 720, 2.50 Mbps" into " 720p-2.50
                    // Mbps": split on the comma (ASCII, or full-width if that gives fewer than two
                    // parts), then on '×', and keep the height and the bitrate. If any step
                    // throws, the original name is kept.
                    lstVideoQuality = UpdateViews(qualityTrackGroups);
                    foreach(var item in lstVideoQuality)
                    {
                        string videoStr = null;
                        try
                        {
                            var titleArray = item.Title.Split(',');
                            if (titleArray == null || titleArray.Length < 2)
                                titleArray = item.Title.Split('，');
                            var resolutionArray = titleArray[0].Split('×');
                            videoStr = $"{resolutionArray[1]}p-{titleArray[1].TrimStart()}";
                        }
                        catch { }
                        item.Title = videoStr ?? item.Title;
                    }
                    // The automatic entry has TrackIndex -1, so every real track sits one position
                    // after its UpdateViews order.
                    lstVideoQuality.Insert(0, new ListItemModel { Title = "自动", TrackIndex = -1 });
                    lstQualityAdapter = new ListAdapter(lstVideoQuality);
                    lstView.Adapter = lstQualityAdapter;
                    qualityWindow.OutsideTouchable = true;
                    qualityWindow.AnimationStyle = Resource.Style.dialog_animation;
                    qualityWindow.SetBackgroundDrawable(new ColorDrawable(Color.Transparent));
                }
                // In full screen the popup takes a third of the screen width and the full height;
                // otherwise it takes half the width and the player's height. For example, on a
                // 1080 px wide screen this gives 360 px or 540 px.
                if (ExoPlayerLayoutManager.Instance.IsFullScreen)
                {
                    qualityWindow.Width = (Android.App.Application.Context.Resources.DisplayMetrics.WidthPixels / 3);
                    qualityWindow.Height = Android.App.Application.Context.Resources.DisplayMetrics.HeightPixels;
                }
                else
                {
                    qualityWindow.Width = (Android.App.Application.Context.Resources.DisplayMetrics.WidthPixels / 2);
                    qualityWindow.Height = ExoPlayerLayoutManager.Instance.FirstFloor.Height;
                }
                var firstView = ExoPlayerLayoutManager.Instance.FirstFloor;
                var location = new int[2];
                firstView.GetLocationOnScreen(location);
                // The popup copies the player's rotation and is anchored top-right, with offsets
                // taken from the player's position on screen.
                qualityWindow.ContentView.Rotation = firstView.Rotation;
                qualityWindow.ShowAtLocation(firstView, GravityFlags.Top | GravityFlags.Right, location[0], location[1]);

            }
            else
            {
                if (subTitleWindow == null)
                {
                    SetLstSubtitleValue();
                    LayoutInflater mlaLayoutInflater = LayoutInflater.From(Android.App.Application.Context);
                    View mViewLayout = mlaLayoutInflater.Inflate(Resource.Layout.DialogListView, null);
                    subTitleWindow = new PopupWindow(mViewLayout);

                    ListView lstView = mViewLayout.FindViewById<ListView>(Resource.Id.listView);
                    lstView.ItemClick += ListSubtiel_ItemClick;
                    lstView.Adapter = lstSubtitleAdapter;
                    subTitleWindow.OutsideTouchable = true;
                    subTitleWindow.AnimationStyle = Resource.Style.dialog_animation;
                    subTitleWindow.SetBackgroundDrawable(new ColorDrawable(Color.Transparent));
                }
                if (ExoPlayerLayoutManager.Instance.IsFullScreen)
                {
                    subTitleWindow.Width = (Android.App.Application.Context.Resources.DisplayMetrics.WidthPixels / 3);
                    subTitleWindow.Height = Android.App.Application.Context.Resources.DisplayMetrics.HeightPixels;
                }
                else
                {
                    subTitleWindow.Width = (Android.App.Application.Context.Resources.DisplayMetrics.WidthPixels / 2);
                    subTitleWindow.Height = ExoPlayerLayoutManager.Instance.FirstFloor.Height;
                }
                var firstView = ExoPlayerLayoutManager.Instance.FirstFloor;
                var location = new int[2];
                firstView.GetLocationOnScreen(location);
                subTitleWindow.ContentView.Rotation = firstView.Rotation;
                subTitleWindow.ShowAtLocation(firstView, GravityFlags.Top | GravityFlags.Right, location[0], location[1]);
            }
        }

        /// <summary>
        /// Builds the subtitle list once per video: "none" first, with GroupIndex -1, followed by
        /// one entry per named text track. Position 1, the first real subtitle, starts highlighted.
        /// </summary>
        private void SetLstSubtitleValue()
        {
            if (lstSubtitle == null)
            {
                subTitleTrackGroups = mappedTrackInfo.GetTrackGroups(subTitleRendererIndex);
                var parameters = mDefaultTrackSelector.GetParameters();
                soSubtitle = parameters.GetSelectionOverride(subTitleRendererIndex, subTitleTrackGroups);
                lstSubtitle = UpdateViews(subTitleTrackGroups, true);
                lstSubtitle.Insert(0, new ListItemModel { Title = "无", GroupIndex = -1 });
                lstSubtitleAdapter = new ListAdapter(lstSubtitle);
                lstSubtitleAdapter.SetSelcetedItemPosition(1);
            }
        }

        /// <summary>
        /// The speed list is built once per manager and not rebuilt per video; ResetTrackSelector
        /// only moves its highlight back to 1x.
        /// </summary>
        public void SelectVideoSpeed()
        {
            PlayerView.HideController();
            if (speedWindow == null)
            {
                LayoutInflater mlaLayoutInflater = LayoutInflater.From(Android.App.Application.Context);
                View mViewLayout = mlaLayoutInflater.Inflate(Resource.Layout.DialogListView, null);
                speedWindow = new PopupWindow(mViewLayout);

                ListView lstView = mViewLayout.FindViewById<ListView>(Resource.Id.listView);
                lstView.ItemClick += ListSpeed_ItemClick;
                lstSpeed = new List<ListItemModel>
                {
                    new ListItemModel{Title="0.75倍",Speed=0.75f},
                    new ListItemModel{Title="正常",Speed=1f},
                    new ListItemModel{Title="1.25倍",Speed=1.25f},
                    new ListItemModel{Title="1.5倍",Speed=1.5f},
                    new ListItemModel{Title="2倍",Speed=2}
                };
                lstSpeedAdapter = new ListAdapter(lstSpeed);
                lstSpeedAdapter.SetSelcetedItemPosition(1);
                lstView.Adapter = lstSpeedAdapter;
                speedWindow.OutsideTouchable = true;
                speedWindow.AnimationStyle = Resource.Style.dialog_animation;
                speedWindow.SetBackgroundDrawable(new ColorDrawable(Color.Transparent));
            }
            if (ExoPlayerLayoutManager.Instance.IsFullScreen)
            {
                speedWindow.Width = (Android.App.Application.Context.Resources.DisplayMetrics.WidthPixels / 3);
                speedWindow.Height = Android.App.Application.Context.Resources.DisplayMetrics.HeightPixels;
            }
            else
            {
                speedWindow.Width = (Android.App.Application.Context.Resources.DisplayMetrics.WidthPixels / 2);
                speedWindow.Height = ExoPlayerLayoutManager.Instance.FirstFloor.Height;
            }
            var firstView = ExoPlayerLayoutManager.Instance.FirstFloor;
            var location = new int[2];
            firstView.GetLocationOnScreen(location);
            speedWindow.ContentView.Rotation = firstView.Rotation;
            speedWindow.ShowAtLocation(firstView, GravityFlags.Top | GravityFlags.Right, location[0], location[1]);
        }

        private void ListSpeed_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Clicking the speed that is already active does nothing and leaves the popup open.
            if (currentSpeedIndex != e.Position)
            {
                currentSpeedIndex = e.Position;
                SetPlayVidoeSpeed(lstSpeed[e.Position].Speed);
                lstSpeedAdapter.SetSelcetedItemPosition(e.Position);
                lstSpeedAdapter.NotifyDataSetChanged();
                speedWindow.Dismiss();
            }
        }

        /// <summary>
        /// Position 0 clears the video override so the adaptive selector chooses. Any other
        /// position overrides with one track: for example, an entry with GroupIndex 0 and
        /// TrackIndex 2 becomes SelectionOverride(0, [2]).
        /// </summary>
        private void ListQuality_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var trackIndex = lstVideoQuality[e.Position].TrackIndex;
            if (soVideo == null || currentVideoTrackIndex != trackIndex)
            {
                currentVideoTrackIndex = trackIndex;
                if (e.Position == 0)
                    ApplySelection(qualityRendererIndex, qualityTrackGroups, null);
                else
                {
                    soVideo = new DefaultTrackSelector.SelectionOverride(lstVideoQuality[e.Position].GroupIndex, new int[1] { currentVideoTrackIndex });
                    ApplySelection(qualityRendererIndex, qualityTrackGroups, soVideo);
                }
                lstQualityAdapter.SetSelcetedItemPosition(e.Position);
                lstQualityAdapter.NotifyDataSetChanged();
                qualityWindow.Dismiss();
            }
        }

        private void ListSubtiel_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The event, the stored index and the dismissal only happen when SelectSubtitle
            // actually changed the selection.
            if (SelectSubtitle(e.Position))
            {
                ChangeSubtitle?.Invoke(null, e.Position);
                SelectedSubtitleIndex = e.Position;
                lstSubtitleAdapter.SetSelcetedItemPosition(e.Position);
                lstSubtitleAdapter.NotifyDataSetChanged();
                subTitleWindow.Dismiss();
            }

        }

        /// <summary>
        /// Applies a subtitle choice by list position; it is public, so it can run without the
        /// popup, and it builds the renderer index and the list first. It returns false when the
        /// choice matches the current one and an override exists.
        /// </summary>
        public bool SelectSubtitle(int position)
        {
            GetRendererIndex();
            SetLstSubtitleValue();
            var trackIndex = lstSubtitle[position].GroupIndex;
            if (soSubtitle == null || currentSubtitelGroupIndex != trackIndex)
            {
                currentSubtitelGroupIndex = trackIndex;
                // Position 0 turns the text renderer off rather than clearing the override.
                if (position == 0)//无字幕选择
                    TurnOnOrOffSubtitle(true);
                else
                {
                    // For HLS the override targets group index + 1, so list position 1 (GroupIndex
                    // 0) selects group 1; other types use the group index directly. Track 0 of the
                    // group is chosen in both cases.
                    if (mediaSourceType == C.TypeHls)
                        soSubtitle = new DefaultTrackSelector.SelectionOverride(trackIndex + 1, new int[1] { 0 });
                    else
                        soSubtitle = new DefaultTrackSelector.SelectionOverride(trackIndex, new int[1] { 0 });
                    ApplySelection(subTitleRendererIndex, subTitleTrackGroups, soSubtitle);
                    // Turns the renderer back on if "none" had turned it off, so the new override
                    // becomes visible.
                    if (mDefaultTrackSelector.GetParameters().GetRendererDisabled(subTitleRendererIndex))
                        TurnOnOrOffSubtitle(false);
                }
                lstSubtitleAdapter.SetSelcetedItemPosition(position);
                lstSubtitleAdapter.NotifyDataSetChanged();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Closes whichever of the three popups is showing.
        /// </summary>
        public void DismissPopup()
        {
            if (speedWindow != null && speedWindow.IsShowing)
                speedWindow.Dismiss();
            if (qualityWindow != null && qualityWindow.IsShowing)
                qualityWindow.Dismiss();
            if (subTitleWindow != null && subTitleWindow.IsShowing)
                subTitleWindow.Dismiss();
        }

        /// <summary>
        /// Makes one entry per track in each group. For subtitles the name comes from
        /// subtitles[groupIndex], and a group with no matching entry (index past the array end, or
        /// no subtitles) is skipped. For example, three text groups and two subtitles give two
        /// entries.
        /// </summary>
        private List<ListItemModel> UpdateViews(TrackGroupArray trackGroups, bool isLanguage = false)
        {
            List<ListItemModel> trackList = new List<ListItemModel>();
            for (var groupIndex = 0; groupIndex < trackGroups.Length; groupIndex++)
            {
                var trackGroup = trackGroups.Get(groupIndex);
                for (var trackIndex = 0; trackIndex < trackGroup.Length; trackIndex++)
                {
                    string name;
                    if (isLanguage)
                    {
                        try
                        {
                            name = subtitles[groupIndex].LanguageDisplay;
                        }
                        catch (Exception)
                        { continue; }
                    }
                    else
                        name = trackNameProvider.GetTrackName(trackGroup.GetFormat(trackIndex));

                    trackList.Add(new ListItemModel { Title = name, TrackIndex = trackIndex, GroupIndex = groupIndex });
                }
            }
            return trackList;
        }

        /// <summary>
        /// A null override clears every override on that renderer, which brings back automatic
        /// selection; otherwise it sets the given one. The new parameters take effect on the live
        /// player.
        /// </summary>
        private void ApplySelection(int rendererIndex, TrackGroupArray trackGroups, DefaultTrackSelector.SelectionOverride so)
        {
            var parametersBuilder = mDefaultTrackSelector.BuildUponParameters();
            if (so != null)
                parametersBuilder.SetSelectionOverride(rendererIndex, trackGroups, so);
            else
                parametersBuilder.ClearSelectionOverrides(rendererIndex);
            mDefaultTrackSelector.SetParameters(parametersBuilder);
        }


        #endregion

        public void RemoveExoplayerListener()
        {
            // Detaches the player callbacks without releasing the player; AddExoplayerListener
            // attaches them again.
            SimpleExoPlayer.RemoveListener(this);
        }

        public void AddExoplayerListener()
        {
            SimpleExoPlayer.AddListener(this);
        }

        /// <summary>
        /// Ad callback: once an ad ends, the seek bar, the times and the full-screen button are
        /// shown again.
        /// </summary>
        public void OnEnded()
        {
            exoProgress.Visibility = ViewStates.Visible;
            exoPosition.Visibility = ViewStates.Visible;
            exoDuration.Visibility = ViewStates.Visible;
            pcvImgFullScreen.Visibility = ViewStates.Visible;
        }

        public void OnError()
        {
            playAdError = true;
        }

        public void OnLoaded()
        {
        }

        /// <summary>
        /// Ad callback: hides the progress controls during an ad pause unless an ad error came just
        /// before, in which case the flag is cleared and the controls stay as they are.
        /// </summary>
        public void OnPause()
        {
            if (playAdError)
            {
                playAdError = false;
                return;
            }
            exoProgress.Visibility = ViewStates.Invisible;
            exoPosition.Visibility = ViewStates.Invisible;
            exoDuration.Visibility = ViewStates.Invisible;
            pcvImgFullScreen.Visibility = ViewStates.Invisible;

        }

        public void OnPlay()
        {

        }

        public void OnResume()
        {

        }

        public void OnVolumeChanged(int p0)
        {

        }

        public void OnBuffering()
        {

        }

        #region ExoPlayerRelease

        /// <summary>
        /// If either the view or the player is missing, both are nulled and nothing else is cleaned
        /// up. Otherwise it clears the cached track state, releases the player and ads loader, sets
        /// FirstFloor to idle, recycles its default artwork, detaches FirstFloor, removes the
        /// floating view and stops both timers.
        /// </summary>
        public void ReleasePlayer()
        {
            if (PlayerView == null || SimpleExoPlayer == null)
            {
                PlayerView = null;
                SimpleExoPlayer = null;
                return;
            }
            ResetTrackSelector();
            ClearExoPlayer();

            if (videoId == 0)//如果是不是视频项目 关闭 跟踪器
                trackVideo?.StopTracker();

            ExoPlayerLayoutManager.Instance.FirstFloor?.SetUIState((int)UIstate.UiStateIdle);
            ExoPlayerLayoutManager.Instance.FirstFloor?.DefaultArtwork?.Recycle();
            // Dropped after the artwork is recycled, so later callbacks that use the
            // null-conditional operator on FirstFloor do nothing.
            ExoPlayerLayoutManager.Instance.FirstFloor = null;
            FloatingWidgetService.Instance.RemoveView();
            PlayerView = null;
            _timer?.Stop();
            // Nulled so that the next player's first ready state creates new timers.
            _timer = null;
            _timeLineTimer?.Stop();
            _timeLineTimer = null;
        }

        /// <summary>
        /// The listener is removed before Release so that no state callbacks reach this manager
        /// during teardown; exceptions are swallowed.
        /// </summary>
        private void ClearExoPlayer()
        {
            try
            {
                mDefaultTrackSelector = null;
                SimpleExoPlayer.RemoveListener(this);
                SimpleExoPlayer.Release();
                SimpleExoPlayer = null;
                imaAdsLoader?.Release();
                imaAdsLoader = null;
            }
            catch { }
        }

        /// <summary>
        /// Resets everything tied to the previous video's tracks. The speed popup is kept, but its
        /// highlight goes back to 1x to match the new player's default speed.
        /// </summary>
        private void ResetTrackSelector()
        {
            videoId = 0;
            mappedTrackInfo = null;
            soVideo = soSubtitle = null;
            lstVideoQuality = lstSubtitle = null;
            qualityWindow = subTitleWindow = null;
            qualityTrackGroups = subTitleTrackGroups = null;
            currentVideoTrackIndex = -1;
            currentSubtitelGroupIndex = 0;
            currentSpeedIndex = 1;
            lstSpeedAdapter?.SetSelcetedItemPosition(1);
            SelectedSubtitleIndex = 0;


        }
        #endregion

        #region subscription class

        /// <summary>
        /// Id and CreationTime of the lazily created Session.
        /// </summary>
        public class SessionModel
        {
            public string Id { get; set; }
            public DateTime CreationTime { get; set; }
        }


        #endregion

        #region Private class

        /// <summary>
        /// One shared row model. Quality entries use GroupIndex and TrackIndex, subtitle entries
        /// use GroupIndex, and speed entries use Speed.
        /// </summary>
        public class ListItemModel
        {
            public int GroupIndex { get; set; }
            public int TrackIndex { get; set; }

            public float Speed { get; set; }
            public string Title { get; set; }
        }

        /// <summary>
        /// Shows titles and highlights the one selected position; callers change the selection and
        /// then call NotifyDataSetChanged.
        /// </summary>
        public class ListAdapter : BaseAdapter<ListItemModel>
        {
            private readonly List<ListItemModel> items;
            private int selectedItemPosition;
            public ListAdapter(List<ListItemModel> items)
            {
                this.items = items;
            }

            public override ListItemModel this[int position]
            {
                get
                {
                    return items[position];
                }
            }

            public override int Count => items.Count;


            public override long GetItemId(int position)
            {
                return position;
            }

            /// <summary>
            /// Inflates a new row on every call, then colours the selected row with the btnbg color
            /// and all others white.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                convertView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.DialogListItem, parent, false);
                TextView textView = convertView.FindViewById<TextView>(Resource.Id.txtTitle);
                textView.Text = items[position].Title;
                if (position == selectedItemPosition)
                    textView.SetTextColor(ContextCompat.GetColorStateList(Android.App.Application.Context, Resource.Color.btnbg));
                else
                    textView.SetTextColor(Color.White);
                return convertView;
            }

            public void SetSelcetedItemPosition(int posiontion)
            {
                selectedItemPosition = posiontion;
            }
        }
        #endregion
    }
}
