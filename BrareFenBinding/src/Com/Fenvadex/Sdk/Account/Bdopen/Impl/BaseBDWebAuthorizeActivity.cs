/*
 * Wraps a Java Activity base class, and its nested WebView client, so that C# code can subclass
 * it, implement its abstract hooks and call its Java methods. Calls into Java go through the
 * shared _members table: each method packs its arguments into a stack array of JNI values and
 * invokes the Java method by name and signature. Calls from Java come back through one lazily
 * cached delegate per overridable method, whose static n_ handler turns raw JNI handles into
 * managed wrappers and runs the C# member. Field properties read or write the Java instance fields
 * on every access and keep no managed copy. A constructor must create or adopt the Java object
 * first, because every member depends on Handle.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Fenvadex.Sdk.Account.Common.Api;
using Com.Fenvadex.Sdk.Account.Common.Model;

namespace Com.Fenvadex.Sdk.Account.Bdopen.Impl
{
    /// <summary>
    /// DoNotGenerateAcw means no Java callable wrapper is emitted for this type, because the Java
    /// class named here already exists. Managed subclasses still get their own wrappers, and Java
    /// reaches the n_ handlers below through those wrappers.
    /// </summary>
    [Register("com/fenvadex/sdk/account/bdopen/impl/BaseBDWebAuthorizeActivity", DoNotGenerateAcw = true)]
    public abstract class BaseBDWebAuthorizeActivity : global::Android.App.Activity, global::Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandler
    {
        /// <summary>
        /// This per-type JNI lookup table is keyed by the Java class name. It resolves and caches
        /// the method and field IDs that every member below uses. The class name and each name and
        /// signature string must match the Java class exactly, or the lookup fails at call time.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/fenvadex/sdk/account/bdopen/impl/BaseBDWebAuthorizeActivity", typeof(BaseBDWebAuthorizeActivity));

        #region AuthWebViewClient (In/Out)
        /// <summary>
        /// Binds a Java inner class whose public constructor takes the outer activity as its only
        /// argument. An instance is therefore either built around an activity or adopted from an
        /// existing Java object.
        /// </summary>
        [Register("com/fenvadex/sdk/account/bdopen/impl/BaseBDWebAuthorizeActivity$AuthWebViewClient", DoNotGenerateAcw = true)]
        public sealed class AuthWebViewClient : global::Android.Webkit.WebViewClient
        {
            /// <summary>
            /// The new modifier hides the inherited WebViewClient table, so that lookups here
            /// resolve against the nested Java class and not the base.
            /// </summary>
            internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/fenvadex/sdk/account/bdopen/impl/BaseBDWebAuthorizeActivity$AuthWebViewClient", typeof(AuthWebViewClient));

            /// <summary>
            /// Raw JNI handle of the nested Java class, read from the shared table instead of being
            /// looked up by name on each use.
            /// </summary>
            internal static IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Returning this type's own table makes the inherited members dispatch against the
            /// nested Java class.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// This is the Java class handle that the invoke helpers use when they choose between
            /// virtual and non-virtual calls on this wrapper.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// This is the managed type that those helpers compare with the running object's type.
            /// </summary>
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// The runtime uses this constructor to wrap a Java client that already exists.
            /// transfer says whether the wrapper takes over the given reference or leaves it with
            /// the caller.
            /// </summary>
            internal AuthWebViewClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <java-name>
            /// BaseBDWebAuthorizeActivity$AuthWebViewClient
            /// </java-name>
            [Register(".ctor", "(Lcom/fenvadex/sdk/account/bdopen/impl/BaseBDWebAuthorizeActivity;)V", "")]
            public unsafe AuthWebViewClient(BaseBDWebAuthorizeActivity __self) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // This is the JNI signature of the Java constructor, for example
                // "(Lcom/fenvadex/sdk/account/bdopen/impl/BaseBDWebAuthorizeActivity;)V". It is
                // built from the declaring type's registered JNI name, so it follows the Register
                // attribute on the outer class.
                string signature = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";)V";
                // A non-zero handle means the Java object already exists and the runtime is
                // attaching this managed peer to it. Creating a second Java object would orphan
                // the first, so the constructor returns here.
                if (Handle != IntPtr.Zero)
                    return;

                // Holds the single constructor argument. Because of stackalloc, the pointer is
                // valid only until this constructor returns.
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null outer activity is sent as a Java null (IntPtr.Zero) instead of failing
                // here. The cast to Java.Lang.Object reaches the wrapper's Handle.
                args[0] = new global::Java.Interop.JniArgumentValue(__self == null ? IntPtr.Zero : ((global::Java.Lang.Object)__self).Handle);
                // Allocates the Java object for the runtime type of this instance, resolves the
                // constructor by the signature built above, and returns a local reference.
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                // TransferLocalRef hands the local reference to this wrapper, which keeps its own
                // reference instead. This has to happen before FinishCreateInstance, so that the
                // constructor runs on the object this wrapper holds.
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the new object, using the same signature and
                // arguments that were used to allocate it.
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                // Keeps the outer activity wrapper reachable until this point, so it cannot be
                // collected while its raw handle sits in args during the JNI calls above.
                GC.KeepAlive(__self);
            }
        }
        #endregion

        #region Peer (In/Out)
        /// <summary>
        /// Raw JNI handle of the Java activity class, taken from the shared table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType are what the invoke helpers on _members consult. When
        /// the running object's managed type differs from ThresholdType, as it does for any C#
        /// subclass, methods are called non-virtually on this Java class.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// For a C# subclass, GetType() differs from the type returned here, and that difference
        /// turns on the non-virtual routing described above.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor when a Java object of this class needs a managed
        /// wrapper and has none, for example inside GetObject. Concrete subclasses need a matching
        /// constructor that chains here in order to be wrapped that way.
        /// </summary>
        protected BaseBDWebAuthorizeActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <java-name>
        /// BaseBDWebAuthorizeActivity
        /// </java-name>
        [Register(".ctor", "()V", "")]
        public unsafe BaseBDWebAuthorizeActivity() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When Android creates the activity itself, the Java object exists before this code
            // runs and Handle is already set. Only a managed new reaches the creation steps below.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() is passed instead of this class, so that a subclass's own Java class is
            // instantiated and its overridden hooks route back to C#. The ()V constructor takes no
            // arguments, so args is null.
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // Ownership of the local reference moves to this wrapper before the Java constructor
            // runs, in the same order as in the nested client's constructor.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            // Finishes construction by running the no-argument Java constructor on the object
            // allocated above.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
        #endregion

        #region Fields (In/Out)

        /// <java-name>
        /// isShowNetworkError
        /// </java-name>
        [Register("isShowNetworkError")]
        protected bool IsShowNetworkError
        {
            // Each read fetches the Java boolean field by its name and its JNI type descriptor Z.
            // A value that Java code has changed is therefore seen at once, because nothing is
            // cached on the managed side.
            get { return _members.InstanceFields.GetBooleanValue("isShowNetworkError.Z", this); }
            // Writes straight into the Java field, so Java code that reads the field afterwards
            // sees the new value.
            set { _members.InstanceFields.SetValue("isShowNetworkError.Z", this, value); }
        }

        /// <java-name>
        /// mAuthRequest
        /// </java-name>
        [Register("mAuthRequest")]
        protected global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request MAuthRequest
        {
            get
            {
                // The field read returns a local reference to the stored request, or a null
                // reference when the field holds nothing.
                var reference = _members.InstanceFields.GetObjectValue("mAuthRequest.Lcom/fenvadex/sdk/account/common/model/SendAuth$Request;", this);
                // TransferLocalRef lets GetObject take over and release that local reference. It
                // returns the live managed wrapper for the Java object if one exists, otherwise a
                // new one, and null for a null field.
                return global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // A new local reference is made for the value so it can be passed as a
                // JniObjectReference. A null value becomes a zero handle, which stores null in the
                // Java field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                // The store and the release are split across try and finally so that the release
                // below runs even when SetValue throws.
                try
                {
                    _members.InstanceFields.SetValue("mAuthRequest.Lcom/fenvadex/sdk/account/common/model/SendAuth$Request;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally
                {
                    // Releasing the local reference stops repeated writes from filling the
                    // thread's JNI local reference table. The Java field keeps its own reference
                    // to the object.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <java-name>
        /// mBaseErrorDialog
        /// </java-name>
        [Register("mBaseErrorDialog")]
        protected global::Android.App.AlertDialog MBaseErrorDialog
        {
            get
            {
                // Uses the same read pattern as MAuthRequest. The result is null when the Java
                // field holds no dialog.
                var reference = _members.InstanceFields.GetObjectValue("mBaseErrorDialog.Landroid/app/AlertDialog;", this);
                return global::Java.Lang.Object.GetObject<global::Android.App.AlertDialog>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Follows the same order as the request field: make a reference, store it, then
                // delete it in finally.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mBaseErrorDialog.Landroid/app/AlertDialog;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <java-name>
        /// mContainer
        /// </java-name>
        [Register("mContainer")]
        protected global::Android.Widget.RelativeLayout MContainer
        {
            get
            {
                var reference = _members.InstanceFields.GetObjectValue("mContainer.Landroid/widget/RelativeLayout;", this);
                // Wraps the container layout stored in the Java field. It is the same Java object,
                // not a copy, so changes to it show on screen.
                return global::Java.Lang.Object.GetObject<global::Android.Widget.RelativeLayout>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mContainer.Landroid/widget/RelativeLayout;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <java-name>
        /// mContentWebView
        /// </java-name>
        [Register("mContentWebView")]
        protected global::Android.Webkit.WebView MContentWebView
        {
            get
            {
                // Returns a wrapper over the WebView stored in the Java field. Calls on it act on
                // the same view that the Java code loads pages into.
                var reference = _members.InstanceFields.GetObjectValue("mContentWebView.Landroid/webkit/WebView;", this);
                return global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // A null value clears the Java field, and the reference is released afterwards as
                // with the other object fields.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mContentWebView.Landroid/webkit/WebView;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <java-name>
        /// mHasExecutingRequest
        /// </java-name>
        [Register("mHasExecutingRequest")]
        protected bool MHasExecutingRequest
        {
            // Read on every access, so a subclass that checks this flag sees whatever the Java
            // code last stored there.
            get { return _members.InstanceFields.GetBooleanValue("mHasExecutingRequest.Z", this); }
            set { _members.InstanceFields.SetValue("mHasExecutingRequest.Z", this, value); }
        }

        /// <java-name>
        /// mHeaderView
        /// </java-name>
        [Register("mHeaderView")]
        protected global::Android.Widget.RelativeLayout MHeaderView
        {
            get
            {
                var reference = _members.InstanceFields.GetObjectValue("mHeaderView.Landroid/widget/RelativeLayout;", this);
                // Wraps the header layout held by the Java field, or returns null when the field
                // is empty.
                return global::Java.Lang.Object.GetObject<global::Android.Widget.RelativeLayout>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mHeaderView.Landroid/widget/RelativeLayout;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <java-name>
        /// mLoadingLayout
        /// </java-name>
        [Register("mLoadingLayout")]
        protected global::Android.Widget.FrameLayout MLoadingLayout
        {
            get
            {
                var reference = _members.InstanceFields.GetObjectValue("mLoadingLayout.Landroid/widget/FrameLayout;", this);
                // Wraps the loading layout held by the Java field. The local reference is released
                // by GetObject.
                return global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mLoadingLayout.Landroid/widget/FrameLayout;", this, new global::Java.Interop.JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <java-name>
        /// mStatusDestroyed
        /// </java-name>
        [Register("mStatusDestroyed")]
        protected bool MStatusDestroyed
        {
            // Like the other boolean fields, this reads the Java value directly each time. Caching
            // the result in C# would miss later changes made by Java.
            get { return _members.InstanceFields.GetBooleanValue("mStatusDestroyed.Z", this); }
            set { _members.InstanceFields.SetValue("mStatusDestroyed.Z", this, value); }
        }
        #endregion

        #region Properties (In/Out)

        /// <summary>
        /// Delegate for the getAuthPath callback. It is created on the first request and then kept
        /// in this static for the life of the process.
        /// </summary>
        static Delegate cb_getAuthPath;
        /// <summary>
        /// This connector is named in the Register attribute on AuthPath. While native methods are
        /// registered for a managed subclass's Java class, the runtime calls it, and Java invokes
        /// the delegate it returns for getAuthPath.
        /// </summary>
        static Delegate GetGetAuthPathHandler()
        {
            // CreateDelegate wraps n_GetAuthPath so that a managed exception from the override is
            // dealt with at the JNI boundary instead of unwinding through Java frames. The cast
            // fixes the shape: environment, receiver, returned object handle.
            if (cb_getAuthPath == null)
                cb_getAuthPath = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAuthPath);
            return cb_getAuthPath;
        }

        /// <summary>
        /// Entry point when Java calls getAuthPath on a managed subclass. jnienv is the JNI
        /// environment and native__this is the Java receiver.
        /// </summary>
        static IntPtr n_GetAuthPath(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the receiver reference belongs to the JNI call frame.
            // The lookup returns the managed subclass instance that is bound to that Java object.
            var self = global::Java.Lang.Object.GetObject<BaseBDWebAuthorizeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString creates a Java string as a local reference, which JNI passes back to the
            // Java caller as the return value.
            return JNIEnv.NewString(self.AuthPath);
        }

        /// <java-name>
        /// getAuthPath
        /// </java-name>
        protected abstract string AuthPath
        {
            // There is no managed body here. A subclass must supply the path, and Java reaches
            // that override through the connector named in this attribute.
            [Register("getAuthPath", "()Ljava/lang/String;", "GetGetAuthPathHandler")]
            get;
        }

        static Delegate cb_getDomain;
        static Delegate GetGetDomainHandler()
        {
            if (cb_getDomain == null)
                cb_getDomain = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetDomain);
            return cb_getDomain;
        }

        static IntPtr n_GetDomain(IntPtr jnienv, IntPtr native__this)
        {
            // Follows the same path as n_GetAuthPath: borrow the receiver, call the C# Domain
            // override, and return the string as a new Java string.
            var self = global::Java.Lang.Object.GetObject<BaseBDWebAuthorizeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.Domain);
        }

        /// <java-name>
        /// getDomain
        /// </java-name>
        protected abstract string Domain
        {
            // This is abstract, so every concrete subclass has to provide the domain that Java
            // asks for here.
            [Register("getDomain", "()Ljava/lang/String;", "GetGetDomainHandler")]
            get;
        }

        static Delegate cb_getHost;
        static Delegate GetGetHostHandler()
        {
            if (cb_getHost == null)
                cb_getHost = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetHost);
            return cb_getHost;
        }

        static IntPtr n_GetHost(IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the managed subclass for the host callback the same way the other string
            // getters do.
            var self = global::Java.Lang.Object.GetObject<BaseBDWebAuthorizeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.Host);
        }

        /// <java-name>
        /// getHost
        /// </java-name>
        protected abstract string Host
        {
            // The subclass supplies the host, and Java fetches it through GetGetHostHandler.
            [Register("getHost", "()Ljava/lang/String;", "GetGetHostHandler")]
            get;
        }

        static Delegate cb_isNetworkAvailable;
        static Delegate GetIsNetworkAvailableHandler()
        {
            if (cb_isNetworkAvailable == null)
                cb_isNetworkAvailable = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsNetworkAvailable);
            return cb_isNetworkAvailable;
        }

        /// <summary>
        /// The bool is returned directly as a JNI boolean, so unlike the string getters no handle
        /// has to be created.
        /// </summary>
        static bool n_IsNetworkAvailable(IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<BaseBDWebAuthorizeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.IsNetworkAvailable;
        }

        /// <java-name>
        /// isNetworkAvailable
        /// </java-name>
        protected abstract bool IsNetworkAvailable
        {
            // The subclass decides whether the network is available, and Java reads the answer
            // through the handler above.
            [Register("isNetworkAvailable", "()Z", "GetIsNetworkAvailableHandler")]
            get;
        }
        #endregion

        #region Methods (In/Out)

        static Delegate cb_cancelLoad_Landroid_webkit_SslErrorHandler_;
        static Delegate GetCancelLoad_Landroid_webkit_SslErrorHandler_Handler()
        {
            // Created once, on first use, like the other callback delegates. The Action shape
            // matches a void Java method that takes one object argument.
            if (cb_cancelLoad_Landroid_webkit_SslErrorHandler_ == null)
                cb_cancelLoad_Landroid_webkit_SslErrorHandler_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_CancelLoad_Landroid_webkit_SslErrorHandler_);
            return cb_cancelLoad_Landroid_webkit_SslErrorHandler_;
        }

        /// <summary>
        /// Runs when Java calls cancelLoad on a managed subclass. Both the receiver and the handler
        /// are borrowed from the caller, hence DoNotTransfer.
        /// </summary>
        static void n_CancelLoad_Landroid_webkit_SslErrorHandler_(IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
        {
            var self = global::Java.Lang.Object.GetObject<BaseBDWebAuthorizeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A zero handle from Java gives a null handler wrapper instead of an error.
            var handler = global::Java.Lang.Object.GetObject<global::Android.Webkit.SslErrorHandler>(native_handler, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch here reaches a C# override if the subclass has one. Otherwise it
            // reaches CancelLoad below, which calls back into the Java implementation.
            self.CancelLoad(handler);
        }

        /// <java-name>
        /// cancelLoad
        /// </java-name>
        [Register("cancelLoad", "(Landroid/webkit/SslErrorHandler;)V", "GetCancelLoad_Landroid_webkit_SslErrorHandler_Handler")]
        protected virtual unsafe void CancelLoad(global::Android.Webkit.SslErrorHandler handler)
        {
            // A single argument slot, valid only for the duration of this call.
            global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // A null handler is sent to Java as null.
            args[0] = new global::Java.Interop.JniArgumentValue(handler == null ? IntPtr.Zero : ((global::Java.Lang.Object)handler).Handle);
            // On a managed subclass, _members calls this class's Java cancelLoad non-virtually.
            // Because of that, a C# override that calls base.CancelLoad reaches the Java code
            // instead of re-entering itself through the subclass's Java class.
            _members.InstanceMethods.InvokeVirtualVoidMethod("cancelLoad.(Landroid/webkit/SslErrorHandler;)V", this, args);
        }

        static Delegate cb_errorCode2Message_I;
        static Delegate GetErrorCode2Message_IHandler()
        {
            if (cb_errorCode2Message_I == null)
                cb_errorCode2Message_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_ErrorCode2Message_I);
            return cb_errorCode2Message_I;
        }

        /// <summary>
        /// p0 is the Java int, passed through unchanged.
        /// </summary>
        static IntPtr n_ErrorCode2Message_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var self = global::Java.Lang.Object.GetObject<BaseBDWebAuthorizeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The message returned by the subclass becomes a new Java string for the caller.
            return JNIEnv.NewString(self.ErrorCode2Message(p0));
        }

        /// <java-name>
        /// errorCode2Message
        /// </java-name>
        [Register("errorCode2Message", "(I)Ljava/lang/String;", "GetErrorCode2Message_IHandler")]
        protected abstract string ErrorCode2Message(int p0);

        static Delegate cb_getHeaderView_Landroid_view_ViewGroup_;
        static Delegate GetGetHeaderView_Landroid_view_ViewGroup_Handler()
        {
            if (cb_getHeaderView_Landroid_view_ViewGroup_ == null)
                cb_getHeaderView_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetHeaderView_Landroid_view_ViewGroup_);
            return cb_getHeaderView_Landroid_view_ViewGroup_;
        }

        /// <summary>
        /// Java passes in root, the parent group that the header is meant for.
        /// </summary>
        static IntPtr n_GetHeaderView_Landroid_view_ViewGroup_(IntPtr jnienv, IntPtr native__this, IntPtr native_root)
        {
            var self = global::Java.Lang.Object.GetObject<BaseBDWebAuthorizeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var root = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup>(native_root, JniHandleOwnership.DoNotTransfer);
            // The View returned by the C# member goes back to Java as a new local reference, which
            // JNI releases once the Java caller has received it.
            return JNIEnv.ToLocalJniHandle(self.GetHeaderView(root));
        }

        /// <java-name>
        /// getHeaderView
        /// </java-name>
        [Register("getHeaderView", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetHeaderView_Landroid_view_ViewGroup_Handler")]
        protected virtual unsafe global::Android.Views.View GetHeaderView(global::Android.Views.ViewGroup root)
        {
            global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // A null root is passed to Java as null.
            args[0] = new global::Java.Interop.JniArgumentValue(root == null ? IntPtr.Zero : ((global::Java.Lang.Object)root).Handle);
            // Returns a local reference to the header view produced by the Java implementation.
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getHeaderView.(Landroid/view/ViewGroup;)Landroid/view/View;", this, args);
            // The wrapper takes over that local reference. A null view from Java comes back as
            // null.
            return global::Java.Lang.Object.GetObject<global::Android.Views.View>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_getLoadingView_Landroid_view_ViewGroup_;
        static Delegate GetGetLoadingView_Landroid_view_ViewGroup_Handler()
        {
            if (cb_getLoadingView_Landroid_view_ViewGroup_ == null)
                cb_getLoadingView_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetLoadingView_Landroid_view_ViewGroup_);
            return cb_getLoadingView_Landroid_view_ViewGroup_;
        }

        static IntPtr n_GetLoadingView_Landroid_view_ViewGroup_(IntPtr jnienv, IntPtr native__this, IntPtr native_root)
        {
            var self = global::Java.Lang.Object.GetObject<BaseBDWebAuthorizeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var root = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup>(native_root, JniHandleOwnership.DoNotTransfer);
            // Returns the loading view from the C# override to Java in the same way as the header
            // view.
            return JNIEnv.ToLocalJniHandle(self.GetLoadingView(root));
        }

        /// <java-name>
        /// getLoadingView
        /// </java-name>
        [Register("getLoadingView", "(Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetLoadingView_Landroid_view_ViewGroup_Handler")]
        protected virtual unsafe global::Android.Views.View GetLoadingView(global::Android.Views.ViewGroup root)
        {
            global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
            args[0] = new global::Java.Interop.JniArgumentValue(root == null ? IntPtr.Zero : ((global::Java.Lang.Object)root).Handle);
            // The Java implementation builds or returns the loading view for root. Its local
            // reference is wrapped and released on the next line.
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getLoadingView.(Landroid/view/ViewGroup;)Landroid/view/View;", this, args);
            return global::Java.Lang.Object.GetObject<global::Android.Views.View>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_handleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_;
        static Delegate GetHandleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_Handler()
        {
            if (cb_handleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ == null)
                cb_handleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>)n_HandleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_);
            return cb_handleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_;
        }

        /// <summary>
        /// Connects Java's handleIntent to the abstract C# member. p0 is the incoming intent and p1
        /// is the event handler, and both are borrowed references.
        /// </summary>
        static bool n_HandleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var self = global::Java.Lang.Object.GetObject<BaseBDWebAuthorizeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent>(native_p0, JniHandleOwnership.DoNotTransfer);
            var handler = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandler>(native_p1, JniHandleOwnership.DoNotTransfer);
            // The bool returned by the subclass is passed back to Java unchanged as the result of
            // handleIntent.
            return self.HandleIntent(intent, handler);
        }

        /// <java-name>
        /// handleIntent
        /// </java-name>
        [Register("handleIntent", "(Landroid/content/Intent;Lcom/fenvadex/sdk/account/common/api/BDApiEventHandler;)Z", "GetHandleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_Handler")]
        protected abstract bool HandleIntent(global::Android.Content.Intent p0, global::Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandler p1);

        static Delegate cb_handleLoadingTimeout;
        static Delegate GetHandleLoadingTimeoutHandler()
        {
            if (cb_handleLoadingTimeout == null)
                cb_handleLoadingTimeout = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_HandleLoadingTimeout);
            return cb_handleLoadingTimeout;
        }

        /// <summary>
        /// Runs when Java fires handleLoadingTimeout on a managed subclass, with no arguments to
        /// unpack.
        /// </summary>
        static void n_HandleLoadingTimeout(IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<BaseBDWebAuthorizeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.HandleLoadingTimeout();
        }

        /// <java-name>
        /// handleLoadingTimeout
        /// </java-name>
        [Register("handleLoadingTimeout", "()V", "GetHandleLoadingTimeoutHandler")]
        protected virtual unsafe void HandleLoadingTimeout()
        {
            // No arguments are passed, so args is null. Whether the call goes to Java or to an
            // override follows the same rule as in CancelLoad.
            _members.InstanceMethods.InvokeVirtualVoidMethod("handleLoadingTimeout.()V", this, null);
        }

        /// <java-name>
        /// handleRequestIntent
        /// </java-name>
        [Register("handleRequestIntent", "()V", "")]
        public unsafe void HandleRequestIntent()
        {
            // The empty connector in Register gives Java no route to C# for this method.
            // InvokeNonvirtualVoidMethod runs the handleRequestIntent declared by this Java class,
            // never an override in a Java subclass.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("handleRequestIntent.()V", this, null);
        }

        static Delegate cb_initActions;
        static Delegate GetInitActionsHandler()
        {
            if (cb_initActions == null)
                cb_initActions = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_InitActions);
            return cb_initActions;
        }

        static void n_InitActions(IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<BaseBDWebAuthorizeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the C# override of InitActions, or else to the base method, which
            // calls back into Java.
            self.InitActions();
        }

        /// <java-name>
        /// initActions
        /// </java-name>
        [Register("initActions", "()V", "GetInitActionsHandler")]
        protected virtual unsafe void InitActions()
        {
            // Base behaviour: runs the Java initActions of this class.
            _members.InstanceMethods.InvokeVirtualVoidMethod("initActions.()V", this, null);
        }

        static Delegate cb_onCancel_I;
        static Delegate GetOnCancel_IHandler()
        {
            if (cb_onCancel_I == null)
                cb_onCancel_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_OnCancel_I);
            return cb_onCancel_I;
        }

        /// <summary>
        /// errCode arrives as a plain JNI int, so no reference handling is needed.
        /// </summary>
        static void n_OnCancel_I(IntPtr jnienv, IntPtr native__this, int errCode)
        {
            var self = global::Java.Lang.Object.GetObject<BaseBDWebAuthorizeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.OnCancel(errCode);
        }

        /// <java-name>
        /// onCancel
        /// </java-name>
        [Register("onCancel", "(I)V", "GetOnCancel_IHandler")]
        protected virtual unsafe void OnCancel(int errCode)
        {
            global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // The int is copied into the argument slot by value.
            args[0] = new global::Java.Interop.JniArgumentValue(errCode);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onCancel.(I)V", this, args);
        }

        static Delegate cb_onErrorIntent_Landroid_content_Intent_;
        static Delegate GetOnErrorIntent_Landroid_content_Intent_Handler()
        {
            if (cb_onErrorIntent_Landroid_content_Intent_ == null)
                cb_onErrorIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnErrorIntent_Landroid_content_Intent_);
            return cb_onErrorIntent_Landroid_content_Intent_;
        }

        static void n_OnErrorIntent_Landroid_content_Intent_(IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
        {
            // Runs when Java delivers an error intent to a managed subclass. The intent reference
            // is borrowed for the duration of the call.
            var self = global::Java.Lang.Object.GetObject<BaseBDWebAuthorizeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent>(native_intent, JniHandleOwnership.DoNotTransfer);
            self.OnErrorIntent(intent);
        }

        /// <java-name>
        /// onErrorIntent
        /// </java-name>
        [Register("onErrorIntent", "(Landroid/content/Intent;)V", "GetOnErrorIntent_Landroid_content_Intent_Handler")]
        public virtual unsafe void OnErrorIntent(global::Android.Content.Intent intent)
        {
            global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // A null intent reaches the Java onErrorIntent as null.
            args[0] = new global::Java.Interop.JniArgumentValue(intent == null ? IntPtr.Zero : ((global::Java.Lang.Object)intent).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onErrorIntent.(Landroid/content/Intent;)V", this, args);
        }

        static Delegate cb_onReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_;
        static Delegate GetOnReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_Handler()
        {
            if (cb_onReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_ == null)
                cb_onReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_);
            return cb_onReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_;
        }

        static void n_OnReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_(IntPtr jnienv, IntPtr native__this, IntPtr native_req)
        {
            // Part of the event-handler interface. Java calls onReq through this handler when the
            // activity is a managed subclass.
            var self = global::Java.Lang.Object.GetObject<BaseBDWebAuthorizeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var req = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.BaseReq>(native_req, JniHandleOwnership.DoNotTransfer);
            self.OnReq(req);
        }

        /// <java-name>
        /// onReq
        /// </java-name>
        [Register("onReq", "(Lcom/fenvadex/sdk/account/common/model/BaseReq;)V", "GetOnReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_Handler")]
        public virtual unsafe void OnReq(global::Com.Fenvadex.Sdk.Account.Common.Model.BaseReq req)
        {
            global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // Handle is read from req directly. A null request is passed to Java as null.
            args[0] = new global::Java.Interop.JniArgumentValue(req == null ? IntPtr.Zero : req.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onReq.(Lcom/fenvadex/sdk/account/common/model/BaseReq;)V", this, args);
        }

        static Delegate cb_onResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_;
        static Delegate GetOnResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_Handler()
        {
            if (cb_onResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_ == null)
                cb_onResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_);
            return cb_onResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_;
        }

        static void n_OnResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_(IntPtr jnienv, IntPtr native__this, IntPtr native_resp)
        {
            // Java reaches the C# OnResp override through this handler with the response object it
            // received.
            var self = global::Java.Lang.Object.GetObject<BaseBDWebAuthorizeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var resp = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp>(native_resp, JniHandleOwnership.DoNotTransfer);
            self.OnResp(resp);
        }

        /// <java-name>
        /// onResp
        /// </java-name>
        [Register("onResp", "(Lcom/fenvadex/sdk/account/common/model/BaseResp;)V", "GetOnResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_Handler")]
        public virtual unsafe void OnResp(global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp resp)
        {
            global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // A null response is sent to Java as null instead of throwing.
            args[0] = new global::Java.Interop.JniArgumentValue(resp == null ? IntPtr.Zero : resp.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onResp.(Lcom/fenvadex/sdk/account/common/model/BaseResp;)V", this, args);
        }

        static Delegate cb_proceedLoad_Landroid_webkit_SslErrorHandler_;
        static Delegate GetProceedLoad_Landroid_webkit_SslErrorHandler_Handler()
        {
            if (cb_proceedLoad_Landroid_webkit_SslErrorHandler_ == null)
                cb_proceedLoad_Landroid_webkit_SslErrorHandler_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_ProceedLoad_Landroid_webkit_SslErrorHandler_);
            return cb_proceedLoad_Landroid_webkit_SslErrorHandler_;
        }

        static void n_ProceedLoad_Landroid_webkit_SslErrorHandler_(IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
        {
            // Runs when Java calls proceedLoad on a managed subclass, with the WebView SSL error
            // callback as its argument.
            var self = global::Java.Lang.Object.GetObject<BaseBDWebAuthorizeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var handler = global::Java.Lang.Object.GetObject<global::Android.Webkit.SslErrorHandler>(native_handler, JniHandleOwnership.DoNotTransfer);
            self.ProceedLoad(handler);
        }

        /// <java-name>
        /// proceedLoad
        /// </java-name>
        [Register("proceedLoad", "(Landroid/webkit/SslErrorHandler;)V", "GetProceedLoad_Landroid_webkit_SslErrorHandler_Handler")]
        protected virtual unsafe void ProceedLoad(global::Android.Webkit.SslErrorHandler handler)
        {
            global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // As in CancelLoad, the handler's Java object is passed through, or null when there is
            // no handler.
            args[0] = new global::Java.Interop.JniArgumentValue(handler == null ? IntPtr.Zero : ((global::Java.Lang.Object)handler).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("proceedLoad.(Landroid/webkit/SslErrorHandler;)V", this, args);
        }

        static Delegate cb_sendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_;
        static Delegate GetSendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_Handler()
        {
            if (cb_sendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_ == null)
                cb_sendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_SendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_);
            return cb_sendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_;
        }

        /// <summary>
        /// Unpacks the auth request and the response that Java passed in and hands both to the
        /// abstract member. Neither reference is owned here.
        /// </summary>
        static void n_SendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var self = global::Java.Lang.Object.GetObject<BaseBDWebAuthorizeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var request = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request>(native_p0, JniHandleOwnership.DoNotTransfer);
            var response = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp>(native_p1, JniHandleOwnership.DoNotTransfer);
            // The subclass's SendInnerResponse receives the wrappers. Java gets no return value.
            self.SendInnerResponse(request, response);
        }

        /// <java-name>
        /// sendInnerResponse
        /// </java-name>
        [Register("sendInnerResponse", "(Lcom/fenvadex/sdk/account/common/model/SendAuth$Request;Lcom/fenvadex/sdk/account/common/model/BaseResp;)V", "GetSendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_Handler")]
        protected abstract void SendInnerResponse(global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request p0, global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp p1);

        static Delegate cb_setContainerViewBgColor;
        static Delegate GetSetContainerViewBgColorHandler()
        {
            if (cb_setContainerViewBgColor == null)
                cb_setContainerViewBgColor = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_SetContainerViewBgColor);
            return cb_setContainerViewBgColor;
        }

        static void n_SetContainerViewBgColor(IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<BaseBDWebAuthorizeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the subclass's background-colour hook, or the base method, which forwards to
            // Java.
            self.SetContainerViewBgColor();
        }

        /// <java-name>
        /// setContainerViewBgColor
        /// </java-name>
        [Register("setContainerViewBgColor", "()V", "GetSetContainerViewBgColorHandler")]
        protected virtual unsafe void SetContainerViewBgColor()
        {
            // Runs this class's Java setContainerViewBgColor, applying the routing rule described
            // at CancelLoad.
            _members.InstanceMethods.InvokeVirtualVoidMethod("setContainerViewBgColor.()V", this, null);
        }

        static Delegate cb_showNetworkErrorDialog_I;
        static Delegate GetShowNetworkErrorDialog_IHandler()
        {
            if (cb_showNetworkErrorDialog_I == null)
                cb_showNetworkErrorDialog_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_ShowNetworkErrorDialog_I);
            return cb_showNetworkErrorDialog_I;
        }

        static void n_ShowNetworkErrorDialog_I(IntPtr jnienv, IntPtr native__this, int errCode)
        {
            var self = global::Java.Lang.Object.GetObject<BaseBDWebAuthorizeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the Java error code to ShowNetworkErrorDialog on the managed subclass.
            self.ShowNetworkErrorDialog(errCode);
        }

        /// <java-name>
        /// showNetworkErrorDialog
        /// </java-name>
        [Register("showNetworkErrorDialog", "(I)V", "GetShowNetworkErrorDialog_IHandler")]
        protected virtual unsafe void ShowNetworkErrorDialog(int errCode)
        {
            global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // The error code travels to Java as an int argument.
            args[0] = new global::Java.Interop.JniArgumentValue(errCode);
            _members.InstanceMethods.InvokeVirtualVoidMethod("showNetworkErrorDialog.(I)V", this, args);
        }

        static Delegate cb_showSslErrorDialog_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_;
        static Delegate GetShowSslErrorDialog_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Handler()
        {
            if (cb_showSslErrorDialog_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_ == null)
                cb_showSslErrorDialog_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_ShowSslErrorDialog_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_);
            return cb_showSslErrorDialog_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_;
        }

        static void n_ShowSslErrorDialog_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_(IntPtr jnienv, IntPtr native__this, IntPtr native_handler, IntPtr native_error)
        {
            var self = global::Java.Lang.Object.GetObject<BaseBDWebAuthorizeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The SSL error callback and the error details arrive as separate borrowed references
            // and are wrapped one at a time.
            var handler = global::Java.Lang.Object.GetObject<global::Android.Webkit.SslErrorHandler>(native_handler, JniHandleOwnership.DoNotTransfer);
            var error = global::Java.Lang.Object.GetObject<global::Android.Net.Http.SslError>(native_error, JniHandleOwnership.DoNotTransfer);
            self.ShowSslErrorDialog(handler, error);
        }

        /// <java-name>
        /// showSslErrorDialog
        /// </java-name>
        [Register("showSslErrorDialog", "(Landroid/webkit/SslErrorHandler;Landroid/net/http/SslError;)V", "GetShowSslErrorDialog_Landroid_webkit_SslErrorHandler_Landroid_net_http_SslError_Handler")]
        protected virtual unsafe void ShowSslErrorDialog(global::Android.Webkit.SslErrorHandler handler, global::Android.Net.Http.SslError error)
        {
            // Two slots, filled in the order of the Java signature, because JNI maps arguments to
            // parameters by position.
            global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
            args[0] = new global::Java.Interop.JniArgumentValue(handler == null ? IntPtr.Zero : ((global::Java.Lang.Object)handler).Handle);
            // A null error is passed as a Java null, just like a null handler.
            args[1] = new global::Java.Interop.JniArgumentValue(error == null ? IntPtr.Zero : ((global::Java.Lang.Object)error).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("showSslErrorDialog.(Landroid/webkit/SslErrorHandler;Landroid/net/http/SslError;)V", this, args);
        }

        static Delegate cb_startLoading;
        static Delegate GetStartLoadingHandler()
        {
            if (cb_startLoading == null)
                cb_startLoading = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_StartLoading);
            return cb_startLoading;
        }

        static void n_StartLoading(IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<BaseBDWebAuthorizeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Routes Java's startLoading to the C# override or to the base method.
            self.StartLoading();
        }

        /// <java-name>
        /// startLoading
        /// </java-name>
        [Register("startLoading", "()V", "GetStartLoadingHandler")]
        protected virtual unsafe void StartLoading()
        {
            // Runs this class's Java startLoading.
            _members.InstanceMethods.InvokeVirtualVoidMethod("startLoading.()V", this, null);
        }

        static Delegate cb_stopLoading;
        static Delegate GetStopLoadingHandler()
        {
            if (cb_stopLoading == null)
                cb_stopLoading = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_StopLoading);
            return cb_stopLoading;
        }

        static void n_StopLoading(IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<BaseBDWebAuthorizeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Routes Java's stopLoading to the C# override or to the base method.
            self.StopLoading();
        }

        /// <java-name>
        /// stopLoading
        /// </java-name>
        [Register("stopLoading", "()V", "GetStopLoadingHandler")]
        protected virtual unsafe void StopLoading()
        {
            // Runs this class's Java stopLoading, with no arguments to marshal.
            _members.InstanceMethods.InvokeVirtualVoidMethod("stopLoading.()V", this, null);
        }
        #endregion
    }
}
