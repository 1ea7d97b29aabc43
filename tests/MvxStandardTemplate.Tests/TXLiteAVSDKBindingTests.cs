/*
 * Calls the bound TRTCCloudImpl through its C# members and checks JniRuntimeLog's recorded calls
 * to see which Java method each one reached, and with which arguments. Each query filters the log
 * by its own cloud's handle, so calls logged for other objects never match.
 */
using System;
using System.Linq;
using Android.Runtime;
using Com.Tencent.Liteav.Trtc.Impl;
using Com.Tencent.Rtmp.UI;
using Com.Tencent.Trtc;
using Java.Interop;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    // 015 binds the live video SDK: TRTCCloudImpl's calls go to the Java TRTCCloudImpl members its
    // Register attributes name, and its three audio frame events share one Java listener.
    public class TXLiteAVSDKBindingTests
    {
        // Java builds TRTCCloudImpl, so its constructor is protected; a subclass reaches it.
        sealed class Cloud : TRTCCloudImpl
        {
            public Cloud() : base((Android.Content.Context) null) { }
        }

        [Fact]
        public void StartRemoteViewPassesUserIdAndViewToJava()
        {
            var cloud = new Cloud();
            // Creates a Java TXCloudVideoView through its no-argument constructor and wraps it,
            // taking over the local reference. This gives the call below a real view handle to
            // pass.
            var view = Java.Lang.Object.GetObject<TXCloudVideoView>(JNIEnv.StartCreateInstance("com/tencent/rtmp/ui/TXCloudVideoView", "()V"), JniHandleOwnership.TransferLocalRef);

            cloud.StartRemoteView("anchor-7", view);

            // Single also fails if StartRemoteView reached Java more than once for this cloud.
            var call = JniRuntimeLog.Calls.Single(c => c.Target == cloud.Handle && c.Member.StartsWith("startRemoteView."));
            Assert.Equal("com/tencent/liteav/trtc/impl/TRTCCloudImpl", call.JniType);
            Assert.Equal("startRemoteView.(Ljava/lang/String;Lcom/tencent/rtmp/ui/TXCloudVideoView;)V", call.Member);
            // The first argument is logged as a Java string handle and is read back without taking
            // ownership of it.
            Assert.Equal("anchor-7", JNIEnv.GetString((IntPtr) call.Args[0], JniHandleOwnership.DoNotTransfer));
            Assert.Equal(view.Handle, call.Args[1]);
        }

        [Fact]
        public void AudioFrameListenerStaysSetUntilTheLastEventHandlerIsRemoved()
        {
            const string SetListener = "setAudioFrameListener.(Lcom/tencent/trtc/TRTCCloudListener$TRTCAudioFrameListener;)V";
            var cloud = new Cloud();
            // Lists every setAudioFrameListener call made on this cloud, in order, by the listener
            // handle passed.
            object[] Listeners() => JniRuntimeLog.Calls.Where(c => c.Target == cloud.Handle && c.Member == SetListener).Select(c => c.Args[0]).ToArray();
            EventHandler<TRTCCloudListener.CapturedAudioFrameEventArgs> captured = (s, e) => { };
            EventHandler<TRTCCloudListener.PlayAudioFrameEventArgs> played = (s, e) => { };

            cloud.CapturedAudioFrame += captured;
            cloud.PlayAudioFrame += played;
            cloud.CapturedAudioFrame -= captured;
            // After two subscriptions and one removal, only one setter call is expected. Removing
            // a handler while another is still attached must not reach Java.
            var listener = Assert.Single(Listeners());
            Assert.NotEqual(IntPtr.Zero, listener);

            cloud.PlayAudioFrame -= played;
            // The last removal makes a second call that passes IntPtr.Zero, clearing the listener
            // set earlier.
            Assert.Equal(new[] { listener, IntPtr.Zero }, Listeners());
        }
    }
}
