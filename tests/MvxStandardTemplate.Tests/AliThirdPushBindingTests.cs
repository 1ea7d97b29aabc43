using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Alibaba.Sdk.Android.Push.Galvorio;
using Com.Alibaba.Sdk.Android.Push.Register;
using Com.Selvabex.Push.Model;
using Com.Selvabex.Push.Sdk;
using Java.Interop;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    // 002 binds the vendor push SDKs: the app registers the Galvorio and OPPO channels with the
    // application, and a push SDK reports to a managed receiver through BasePushMessageReceiver.
    public class AliThirdPushBindingTests
    {
        /// <summary>
        /// Keeps the registration id it is handed, so the test can see the callback arrived.
        /// </summary>
        sealed class Receiver : PushMessageReceiver
        {
            public string? RegId;
            public override void OnNotificationMessageClicked(Context p0, UPSNotificationMessage p1) { }
            public override void OnReceiveRegId(Context p0, string p1) => RegId = p1;
        }

        /// <summary>
        /// Creates the Java object through its no-argument constructor ("()V") and wraps it in a
        /// managed peer that takes over the local reference.
        /// </summary>
        static T Peer<T>(string jniClass) where T : class, IJavaObject =>
            Java.Lang.Object.GetObject<T>(JNIEnv.StartCreateInstance(jniClass, "()V"), JniHandleOwnership.TransferLocalRef)!;

        [Fact]
        public void VendorChannelRegistrationReachesTheJavaRegisters()
        {
            var app = Peer<Application>("android/app/Application");

            GalvoRioRegister.Register(app);
            OppoRegister.Register(app, "oppo-key", "oppo-secret");

            // Single matches on the JNI name with its signature and on the app's handle as first
            // argument, so calls logged by other tests can't match. It fails if no call or more
            // than one matches.
            var galvorio = JniRuntimeLog.Calls.Single(c => c.Member == "register.(Landroid/app/Application;)V" && (IntPtr) c.Args[0] == app.Handle);
            Assert.Equal("com/alibaba/sdk/android/push/galvorio/GalvoRioRegister", galvorio.JniType);
            var oppo = JniRuntimeLog.Calls.Single(c => c.Member == "register.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V" && (IntPtr) c.Args[0] == app.Handle);
            Assert.Equal("com/alibaba/sdk/android/push/register/OppoRegister", oppo.JniType);
            // String arguments are logged as Java string handles. DoNotTransfer reads them without
            // releasing the reference.
            Assert.Equal("oppo-key", JNIEnv.GetString((IntPtr) oppo.Args[1], JniHandleOwnership.DoNotTransfer));
            Assert.Equal("oppo-secret", JNIEnv.GetString((IntPtr) oppo.Args[2], JniHandleOwnership.DoNotTransfer));
        }

        [Fact]
        public void RegIdSentByJavaReachesTheManagedReceiver()
        {
            var receiver = new Receiver();
            var context = Peer<Context>("android/content/Context");
            // Java calls the native method that onReceiveRegId's [Register] connector names.
            var register = typeof(BasePushMessageReceiver).GetMethod(nameof(BasePushMessageReceiver.OnReceiveRegId))!.GetCustomAttribute<RegisterAttribute>()!;
            var native = (Delegate) typeof(BasePushMessageReceiver).GetMethod(register.Connector!, BindingFlags.NonPublic | BindingFlags.Static)!.Invoke(null, null)!;

            // Calls the delegate as JNI would call a native method: JNIEnv pointer (zero here),
            // the Java "this" (the receiver's handle), then the context and a new Java string.
            native.DynamicInvoke(IntPtr.Zero, receiver.Handle, context.Handle, JNIEnv.NewString("reg-42"));

            Assert.Equal("onReceiveRegId", register.Name);
            Assert.Equal("reg-42", receiver.RegId);
        }
    }
}
