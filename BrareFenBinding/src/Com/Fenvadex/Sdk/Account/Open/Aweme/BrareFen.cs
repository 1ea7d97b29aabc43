/*
 * Exposes constants from Java classes as C# constants, and lets managed code wrap or create
 * instances of those Java classes through JNI. Each outer class keeps one static JniPeerMembers
 * table keyed on its Java class name, and class_ref, JniPeerMembers, ThresholdClass and
 * ThresholdType all read from that table, so member lookups resolve against that Java type. The
 * public constructors create a Java object only when no handle is set yet. They allocate it, take
 * ownership of the returned reference, and then finish construction, in that order. The nested
 * abstract classes only group related constants. Each Obsolete *Consts subclass maps to the same
 * Java name as its base and fails to compile on any use.
 */
using Android.Runtime;
using Android.Views;
using Java.Interop;
using System;

namespace Com.Fenvadex.Sdk.Account.Open.Aweme
{
    // metadata.xml XPath class reference: path="/api/package[@name='com.fenvadex.sdk.account.open.aweme']/class[@name='BuildConfig']"
    [global::Android.Runtime.Register ("com/fenvadex/sdk/account/open/aweme/BuildConfig", DoNotGenerateAcw=true)]
    public sealed class BuildConfig : Java.Lang.Object
    {
        /// <summary>
        /// The Register attribute maps this C# name to the Java field name. C# inlines const values
        /// into every caller at build time, so changing a value here does not change assemblies
        /// that were already built against it.
        /// </summary>
        [global::Android.Runtime.Register ("APPLICATION_ID")]
        public const string ApplicationId = "com.fenvadex.sdk.account.open.aweme";

        [global::Android.Runtime.Register ("BUILD_TYPE")]
        public const string BuildType = "release";

        [global::Android.Runtime.Register ("DEBUG")]
        public const bool Debug = false;

        [global::Android.Runtime.Register ("FLAVOR")]
        public const string Flavor = "";

        [global::Android.Runtime.Register ("VERSION_CODE")]
        public const int VersionCode = 1;

        [global::Android.Runtime.Register ("VERSION_NAME")]
        public const string VersionName = "1.0";

        /// <summary>
        /// Shared by all members of BuildConfig. The JNI class name must match the Java class
        /// exactly, or every lookup through this table fails.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenvadex/sdk/account/open/aweme/BuildConfig", typeof (BuildConfig));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference instead of creating a new object. The transfer argument
        /// decides whether this wrapper takes over and later releases that reference.
        /// </summary>
        internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor is given a zero handle, so a non-zero handle here means one was
            // already attached, and creating a second Java object would orphan it.
            if (Handle != IntPtr.Zero)
                return;
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // This object takes ownership of the local reference from StartCreateInstance, so no
            // other code may delete it.
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            // Must run after SetHandle, because it completes construction against the handle just
            // stored in this object.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
    }

    // metadata.xml XPath class reference: path="/api/package[@name='com.fenvadex.sdk.account.open.aweme']/class[@name='DYOpenConstants']"
    [global::Android.Runtime.Register ("com/fenvadex/sdk/account/open/aweme/DYOpenConstants", DoNotGenerateAcw=true)]
    public class DYOpenConstants : Java.Lang.Object
    {
        /// <summary>
        /// The field name says MEDIA_MESSAGE while the value says IMAGE_MESSAGE, so code that
        /// compares keys must use the string value, not the name.
        /// </summary>
        [global::Android.Runtime.Register ("AWEME_EXTRA_MEDIA_MESSAGE_IMAGE_PATH")]
        public const string AwemeExtraMediaMessageImagePath = "AWEME_EXTRA_IMAGE_MESSAGE_PATH";

        [global::Android.Runtime.Register ("AWEME_EXTRA_MEDIA_MESSAGE_VIDEO_PATH")]
        public const string AwemeExtraMediaMessageVideoPath = "AWEME_EXTRA_VIDEO_MESSAGE_PATH";

        /// <summary>
        /// OpenSdkVersion and SupportDyVersion are both 0 here, and callers get that 0 inlined at
        /// build time.
        /// </summary>
        [global::Android.Runtime.Register ("OPEN_SDK_VERSION")]
        public const int OpenSdkVersion = 0;

        [global::Android.Runtime.Register ("SUPPORT_DY_VERSION")]
        public const int SupportDyVersion = 0;

        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenvadex/sdk/account/open/aweme/DYOpenConstants", typeof (DYOpenConstants));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Protected rather than internal, unlike BuildConfig, so DYOpenConstants can be subclassed
        /// and wrapped by derived types.
        /// </summary>
        protected DYOpenConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe DYOpenConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            // Passes the runtime type rather than DYOpenConstants, so that a derived managed type
            // is the one that gets created.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        // metadata.xml XPath class reference: path="/api/package[@name='com.fenvadex.sdk.account.open.aweme']/class[@name='DYOpenConstants.ErrorCode']"
        [global::Android.Runtime.Register ("com/fenvadex/sdk/account/open/aweme/DYOpenConstants$ErrorCode", DoNotGenerateAcw=true)]
        public abstract class ErrorCode : Java.Lang.Object {
            /// <summary>
            /// ErrOk is 0 and every failure code here is negative, from -1 to -5, so a result below
            /// 0 signals failure; for example, ErrUserCancel (-2) is below 0.
            /// </summary>
            [global::Android.Runtime.Register ("ERR_AUTH_DENIED")]
            public const int ErrAuthDenied = -4;

            [global::Android.Runtime.Register ("ERR_FAILED_COMMON")]
            public const int ErrFailedCommon = -1;

            [global::Android.Runtime.Register ("ERR_OK")]
            public const int ErrOk = 0;

            [global::Android.Runtime.Register ("ERR_SEND_FAIL")]
            public const int ErrSendFail = -3;

            [global::Android.Runtime.Register ("ERR_UNSUPPORT")]
            public const int ErrUnsupport = -5;

            [global::Android.Runtime.Register ("ERR_USER_CANCEL")]
            public const int ErrUserCancel = -2;

            /// <summary>
            /// The internal constructor keeps code outside this assembly from deriving from
            /// ErrorCode, and being abstract it is never instantiated, so only its constants are
            /// used.
            /// </summary>
            internal ErrorCode (){}
        }

        /// <summary>
        /// Registered under the same Java name as ErrorCode. Obsolete with error set to true turns
        /// any reference into a compile error, and the private constructor blocks subclassing.
        /// </summary>
        [global::Android.Runtime.Register ("com/fenvadex/sdk/account/open/aweme/DYOpenConstants$ErrorCode", DoNotGenerateAcw=true)]
        [System.Obsolete ("Use the 'ErrorCode' type. This type will be removed in a future release.", true)]
        public abstract class ErrorCodeConsts : ErrorCode {
            private ErrorCodeConsts () : base () {}
        }

        // metadata.xml XPath class reference: path="/api/package[@name='com.fenvadex.sdk.account.open.aweme']/class[@name='DYOpenConstants.ModeType']"
        [global::Android.Runtime.Register ("com/fenvadex/sdk/account/open/aweme/DYOpenConstants$ModeType", DoNotGenerateAcw=true)]
        public abstract class ModeType : Java.Lang.Object {
            /// <summary>
            /// The values run from 1 to 4, and each request value is one less than its response
            /// value: SendAuthRequest 1 pairs with SendAuthResponse 2, and ShareContentToDy 3 pairs
            /// with ShareContentToDyResp 4.
            /// </summary>
            [global::Android.Runtime.Register ("SEND_AUTH_REQUEST")]
            public const int SendAuthRequest = 1;

            [global::Android.Runtime.Register ("SEND_AUTH_RESPONSE")]
            public const int SendAuthResponse = 2;

            [global::Android.Runtime.Register ("SHARE_CONTENT_TO_DY")]
            public const int ShareContentToDy = 3;

            [global::Android.Runtime.Register ("SHARE_CONTENT_TO_DY_RESP")]
            public const int ShareContentToDyResp = 4;

            internal ModeType (){}
        }

        [global::Android.Runtime.Register ("com/fenvadex/sdk/account/open/aweme/DYOpenConstants$ModeType", DoNotGenerateAcw=true)]
        [System.Obsolete ("Use the 'ModeType' type. This type will be removed in a future release.", true)]
        public abstract class ModeTypeConsts : ModeType {
            private ModeTypeConsts () : base () {}
        }

        // metadata.xml XPath class reference: path="/api/package[@name='com.fenvadex.sdk.account.open.aweme']/class[@name='DYOpenConstants.Params']"
        [global::Android.Runtime.Register ("com/fenvadex/sdk/account/open/aweme/DYOpenConstants$Params", DoNotGenerateAcw=true)]
        public abstract class Params : Java.Lang.Object {
            /// <summary>
            /// Each key is a distinct string with a shared "_aweme_open_sdk_params_" prefix, so the
            /// keys cannot collide with one another.
            /// </summary>
            [global::Android.Runtime.Register ("CALLER_LOCAL_ENTRY")]
            public const string CallerLocalEntry = "_aweme_open_sdk_params_caller_local_entry";

            [global::Android.Runtime.Register ("CALLER_PKG")]
            public const string CallerPkg = "_aweme_open_sdk_params_caller_package";

            [global::Android.Runtime.Register ("CALLER_SDK_VERSION")]
            public const string CallerSdkVersion = "_aweme_open_sdk_params_caller_sdk_version";

            [global::Android.Runtime.Register ("CLIENT_KEY")]
            public const string ClientKey = "_aweme_open_sdk_params_client_key";

            /// <summary>
            /// Inside Params, this string constant hides the nested ErrorCode class of the same
            /// name, so code in this scope must write DYOpenConstants.ErrorCode to reach the error
            /// values.
            /// </summary>
            [global::Android.Runtime.Register ("ERROR_CODE")]
            public const string ErrorCode = "_aweme_open_sdk_params_error_code";

            [global::Android.Runtime.Register ("ERROR_MSG")]
            public const string ErrorMsg = "_aweme_open_sdk_params_error_msg";

            [global::Android.Runtime.Register ("EXTRA")]
            public const string Extra = "_aweme_open_sdk_params_extra";

            [global::Android.Runtime.Register ("SHARE_TARGET_SCENE")]
            public const string ShareTargetScene = "_aweme_open_sdk_params_target_scene";

            [global::Android.Runtime.Register ("STATE")]
            public const string State = "_aweme_open_sdk_params_state";

            /// <summary>
            /// Inside Params, this constant hides System.Type, so code added here must write
            /// System.Type to name the type.
            /// </summary>
            [global::Android.Runtime.Register ("TYPE")]
            public const string Type = "_aweme_open_sdk_params_type";

            internal Params (){}
        }

        [global::Android.Runtime.Register ("com/fenvadex/sdk/account/open/aweme/DYOpenConstants$Params", DoNotGenerateAcw=true)]
        [System.Obsolete ("Use the 'Params' type. This type will be removed in a future release.", true)]
        public abstract class ParamsConsts : Params {
            private ParamsConsts () : base () {}
        }

        // metadata.xml XPath class reference: path="/api/package[@name='com.fenvadex.sdk.account.open.aweme']/class[@name='DYOpenConstants.TargetSceneType']"
        [global::Android.Runtime.Register ("com/fenvadex/sdk/account/open/aweme/DYOpenConstants$TargetSceneType", DoNotGenerateAcw=true)]
        public abstract class TargetSceneType : Java.Lang.Object {
            /// <summary>
            /// The only scene constant, so 0 is the sole scene value defined here.
            /// </summary>
            [global::Android.Runtime.Register ("SHARE_DEFAULT_TYPE")]
            public const int ShareDefaultType = 0;

            internal TargetSceneType (){}
        }

        [global::Android.Runtime.Register ("com/fenvadex/sdk/account/open/aweme/DYOpenConstants$TargetSceneType", DoNotGenerateAcw=true)]
        [System.Obsolete ("Use the 'TargetSceneType' type. This type will be removed in a future release.", true)]
        public abstract class TargetSceneTypeConsts : TargetSceneType {
            private TargetSceneTypeConsts () : base () {}
        }
    }
}
