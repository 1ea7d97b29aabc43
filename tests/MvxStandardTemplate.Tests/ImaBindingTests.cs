/*
 * Checks that building an IMA ads loader for an ad tag, and wrapping content in an ads media
 * source, reach the matching Java members with the handles the test passed in. Peer wraps new Java
 * instances for every input. The test then calls the bound API and looks up the calls that
 * JniRuntimeLog recorded, matching each one by its target handle and its member name.
 */
using System;
using System.Linq;
using Android.Runtime;
using Android.Views;
using Com.Google.Android.Exoplayer2.Ext.Ima;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Upstream;
using Java.Interop;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    // 004 binds the ExoPlayer IMA extension: ImaAdsLoader.Builder makes the loader for an ad tag, and
    // ImaAdsMediaSource wraps the content source with that loader, each reaching its Java member.
    public class ImaBindingTests
    {
        /// <summary>
        /// Gets a handle for the named JNI class through the no-argument constructor signature and
        /// wraps it as T. TransferLocalRef hands ownership of that local reference to the wrapper.
        /// </summary>
        static T Peer<T>(string jniType) where T : class, IJavaObject
            => Java.Lang.Object.GetObject<T>(JNIEnv.StartCreateInstance(jniType, "()V"), JniHandleOwnership.TransferLocalRef)!;

        [Fact]
        public void AdsMediaSourceWrapsContentWithTheLoaderBuiltForTheAdTag()
        {
            var context = Peer<Android.Content.Context>("android/content/Context");
            var adTag = Peer<Android.Net.Uri>("android/net/Uri");
            var content = Peer<IMediaSource>("com/google/android/exoplayer2/source/MediaSource");
            var adUi = Peer<ViewGroup>("android/view/ViewGroup");
            var builder = new ImaAdsLoader.Builder(context);

            var loader = builder.BuildForAdTag(adTag);
            var dataSourceFactory = new DefaultHttpDataSourceFactory("ua");
            var source = new ImaAdsMediaSource(content, dataSourceFactory, loader, adUi);

            // The member string holds the Java name, then a dot and the JNI signature, so
            // StartsWith matches any overload. Single also fails if the builder received the call
            // twice.
            var build = JniRuntimeLog.Calls.Single(c => c.Target == builder.Handle && c.Member.StartsWith("buildForAdTag."));
            Assert.Equal(new object[] { adTag.Handle }, build.Args);
            // The source is matched by its handle alone, so the constructor must be the only call
            // recorded on it. The arguments are compared in Java parameter order.
            var ctor = JniRuntimeLog.Calls.Single(c => c.Target == source.Handle);
            Assert.Equal("com/google/android/exoplayer2/ext/ima/ImaAdsMediaSource", ctor.JniType);
            Assert.Equal(new object[] { content.Handle, dataSourceFactory.Handle, loader.Handle, adUi.Handle }, ctor.Args);
        }
    }
}
