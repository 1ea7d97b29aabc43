/*
 * Checks that the Anetwork binding reaches the Java members it names. AsyncSend must log one
 * asyncSend call on the channel with the request and listener handles and return a Java future.
 * Calling OnFinished on the listener's peer must log onFinished with the event's handle.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Anetwork.Channel.Aidl;
using Anetwork.Channel.Unified;
using Java.Interop;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    // 001 binds the Anetwork channel: a request goes to UnifiedNetworkDelegate.AsyncSend with a
    // listener, Java hands back a future, and the result is reported through the listener.
    public class AnetworkBindingTests
    {
        sealed class NetworkChannel : UnifiedNetworkDelegate
        {
            public NetworkChannel(Context context) : base(context) { }
        }

        /// <summary>
        /// Makes a Java instance through its no-argument constructor and wraps it in a peer that
        /// owns the local reference.
        /// </summary>
        static T Peer<T>(string jniClass) where T : class, IJavaObject =>
            Java.Lang.Object.GetObject<T>(JNIEnv.StartCreateInstance(jniClass, "()V"), JniHandleOwnership.TransferLocalRef)!;

        [Fact]
        public void AsyncSendAndTheListenerCallReachTheJavaMembersTheyName()
        {
            var channel = new NetworkChannel(Peer<Context>("android/content/Context"));
            var request = new ParcelableRequest();
            var listener = Peer<IParcelableNetworkListener>("anetwork/channel/aidl/ParcelableNetworkListener");

            IParcelableFuture future = channel.AsyncSend(request, listener);

            // Filtering on the channel's own handle and the member prefix keeps calls logged by
            // other tests out of the match.
            var send = JniRuntimeLog.Calls.Single(c => c.Target == channel.Handle && c.Member.StartsWith("asyncSend."));
            Assert.Equal("asyncSend.(Lanetwork/channel/aidl/ParcelableRequest;Lanetwork/channel/aidl/ParcelableNetworkListener;)Lanetwork/channel/aidl/ParcelableFuture;", send.Member);
            // The logged arguments are the two objects' JNI handles, in parameter order.
            Assert.Equal(new object[] { request.Handle, listener.Handle }, send.Args);
            // A non-zero handle shows a Java future came back rather than nothing.
            Assert.NotEqual(IntPtr.Zero, future.Handle);

            var finish = Peer<DefaultFinishEvent>("anetwork/channel/aidl/DefaultFinishEvent");
            // The listener is a peer of the Java interface, so this call should go out through JNI
            // and show up in the log under the listener's handle.
            listener.OnFinished(finish);

            var done = JniRuntimeLog.Calls.Single(c => c.Target == listener.Handle && c.Member.StartsWith("onFinished."));
            Assert.Equal("onFinished.(Lanetwork/channel/aidl/DefaultFinishEvent;)V", done.Member);
            Assert.Equal(new object[] { finish.Handle }, done.Args);
        }
    }
}
