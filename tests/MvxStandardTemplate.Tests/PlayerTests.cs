/*
 * Checks how the player is wired by reading the JNI call log instead of playing media. Each
 * expected Java object is found through the call that received it, following handles from the
 * player's prepare call down to the content source.
 */
using System;
using System.Linq;
using Com.Google.Android.Exoplayer2.UI;
using ExoPlayerVideo.ExoPlayer;
using Java.Interop;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    // 005's player: PreparePlayer builds the media source for a URL, wraps it in an IMA ads source
    // when the video has an ad tag, and hands it to a new player at the start position.
    public class PlayerTests
    {
        [Fact]
        public void PreparePlayerWrapsTheDashSourceInTheAdsSourceAndStartsAtThePosition()
        {
            var manager = ExoPlayerManager.Instance;
            var playerView = new PlayerView(Android.App.Application.Context);
            manager.SetPlayerView(playerView, 7);

            // The position is given in seconds; it is checked as milliseconds below.
            manager.PreparePlayer("https://media.example/v/7/manifest.mpd", ads: "https://ads.example/vmap?v=7", position: 90);

            var player = manager.SimpleExoPlayer;
            var prepare = JniRuntimeLog.Calls.Single(c => c.Target == player.Handle && c.Member.StartsWith("prepare."));
            // The constructor call on the handle passed to prepare gives the source's Java type
            // and its arguments.
            var adsSource = JniRuntimeLog.Calls.Single(c => c.Target == (IntPtr) prepare.Args[0] && c.Member.StartsWith("("));
            Assert.Equal("com/google/android/exoplayer2/source/ads/AdsMediaSource", adsSource.JniType);
            // Arguments 1 and 3 of the ads source are the manager and the player view; argument 0
            // is the content source and argument 2 the object that receives the manager through
            // addCallback.
            Assert.Equal(manager.Handle, adsSource.Args[1]);
            Assert.Equal(playerView.Handle, adsSource.Args[3]);
            var content = JniRuntimeLog.Calls.Single(c => c.Target == (IntPtr) adsSource.Args[0] && c.Member.StartsWith("("));
            Assert.Equal("com/google/android/exoplayer2/source/dash/DashMediaSource", content.JniType);
            var loaderCallback = JniRuntimeLog.Calls.Single(c => c.Target == (IntPtr) adsSource.Args[2] && c.Member.StartsWith("addCallback."));
            Assert.Equal(manager.Handle, loaderCallback.Args[0]);
            var seek = JniRuntimeLog.Calls.Single(c => c.Target == player.Handle && c.Member.StartsWith("seekTo."));
            // 90 seconds reaches seekTo as 90000 ms.
            Assert.Equal(90000L, seek.Args[0]);
        }
    }
}
