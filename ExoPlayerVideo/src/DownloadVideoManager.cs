using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Com.Google.Android.Exoplayer2.Offline;
using Com.Google.Android.Exoplayer2.Upstream;
using Com.Google.Android.Exoplayer2.Upstream.Cache;
using Uri = Android.Net.Uri;

namespace ExoPlayerVideo
{
    /// <summary>
    /// The video download cache (ads are downloaded ahead and played from it): data source
    /// factories read through the cache, and the tracker downloads into it.
    /// </summary>
    public class DownloadVideoManager
    {
        private const string UserAgent = "exoplayer_video";
        private const string DownloadFolder = "downloads";
        private static DownloadVideoManager instance;
        private DownloadTracker downloadTracker;

        public static DownloadVideoManager Instance => instance ?? (instance = new DownloadVideoManager());

        /// <summary>
        /// One cache for the folder: ExoPlayer allows a single SimpleCache per directory.
        /// </summary>
        public ICache DownloadCache { get; }

        private DownloadVideoManager()
        {
            var context = Android.App.Application.Context;
            var folder = new Java.IO.File(context.GetExternalFilesDir(null) ?? context.FilesDir, DownloadFolder);
            DownloadCache = new SimpleCache(folder, new NoOpCacheEvictor());
        }

        /// <summary>
        /// A factory that plays what is downloaded from the cache and fetches the rest over HTTP.
        /// </summary>
        public IDataSourceFactory BuildDataSourceFactory(DefaultBandwidthMeter bandwidthMeter)
        {
            var upstream = new DefaultDataSourceFactory(Android.App.Application.Context, bandwidthMeter, new DefaultHttpDataSourceFactory(UserAgent, bandwidthMeter));
            return new CacheDataSourceFactory(DownloadCache, upstream, CacheDataSource.FlagIgnoreCacheOnError);
        }

        public DownloadTracker GetDownloadTracker()
        {
            return downloadTracker ?? (downloadTracker = new DownloadTracker(DownloadCache, new DefaultHttpDataSourceFactory(UserAgent)));
        }
    }

    /// <summary>
    /// Downloads videos into the cache and knows which are complete.
    /// </summary>
    public class DownloadTracker
    {
        private readonly DownloaderConstructorHelper constructorHelper;
        private readonly HashSet<string> downloaded = new HashSet<string>();

        public DownloadTracker(ICache cache, IDataSourceFactory upstreamFactory)
        {
            constructorHelper = new DownloaderConstructorHelper(cache, upstreamFactory);
        }

        public bool IsDownloaded(Uri uri)
        {
            lock (downloaded)
                return downloaded.Contains(uri.ToString());
        }

        /// <summary>
        /// Removes a downloaded video from the cache, else downloads it in the background (as one
        /// progressive file, which needs neither the name nor the extension).
        /// </summary>
        public void ToggleDownload(string name, Uri uri, string extension)
        {
            var downloader = new ProgressiveDownloader(uri, null, constructorHelper);
            if (IsDownloaded(uri))
            {
                lock (downloaded)
                    downloaded.Remove(uri.ToString());
                downloader.Remove();
                return;
            }
            Task.Run(() =>
            {
                downloader.Download();
                lock (downloaded)
                    downloaded.Add(uri.ToString());
            });
        }
    }
}
