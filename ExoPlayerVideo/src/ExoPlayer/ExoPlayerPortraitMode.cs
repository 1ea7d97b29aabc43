/*
 * Singleton wrapper around one SimpleExoPlayer for portrait playback. Callers first set the
 * PlayerView and, optionally, a tracking listener. PreparePlayer then picks a stream type from the
 * URL, builds the matching media source, optionally wraps it with IMA ads, and creates and
 * prepares the player before attaching it to the view. The same object is registered as the
 * player's event listener, the ads loader's callback and the ads source's factory for ad media, so
 * state changes, errors and ad media creation all come back here. ReleasePlayer tears down the
 * player, ads loader and timer; PreparePlayer itself does not release an earlier player.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Widget;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Audio;
using Com.Google.Android.Exoplayer2.Extractor;
using Com.Google.Android.Exoplayer2.Ext.Ima;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Source.Ads;
using Com.Google.Android.Exoplayer2.Source.Dash;
using Com.Google.Android.Exoplayer2.Source.Hls;
using Com.Google.Android.Exoplayer2.Source.Smoothstreaming;
using Com.Google.Android.Exoplayer2.Trackselection;
using Com.Google.Android.Exoplayer2.UI;
using Com.Google.Android.Exoplayer2.Upstream;
using Com.Google.Android.Exoplayer2.Video;
using Com.Google.Android.Exoplayer2.Text;
using Java.Lang;
using Com.Google.Android.Exoplayer2.Metadata;
using Com.Google.Android.Exoplayer2.Drm;
using Android.Net;
using Com.Google.Android.Exoplayer2.Util;
using Android.Views;
using Com.Google.Android.Exoplayer2.Metadata.Id3;
using Plugin.CurrentActivity;
using Exception = System.Exception;
using Uri = Android.Net.Uri;
using ExoPlayerVideo.Controls;

namespace ExoPlayerVideo.ExoPlayer
{
    public class ExoPlayerPortraitMode : Java.Lang.Object, IPlayerEventListener, IBandwidthMeterEventListener,
        Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayerVideoAdPlayerCallback,
        AdsMediaSource.IMediaSourceFactory
    {
        /// <summary>
        /// Passed as the user-agent string to every DefaultHttpDataSourceFactory below.
        /// </summary>
        readonly string TAG = "title";
        /// <summary>
        /// Set by SetPlayerView and reset to 0 on release. A positive value is required before the
        /// tracking timer starts, and it is the id reported with playback errors.
        /// </summary>
        private int videoId;

        /// <summary>
        /// Created at most once, on the first Ready state with tracking enabled. ReleasePlayer
        /// stops and clears it.
        /// </summary>
        private System.Timers.Timer _timer;
        private ITrackVideoListener trackVideo;

        public PlayerView PlayerView { get; private set; }

        public int SelectedSubtitleIndex { get; private set; }

        public SimpleExoPlayer SimpleExoPlayer { get; private set; }

        static ExoPlayerPortraitMode mInstance;

        DefaultTrackSelector mDefaultTrackSelector;
        /// <summary>
        /// One meter is shared by the adaptive track selection factory and the data source
        /// factories, so throughput measured while loading feeds adaptive quality choices.
        /// </summary>
        readonly DefaultBandwidthMeter BANDWIDTH_METER = new DefaultBandwidthMeter();
        readonly ITrackSelectionFactory mVideoTrackSelectionFactory;

        /// <summary>
        /// Metered HTTP-backed factory reused for DASH and SmoothStreaming chunks, HLS, and
        /// ordinary progressive URLs.
        /// </summary>
        readonly DefaultDataSourceFactory mediaDataSourceFactory;

        /// <summary>
        /// Receives the raw ExoPlayer state, only for Ready, Buffering and Ended.
        /// </summary>
        public Action<int> OnPlayerStateChangedAction;

        ExoPlayerPortraitMode()
        {
            mVideoTrackSelectionFactory =
                new AdaptiveTrackSelection.Factory(BANDWIDTH_METER);

            mediaDataSourceFactory = new DefaultDataSourceFactory(Application.Context, BANDWIDTH_METER,
               new DefaultHttpDataSourceFactory(TAG, BANDWIDTH_METER));
        }

        /// <summary>
        /// Created on first access; every later call gets the same object.
        /// </summary>
        public static ExoPlayerPortraitMode Instance => mInstance ?? (mInstance = new ExoPlayerPortraitMode());

        public void AddTrackVideoListener(ITrackVideoListener trackVideo)
        {
            this.trackVideo = trackVideo;
        }

        /// <summary>
        /// Must run before PreparePlayer, which assigns the new player to this view. The default
        /// videoId of 0 keeps the tracking timer off.
        /// </summary>
        public void SetPlayerView(PlayerView playerView, int videoId = 0)
        {
            this.videoId = videoId;
            PlayerView = playerView;
        }

        private ImaAdsLoader imaAdsLoader;

        public void PreparePlayer(string url, string ads = null, long position = 0,
           string overrideExtension = "mpd")
        {
            if (string.IsNullOrEmpty(url)) return;
            if (url.Contains("m3u8"))
            {
                overrideExtension = "m3u8";
            }
            else if (url.Contains(".mp4?"))
            {
                overrideExtension = "mp4";
            }

            // A new selector is made per prepare. The player is built on it, and PlayOnlyAudio
            // later changes its parameters.
            mDefaultTrackSelector = new DefaultTrackSelector(mVideoTrackSelectionFactory);

            // Round-tripping through System.Uri normalizes the URL. A relative or malformed url
            // throws UriFormatException here, and PreparePlayer does not catch it.
            IMediaSource mediaSource = BuildMediaSource(Uri.Parse(new System.Uri(url).AbsoluteUri),
               overrideExtension);
            SimpleExoPlayer = ExoPlayerFactory.NewSimpleInstance(Application.Context, mDefaultTrackSelector);


            SimpleExoPlayer.PlayWhenReady = true;

            if (!string.IsNullOrWhiteSpace(ads))
            {
                mediaSource = CreateAdsMediaSource(mediaSource, ads);
            }

            // The seek follows Prepare. Position is in seconds, so 90 becomes 90000 ms; 0 or less
            // means start from the beginning.
            SimpleExoPlayer.Prepare(mediaSource);
            if (position > 0)
            {
                SimpleExoPlayer.SeekTo(position * 1000);
            }

            PlayerView.Player = SimpleExoPlayer;

            // Makes OnPlayerStateChanged and OnPlayerError receive this player's events;
            // ClearExoPlayer removes the listener again.
            SimpleExoPlayer.AddListener(this);
            PlayerView.ResizeMode = AspectRatioFrameLayout.ResizeModeFit;
        }

        /// <summary>
        /// Wraps the content in an AdsMediaSource driven by an IMA loader for adUri. Any failure is
        /// reported through TrackError and the unwrapped source is returned, so playback still
        /// starts without ads.
        /// </summary>
        IMediaSource CreateAdsMediaSource(IMediaSource mediaSource, string adUri)
        {
            try
            {
                // If building with SDK settings throws, a loader without those settings is built
                // and the first error is reported. If that fallback also throws, control falls
                // through to the outer catch.
                try
                {
                    //广告语言
                    var imaSdkSettings = Com.Google.Ads.Interactivemedia.V3.Api.ImaSdkFactory.Instance
                       .CreateImaSdkSettings();
                    imaSdkSettings.Language = "zh_cn";
                    imaAdsLoader = new ImaAdsLoader.Builder(Application.Context).SetImaSdkSettings(imaSdkSettings)
                       .BuildForAdTag(Uri.Parse(adUri));
                }
                catch (System.Exception ex)
                {
                    imaAdsLoader = null;
                    imaAdsLoader = new ImaAdsLoader.Builder(Application.Context).BuildForAdTag(Uri.Parse(adUri));
                    trackVideo?.TrackError("CreateImaAdsLoader", ex);
                }

                // Ad events reach the empty IVideoAdPlayerCallback methods of this class.
                imaAdsLoader.AddCallback(this);
                // A MergingMediaSource is wrapped in a single-item ConcatenatingMediaSource before
                // it is handed to AdsMediaSource.
                if (mediaSource is MergingMediaSource)
                {
                    mediaSource = new ConcatenatingMediaSource(mediaSource);
                }
                // Passing this as the factory makes ad media go through CreateMediaSource and
                // GetSupportedTypes. PlayerView serves as the ad UI container.
                return new AdsMediaSource(mediaSource, this, imaAdsLoader, PlayerView);
            }
            catch (System.Exception e)
            {
                trackVideo?.TrackError("CreateAdsMediaSource", e);
            }
            return mediaSource;
        }

        /// <summary>
        /// With an empty extension the type is inferred from the URI itself; otherwise it comes
        /// from the extension alone. A type outside the four cases leaves the result null.
        /// </summary>
        IMediaSource BuildMediaSource(Uri uri, string overrideExtension)
        {
            IMediaSource mediaSource = null;
            int type = string.IsNullOrEmpty(overrideExtension)
                ? Util.InferContentType(uri)
                : Util.InferContentType(uri, overrideExtension);
            switch (type)
            {
                case C.TypeDash:
                    // The DASH manifest is loaded through a separate factory without a bandwidth
                    // meter, while segments use the shared metered one.
                    mediaSource = new DashMediaSource(uri, new DefaultDataSourceFactory(Application.Context, null,
                       new DefaultHttpDataSourceFactory(TAG, null)), new DefaultDashChunkSource.Factory(mediaDataSourceFactory), null, null);
                    break;
                case C.TypeSs:
                    mediaSource = new SsMediaSource.Factory(new DefaultSsChunkSource.Factory(mediaDataSourceFactory),
                       new DefaultHttpDataSourceFactory(TAG, null)).CreateMediaSource(uri);
                    break;
                case C.TypeHls:
                    mediaSource = new HlsMediaSource.Factory(mediaDataSourceFactory).CreateMediaSource(uri);
                    break;
                case C.TypeOther:
                    var factory = uri.ToString().Contains("assets:///") ? new DefaultDataSourceFactory(Application.Context, BANDWIDTH_METER, new DataSource()) : mediaDataSourceFactory;

                    mediaSource = new ExtractorMediaSource(uri, factory, new DefaultExtractorsFactory(), null, null);
                    break;
            }
            return mediaSource;
        }
        public void OnBandwidthSample(int p0, long p1, long p2)
        {
        }

        /// <summary>
        /// p0 is play-when-ready and p1 is the playback state. Idle is not forwarded.
        /// </summary>
        public void OnPlayerStateChanged(bool p0, int p1)
        {
            //视频停止播放
            if (p1 == IPlayer.StateEnded)
            {
                OnPlayerStateChangedAction?.Invoke(p1);
                return;
            }
            if (p1 == IPlayer.StateReady)//视频开始播放
            {
                try
                {
                    OnPlayerStateChangedAction?.Invoke(p1);
                    // A timer is created only when none exists, videoId is positive, a listener is
                    // set and its interval is positive. Any exception in this branch, including
                    // one from the action, is swallowed.
                    if (_timer == null && videoId > 0 && trackVideo != null && trackVideo.TrackVideoInterval > 0)
                    {
                        _timer = new System.Timers.Timer
                        {
                            Interval = trackVideo.TrackVideoInterval
                        };
                        _timer.Start();
                    }
                }
                catch { }
                return;
            }
            if (p1 == IPlayer.StateBuffering)//视频缓冲中开始
            {
                OnPlayerStateChangedAction?.Invoke(p1);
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
        /// Reports first, then shows feedback on the UI thread. Position is sent in whole seconds
        /// (65432 ms gives 65), and the error type is sent as its number. Both flags are passed as
        /// true, with the dynamic-window flag last. Exceptions while reporting are ignored, so the
        /// toast still runs.
        /// </summary>
        public void OnPlayerError(Com.Google.Android.Exoplayer2.ExoPlaybackException p0)
        {
            try
            {
                if (trackVideo != null)
                {
                    int p = (int)(SimpleExoPlayer.CurrentPosition / 1000);
                    trackVideo.TrackVideoPlayError(videoId, p, p0.Type.ToString(),
                       p0.Message, true,
                       true,
                       SimpleExoPlayer.IsCurrentWindowDynamic);
                }
            }
            catch
            {
            }
            CrossCurrentActivity.Current.Activity.RunOnUiThread(() =>
            {
                // Source errors are reported and return without a toast. Renderer and unexpected
                // errors are reported and then toast. Any other type only shows the toast.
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
                Toast.MakeText(Application.Context, "视频加载失败", ToastLength.Short).Show();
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
        /// Live (dynamic) windows are left unchanged. Otherwise the first video renderer is
        /// disabled when flag is true and re-enabled when it is false, leaving audio playing.
        /// Calling this before PreparePlayer throws inside the try and does nothing.
        /// </summary>
        public void PlayOnlyAudio(bool flag)
        {
            try
            {
                if (SimpleExoPlayer.IsCurrentWindowDynamic)
                {
                    return;
                }

                for (int i = 0; i < SimpleExoPlayer.RendererCount; ++i)
                {
                    if (SimpleExoPlayer.GetRendererType(i) == C.TrackTypeVideo)
                    {
                        mDefaultTrackSelector
                           .SetParameters(mDefaultTrackSelector.BuildUponParameters()
                              .SetRendererDisabled(i, flag));
                        break;
                    }
                }
            }
            catch { }

        }


        public void SetExoPlayWhenRead(bool playeWhenRead)
        {
            if (SimpleExoPlayer != null)
            {
                SimpleExoPlayer.PlayWhenReady = playeWhenRead;
            }
        }

        /// <summary>
        /// Used by AdsMediaSource to build ad media. The null extension lets the type be inferred
        /// from the ad URI.
        /// </summary>
        public IMediaSource CreateMediaSource(Uri p0)
        {
            return BuildMediaSource(p0, null);
        }

        public int[] GetSupportedTypes()
        {
            return new[] { C.TypeDash, C.TypeSs, C.TypeHls, C.TypeOther };
        }

        public void OnEnded()
        {

        }

        public void OnError()
        {

        }

        public void OnLoaded()
        {

        }

        public void OnPause()
        {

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

        /// <summary>
        /// When both view and player are present, this clears tracking state, releases the player
        /// and ads loader, drops the view, and stops the timer so the next Ready can create a new
        /// one. When either is missing, only the two references are cleared.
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
            PlayerView = null;
            _timer?.Stop();
            _timer = null;
        }
        /// <summary>
        /// The listener is removed before Release so no callbacks arrive for the released player.
        /// Any exception silently stops the remaining steps.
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

        private void ResetTrackSelector()
        {
            videoId = 0;
            SelectedSubtitleIndex = 0;
        }

        public class DataSource : Java.Lang.Object,IDataSourceFactory
        {
            public DataSource()
            {
            }

            public IDataSource CreateDataSource()
            {
                return new AssetDataSource(Application.Context);
            }
        }


    }
}
