/*
 * Exposes the static network configuration settings of a Java class to managed code through JNI.
 * Each property and static method forwards to a Java static method, looked up by name and
 * signature through the shared _members table. The bool and int properties pair a Java getter with
 * a Java setter. The other static methods pass one argument, either a bool, long, string or object
 * handle, through a one-slot argument buffer. No value is cached on the managed side, so every
 * read calls into Java and returns whatever the Java class currently holds.
 */
namespace Anetwork.Channel.Config
{
    using System;
    using Android.Runtime;
    using Java.Interop;

    /// <summary>
    /// Binds this managed type to the named Java class; DoNotGenerateAcw means no Java wrapper is
    /// generated for it, so the Java class itself must be present in the app at run time.
    /// </summary>
    [Register("anetwork/channel/config/NetworkConfigCenter", DoNotGenerateAcw = true)]
    public class NetworkConfigCenter : Java.Lang.Object
    {
        /// <summary>
        /// Created once per type and shared by every call below; it resolves Java methods from the
        /// "name.signature" strings, so a typo in one of those strings only shows up as a lookup
        /// failure when that member is first used.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("anetwork/channel/config/NetworkConfigCenter", typeof(NetworkConfigCenter));

        /// <summary>
        /// Raw JNI handle of the Java class, read from the same peer type that _members resolved.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type that this
        /// binding layer declares, which the binding runtime consults when deciding how to dispatch
        /// calls for managed subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says whether this peer
        /// takes over the given handle or leaves it with the caller.
        /// </summary>
        protected NetworkConfigCenter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NetworkConfigCenter() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            // A handle is already set when a derived or runtime path created the Java object
            // first; creating a second one here would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance yields a local reference to the new Java object, SetHandle takes
            // ownership of that reference, and FinishCreateInstance completes construction for
            // this peer, so these three steps must stay in this order.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        /// <summary>
        /// The getter calls isAllowHttpIpRetry with no arguments ("()Z" returns a Java boolean),
        /// and the setter calls setAllowHttpIpRetry with the single value; every other bool
        /// property below follows the same getter/setter shape.
        /// </summary>
        public static unsafe bool AllowHttpIpRetry
        {
            [Register("isAllowHttpIpRetry", "()Z", "GetIsAllowHttpIpRetryHandler")]
            get { return _members.StaticMethods.InvokeBooleanMethod("isAllowHttpIpRetry.()Z", null); }
            [Register("setAllowHttpIpRetry", "(Z)V", "GetSetAllowHttpIpRetry_ZHandler")]
            set
            {
                // One stack slot per Java parameter; the buffer lives only for this call, so
                // nothing needs freeing, but its length and value types must match the "(Z)V"
                // signature exactly.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.StaticMethods.InvokeVoidMethod("setAllowHttpIpRetry.(Z)V", args);
            }
        }

        /// <summary>
        /// Int properties use "()I" and "(I)V": any 32-bit value, including zero and negatives,
        /// reaches Java unchanged, and what range is meaningful is decided by the Java side, not
        /// here.
        /// </summary>
        public static unsafe int BgForbidRequestThreshold
        {
            [Register("getBgForbidRequestThreshold", "()I", "GetGetBgForbidRequestThresholdHandler")]
            get { return _members.StaticMethods.InvokeInt32Method("getBgForbidRequestThreshold.()I", null); }
            [Register("setBgForbidRequestThreshold", "(I)V", "GetSetBgForbidRequestThreshold_IHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.StaticMethods.InvokeVoidMethod("setBgForbidRequestThreshold.(I)V", args);
            }
        }

        public static unsafe bool BgRequestForbidden
        {
            [Register("isBgRequestForbidden", "()Z", "GetIsBgRequestForbiddenHandler")]
            get { return _members.StaticMethods.InvokeBooleanMethod("isBgRequestForbidden.()Z", null); }
            [Register("setBgRequestForbidden", "(Z)V", "GetSetBgRequestForbidden_ZHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.StaticMethods.InvokeVoidMethod("setBgRequestForbidden.(Z)V", args);
            }
        }

        /// <summary>
        /// The managed name keeps the "Get" prefix because the Java accessor is
        /// isGetSessionAsyncEnable, so the property is read as GetSessionAsyncEnable.
        /// </summary>
        public static unsafe bool GetSessionAsyncEnable
        {
            [Register("isGetSessionAsyncEnable", "()Z", "GetIsGetSessionAsyncEnableHandler")]
            get { return _members.StaticMethods.InvokeBooleanMethod("isGetSessionAsyncEnable.()Z", null); }
            [Register("setGetSessionAsyncEnable", "(Z)V", "GetSetGetSessionAsyncEnable_ZHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.StaticMethods.InvokeVoidMethod("setGetSessionAsyncEnable.(Z)V", args);
            }
        }

        public static unsafe bool HttpCacheEnable
        {
            [Register("isHttpCacheEnable", "()Z", "GetIsHttpCacheEnableHandler")]
            get { return _members.StaticMethods.InvokeBooleanMethod("isHttpCacheEnable.()Z", null); }
            [Register("setHttpCacheEnable", "(Z)V", "GetSetHttpCacheEnable_ZHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.StaticMethods.InvokeVoidMethod("setHttpCacheEnable.(Z)V", args);
            }
        }

        public static unsafe bool HttpSessionEnable
        {
            [Register("isHttpSessionEnable", "()Z", "GetIsHttpSessionEnableHandler")]
            get { return _members.StaticMethods.InvokeBooleanMethod("isHttpSessionEnable.()Z", null); }
            [Register("setHttpSessionEnable", "(Z)V", "GetSetHttpSessionEnable_ZHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.StaticMethods.InvokeVoidMethod("setHttpSessionEnable.(Z)V", args);
            }
        }

        public static unsafe bool RemoteNetworkServiceEnable
        {
            [Register("isRemoteNetworkServiceEnable", "()Z", "GetIsRemoteNetworkServiceEnableHandler")]
            get { return _members.StaticMethods.InvokeBooleanMethod("isRemoteNetworkServiceEnable.()Z", null); }
            [Register("setRemoteNetworkServiceEnable", "(Z)V", "GetSetRemoteNetworkServiceEnable_ZHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.StaticMethods.InvokeVoidMethod("setRemoteNetworkServiceEnable.(Z)V", args);
            }
        }

        public static unsafe bool RequestDelayRetryForNoNetwork
        {
            [Register("isRequestDelayRetryForNoNetwork", "()Z", "GetIsRequestDelayRetryForNoNetworkHandler")]
            get { return _members.StaticMethods.InvokeBooleanMethod("isRequestDelayRetryForNoNetwork.()Z", null); }
            [Register("setRequestDelayRetryForNoNetwork", "(Z)V", "GetSetRequestDelayRetryForNoNetwork_ZHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.StaticMethods.InvokeVoidMethod("setRequestDelayRetryForNoNetwork.(Z)V", args);
            }
        }

        /// <summary>
        /// Same int pattern as BgForbidRequestThreshold; the value is passed through as-is, with no
        /// managed-side scaling or clamping.
        /// </summary>
        public static unsafe int RequestStatisticSampleRate
        {
            [Register("getRequestStatisticSampleRate", "()I", "GetGetRequestStatisticSampleRateHandler")]
            get { return _members.StaticMethods.InvokeInt32Method("getRequestStatisticSampleRate.()I", null); }
            [Register("setRequestStatisticSampleRate", "(I)V", "GetSetRequestStatisticSampleRate_IHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.StaticMethods.InvokeVoidMethod("setRequestStatisticSampleRate.(I)V", args);
            }
        }

        public static unsafe bool ResponseBufferEnable
        {
            [Register("isResponseBufferEnable", "()Z", "GetIsResponseBufferEnableHandler")]
            get { return _members.StaticMethods.InvokeBooleanMethod("isResponseBufferEnable.()Z", null); }
            [Register("setResponseBufferEnable", "(Z)V", "GetSetResponseBufferEnable_ZHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.StaticMethods.InvokeVoidMethod("setResponseBufferEnable.(Z)V", args);
            }
        }

        public static unsafe bool SSLEnabled
        {
            [Register("isSSLEnabled", "()Z", "GetIsSSLEnabledHandler")]
            get { return _members.StaticMethods.InvokeBooleanMethod("isSSLEnabled.()Z", null); }
            [Register("setSSLEnabled", "(Z)V", "GetSetSSLEnabled_ZHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.StaticMethods.InvokeVoidMethod("setSSLEnabled.(Z)V", args);
            }
        }

        /// <summary>
        /// An int handed straight to Java; its unit is whatever the Java setter assumes.
        /// </summary>
        public static unsafe int ServiceBindWaitTime
        {
            [Register("getServiceBindWaitTime", "()I", "GetGetServiceBindWaitTimeHandler")]
            get { return _members.StaticMethods.InvokeInt32Method("getServiceBindWaitTime.()I", null); }
            [Register("setServiceBindWaitTime", "(I)V", "GetSetServiceBindWaitTime_IHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.StaticMethods.InvokeVoidMethod("setServiceBindWaitTime.(I)V", args);
            }
        }

        public static unsafe bool SpdyEnabled
        {
            [Register("isSpdyEnabled", "()Z", "GetIsSpdyEnabledHandler")]
            get { return _members.StaticMethods.InvokeBooleanMethod("isSpdyEnabled.()Z", null); }
            [Register("setSpdyEnabled", "(Z)V", "GetSetSpdyEnabled_ZHandler")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.StaticMethods.InvokeVoidMethod("setSpdyEnabled.(Z)V", args);
            }
        }

        /// <summary>
        /// A one-way bool call with no matching getter in this binding, so its current state cannot
        /// be read back from here.
        /// </summary>
        [Register("enableNetworkSdkOptimizeTest", "(Z)V", "")]
        public static unsafe void EnableNetworkSdkOptimizeTest(bool p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            _members.StaticMethods.InvokeVoidMethod("enableNetworkSdkOptimizeTest.(Z)V", args);
        }

        /// <summary>
        /// Takes no arguments, so a null argument pointer is passed, matching the empty "()V"
        /// signature.
        /// </summary>
        [Register("init", "()V", "")]
        public static unsafe void Init()
        {
            _members.StaticMethods.InvokeVoidMethod("init.()V", null);
        }

        [Register("isRequestInMonitorList", "(Lanet/channel/statist/RequestStatistic;)Z", "")]
        public static unsafe bool IsRequestInMonitorList(global::Anet.Channel.Statist.RequestStatistic p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null wrapper becomes IntPtr.Zero, which Java receives as null; a non-null one
            // passes its underlying Java handle.
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            // The result is taken before the KeepAlive below so that the wrapper stays reachable
            // for the whole Java call.
            bool result = _members.StaticMethods.InvokeBooleanMethod("isRequestInMonitorList.(Lanet/channel/statist/RequestStatistic;)Z", args);
            // Without this, the managed wrapper could be collected and its handle released while
            // Java is still using the argument.
            GC.KeepAlive(p0);
            return result;
        }

        [Register("isUrlInDegradeList", "(Lanet/channel/util/HttpUrl;)Z", "")]
        public static unsafe bool IsUrlInDegradeList(global::Anet.Channel.Util.HttpUrl p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // Same null-to-zero handle conversion and keep-alive pattern as
            // IsRequestInMonitorList.
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            bool result = _members.StaticMethods.InvokeBooleanMethod("isUrlInDegradeList.(Lanet/channel/util/HttpUrl;)Z", args);
            GC.KeepAlive(p0);
            return result;
        }

        [Register("isUrlInWhiteList", "(Lanet/channel/util/HttpUrl;)Z", "")]
        public static unsafe bool IsUrlInWhiteList(global::Anet.Channel.Util.HttpUrl p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // Same handle and keep-alive pattern as IsUrlInDegradeList.
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            bool result = _members.StaticMethods.InvokeBooleanMethod("isUrlInWhiteList.(Lanet/channel/util/HttpUrl;)Z", args);
            GC.KeepAlive(p0);
            return result;
        }

        [Register("setAmdcPresetHosts", "(Ljava/lang/String;)V", "")]
        public static unsafe void SetAmdcPresetHosts(string p0)
        {
            // Copies the managed string into a new Java string held as a JNI local reference,
            // which this method owns and must release.
            IntPtr nativeValue = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeValue);
                _members.StaticMethods.InvokeVoidMethod("setAmdcPresetHosts.(Ljava/lang/String;)V", args);
            }
            finally
            {
                // Runs even if the Java call throws; repeated calls would otherwise pile up local
                // references in the current JNI frame.
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }

        /// <summary>
        /// "(J)V" takes a 64-bit Java long, so the full range of a C# long is passed without
        /// truncation.
        /// </summary>
        [Register("setCacheFlag", "(J)V", "")]
        public static unsafe void SetCacheFlag(long p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            _members.StaticMethods.InvokeVoidMethod("setCacheFlag.(J)V", args);
        }

        [Register("setDegradeRequestList", "(Ljava/lang/String;)V", "")]
        public static unsafe void SetDegradeRequestList(string p0)
        {
            // Same create, call, then delete-in-finally string pattern as SetAmdcPresetHosts.
            IntPtr nativeValue = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeValue);
                _members.StaticMethods.InvokeVoidMethod("setDegradeRequestList.(Ljava/lang/String;)V", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }

        /// <summary>
        /// A one-way bool setter; unlike the properties above, no getter is bound for it.
        /// </summary>
        [Register("setHttpsValidationEnabled", "(Z)V", "")]
        public static unsafe void SetHttpsValidationEnabled(bool p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0);
            _members.StaticMethods.InvokeVoidMethod("setHttpsValidationEnabled.(Z)V", args);
        }

        [Register("setMonitorRequestList", "(Ljava/lang/String;)V", "")]
        public static unsafe void SetMonitorRequestList(string p0)
        {
            // Same local-reference string pattern; the reference is released in the finally block
            // below.
            IntPtr nativeValue = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeValue);
                _members.StaticMethods.InvokeVoidMethod("setMonitorRequestList.(Ljava/lang/String;)V", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }

        [Register("setRemoteConfig", "(Lanetwork/channel/config/IRemoteConfig;)V", "")]
        public static unsafe void SetRemoteConfig(IRemoteConfig p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The interface is cast to Java.Lang.Object to get its handle, so a non-null
            // implementation that does not derive from Java.Lang.Object throws
            // InvalidCastException before Java is called, while null reaches Java as null.
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            _members.StaticMethods.InvokeVoidMethod("setRemoteConfig.(Lanetwork/channel/config/IRemoteConfig;)V", args);
            // Keeps the config object reachable until the Java call has returned.
            GC.KeepAlive(p0);
        }

        [Register("updateWhiteListMap", "(Ljava/lang/String;)V", "")]
        public static unsafe void UpdateWhiteListMap(string p0)
        {
            // Same local-reference string pattern as the other string setters; the reference is
            // deleted in the finally block.
            IntPtr nativeValue = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeValue);
                _members.StaticMethods.InvokeVoidMethod("updateWhiteListMap.(Ljava/lang/String;)V", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }
}
