/*
 * Single holder of the ExoPlayer instance, its PlayerView and the media URL, shared by every
 * ExoPlayerLayout. Layouts set the PlayerView and URL first. PreparePlayer then builds a media
 * source, creates a SimpleExoPlayer with the shared track selector, registers this object as its
 * listener and binds the player to the view. State changes and errors come back through the
 * listener methods, which post UI updates to the main looper for whichever layout
 * ExoPlayerLayoutManager reports as current.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Extractor;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Source.Dash;
using Com.Google.Android.Exoplayer2.Source.Dash.Manifest;
using Com.Google.Android.Exoplayer2.Trackselection;
using Com.Google.Android.Exoplayer2.Upstream;
using Com.Google.Android.Exoplayer2.UI;
using Com.Google.Android.Exoplayer2.Video;

namespace MvxStandardTemplate.Droid.ExoPlayer
{
    public class ExoPlayerManager : Java.Lang.Object, IPlayerEventListener, IBandwidthMeterEventListener
    {
        private string mUrl;
        /// <summary>
        /// Posts player callbacks onto the main thread, where SetUIState and toasts run.
        /// </summary>
        private Handler mainHandler;
        private PlayerView playerView;
        /// <summary>
        /// Passed as the user agent to the HTTP data source factories.
        /// </summary>
        private readonly string TAG = "title";
        private SimpleExoPlayer mSimpleExoPlayer;
        private readonly DefaultBandwidthMeter BANDWIDTH_METER;
        private readonly DefaultTrackSelector mDefaultTrackSelector;
        private readonly ITrackSelectionFactory mVideoTrackSelectionFactory;

        private ExoPlayerManager()
        {
            // The bandwidth meter feeds the adaptive track selection factory, which feeds the
            // track selector; all three are built once and reused for each new player.
            mainHandler = new Handler(Looper.MainLooper);
            BANDWIDTH_METER = new DefaultBandwidthMeter();
            mVideoTrackSelectionFactory = new AdaptiveTrackSelection.Factory(BANDWIDTH_METER);
            mDefaultTrackSelector = new DefaultTrackSelector(mVideoTrackSelectionFactory);
        }

        private static ExoPlayerManager mInstance;
        public static ExoPlayerManager GetInstance()
        {
            // Created lazily on the first call; the constructor is private, so this is the only
            // way to get an instance.
            if (mInstance == null)
            {
                mInstance = new ExoPlayerManager();
            }
            return mInstance;
        }

        public void OnPlaybackParametersChanged(PlaybackParameters p0)
        {

        }

        public void OnPositionDiscontinuity(int p0)
        {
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

        public void PreparePlayer(string url)
        {
            // A null or empty URL returns without creating a player, so GetSimpleExoPlayer stays
            // null.
            if (string.IsNullOrEmpty(url))
            {
                return;
            }
            PrepareExoPlayer(url);
        }

        public void ClearExoPlayer()
        {
            // With no player this does nothing and mUrl is kept. Clearing the field is what lets
            // the null checks in the layouts see that no playback exists.
            if (mSimpleExoPlayer != null)
            {
                mSimpleExoPlayer.AddVideoListener(null);
                mSimpleExoPlayer.Release();
                mSimpleExoPlayer = null;
                mUrl = null;
            }
        }

        private void PrepareExoPlayer(string url)
        {
            // System.Uri needs an absolute URL and throws on a relative or malformed one; its
            // AbsoluteUri form is then parsed into an Android Uri.
            IMediaSource mediaSource = BuildMediaSource(Application.Context, Uri.Parse(new System.Uri(url).AbsoluteUri));
            mSimpleExoPlayer = Com.Google.Android.Exoplayer2.ExoPlayerFactory.NewSimpleInstance(Application.Context, mDefaultTrackSelector);// 创建播放器
            mSimpleExoPlayer.AddListener(this);

            // PlayWhenReady is set before Prepare, so playback starts by itself once enough media
            // is buffered.
            mSimpleExoPlayer.PlayWhenReady = true;
            mSimpleExoPlayer.Prepare(mediaSource);
            // playerView must already be set, as InitTextureView does, or this line throws after
            // the player has been created.
            playerView.Player = mSimpleExoPlayer;
        }

        // 创建MediaSource
        private IMediaSource BuildMediaSource(Context context, Uri uri)
        {
            // The type comes from mUrl, not from the uri argument, so SetUrl has to run before
            // PreparePlayer.
            if (GetUrlType() == "DASH")
            {
                // For DASH, the manifest is fetched without a bandwidth meter while media chunks
                // go through BANDWIDTH_METER, so only chunk downloads feed the adaptive selection.
                return new DashMediaSource(uri, 
                    new DefaultDataSourceFactory(context, (ITransferListener)null, new DefaultHttpDataSourceFactory(TAG, (ITransferListener)null)),
                    new DefaultDashChunkSource.Factory(new DefaultDataSourceFactory(context, BANDWIDTH_METER, new DefaultHttpDataSourceFactory(TAG, BANDWIDTH_METER))),
                    null, null); 
            }
            else
            {
                // Every other URL is read as a single progressive file by the default extractors.
                return new ExtractorMediaSource(uri, new DefaultDataSourceFactory(context, BANDWIDTH_METER, new DefaultHttpDataSourceFactory(TAG, BANDWIDTH_METER)),
                        new DefaultExtractorsFactory(),
                        null, null);
            }
        }

        private string GetUrlType()
        {
            // Any URL containing ".ism" anywhere is treated as DASH; a null mUrl throws here.
            if (mUrl.Contains(".ism"))
            {
                return "DASH";
            }
            else
            {
                return "OTHER";
            }
        }

        public void OnBandwidthSample(int p0, long p1, long p2)
        {
        }

        public void OnTracksChanged(TrackGroupArray p0, TrackSelectionArray p1)
        {
        }

        public void OnLoadingChanged(bool p0)
        {
        }

        public void OnPlayerStateChanged(bool p0, int p1)
        {
            // p1 is the playback state. Each case posts to the main thread and looks up the
            // current layout when the action runs, so a layout swapped in meanwhile gets the
            // update. Other states, such as idle, are ignored.
            if (p1 == Com.Google.Android.Exoplayer2.IPlayer.StateEnded)
            {
                mainHandler.Post(new System.Action(() =>
                {
                    var jcvd = ExoPlayerLayoutManager.GetInstance().GetCurrentJcvd();
                    // The End state is applied only when the playback position is not zero.
                    if (jcvd != null && mSimpleExoPlayer != null && mSimpleExoPlayer.CurrentPosition != 0)
                    {
                        jcvd.SetUIState((int)UIState.End);
                    }
                }));
            }
            else if (p1 == Com.Google.Android.Exoplayer2.IPlayer.StateReady)
            {
                mainHandler.Post(new System.Action(() =>
                {
                    var jcvd = ExoPlayerLayoutManager.GetInstance().GetCurrentJcvd();
                    if (jcvd != null)
                    {
                        jcvd.SetUIState((int)UIState.Ready);
                    }
                }));
            }
            else if (p1 == Com.Google.Android.Exoplayer2.IPlayer.StateBuffering)
            {
                mainHandler.Post(new System.Action(() =>
                {
                    var jcvd = ExoPlayerLayoutManager.GetInstance().GetCurrentJcvd();
                    if (jcvd != null)
                    {
                        jcvd.SetUIState((int)UIState.Buffering);
                    }
                }));
            }
        }

        public void OnPlayerError(ExoPlaybackException p0)
        {
            // error
            mainHandler.Post(new System.Action(() =>
            {
                // An error shows a toast and then releases the player and both floors through the
                // current layout; when no layout is registered, the release step does nothing.
                Toast.MakeText(Application.Context, "视频加载失败", ToastLength.Short).Show();
                ExoPlayerLayoutManager.GetInstance().ReleaseAllVideos();
            }));
        }

        public SimpleExoPlayer GetSimpleExoPlayer()
        {
            return mSimpleExoPlayer;
        }

        public PlayerView GetPlayView()
        {
            return playerView;
        }

        public void SetPlayerView(PlayerView textureView)
        {
            playerView = textureView;
        }

        public string GetUrl()
        {
            return mUrl;
        }

        public void SetUrl(string url)
        {
            mUrl = url;
        }

        public void SetExoPlayWhenRead(bool playeWhenRead)
        {
            // Does nothing when no player exists.
            if (mSimpleExoPlayer != null)
            {
                mSimpleExoPlayer.PlayWhenReady = playeWhenRead;
            }
        }

        public DefaultTrackSelector GetDefaultTrackSelector()
        {
            return mDefaultTrackSelector;
        }

        public ITrackSelectionFactory GetVideoTrackSelectionFactory()
        {
            return mVideoTrackSelectionFactory;
        }

        public void OnTimelineChanged(Com.Google.Android.Exoplayer2.Timeline p0, Java.Lang.Object p1, int p2)
        {
        }
    }
}
