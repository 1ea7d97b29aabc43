/*
 * Wraps the Java class org/android/agoo/common/MsgDO so managed code can create instances, read
 * and write its public fields as properties, and call or override its getMsgInfo method. Every
 * field and method lookup goes through the single static _members cache, keyed by "name.signature"
 * strings that must match the Java declarations exactly. Reference-typed fields hand back a local
 * JNI reference, which the getter turns into a managed string and releases. String setters create
 * a temporary local reference, store it and delete it in a finally block. Calls from Java to
 * getMsgInfo reach managed overrides through n_GetMsgInfo, whose delegate GetGetMsgInfoHandler
 * builds once and caches.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Org.Android.Agoo;
using Org.Android.Agoo.Common;

namespace Org.Android.Agoo.Common
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']"
    [global::Android.Runtime.Register("org/android/agoo/common/MsgDO", DoNotGenerateAcw = true)]
    public class MsgDO : global::Java.Lang.Object
    {
        /// <summary>
        /// One shared member cache for the class, tied to both the Java class name and this managed
        /// type; a wrong name or signature string in any accessor below fails only at run time,
        /// when the lookup runs.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("org/android/agoo/common/MsgDO", typeof(MsgDO));

        /// <summary>
        /// Holds the marshaling delegate for getMsgInfo once it is built; keeping it in a static
        /// field keeps it reachable while the runtime may still call through it.
        /// </summary>
        static Delegate cb_getMsgInfo;

        /// <summary>
        /// JNI handle of the Java class itself, taken from the same cache that ThresholdClass
        /// reads.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object this class's member cache, so inherited calls resolve
        /// against MsgDO rather than java/lang/Object.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Class handle that lets the base type compare an instance's Java class against MsgDO
        /// itself.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Written with global:: because inside this class the simple name Type resolves to the
        /// Type string property declared below.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over the given
        /// reference or leaves it with the caller.
        /// </summary>
        protected MsgDO(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/constructor[@name='MsgDO' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe MsgDO() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the managed peer is being built for a Java object that
            // exists, so creating a second Java object must be skipped.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() rather than typeof(MsgDO) lets a managed subclass get a Java
            // object of its own registered class, not plain MsgDO.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle must be attached before FinishCreateInstance runs the Java constructor,
            // so that any callbacks made during construction find this managed peer.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='agooFlag']"
        [global::Android.Runtime.Register("agooFlag")]
        public bool AgooFlag
        {
            get
            {
                // "Z" is the JNI type code for boolean, so the field is read as a primitive and
                // there is no reference to release.
                return _members.InstanceFields.GetBooleanValue("agooFlag.Z", this);
            }
            set
            {
                _members.InstanceFields.SetValue("agooFlag.Z", this, value);
            }
        }

        /// <summary>
        /// Named as the connector in the Register attribute on MsgInfo; the runtime calls it when a
        /// managed subclass overrides MsgInfo and native methods need binding.
        /// </summary>
        static Delegate GetGetMsgInfoHandler()
        {
            // There is no lock here, so concurrent first calls may each build a delegate;
            // whichever is written last stays cached.
            if (cb_getMsgInfo == null)
                cb_getMsgInfo = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetMsgInfo);
            return cb_getMsgInfo;
        }

        /// <summary>
        /// Entry point when Java calls getMsgInfo on an object whose managed peer overrides it;
        /// native__this is borrowed from the caller, hence DoNotTransfer.
        /// </summary>
        static IntPtr n_GetMsgInfo(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<MsgDO>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calling the virtual MsgInfo runs the managed override, and the new local string
            // reference becomes the return value that Java receives.
            return JNIEnv.NewString(__this.MsgInfo);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/method[@name='getMsgInfo' and count(parameter)=0]"
        public virtual unsafe string MsgInfo
        {
            // Binds the Java name and signature "()Ljava/lang/String;" to the handler factory, so
            // overriding this getter in C# also overrides it for Java callers.
            [Register("getMsgInfo", "()Ljava/lang/String;", "GetGetMsgInfoHandler")]
            get
            {
                // Invokes the method virtually on the Java side; GetString with TransferLocalRef
                // turns the returned local reference into a managed string and frees it, giving
                // null when Java returns null.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getMsgInfo.()Ljava/lang/String;", this, null)
                    .Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='body']"
        [global::Android.Runtime.Register("body")]
        public string Body
        {
            get
            {
                // GetObjectValue yields a local reference to the field's current value; GetString
                // copies its characters into a managed string and frees the reference, so a null
                // field reads as null.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("body.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // A new local reference to a Java copy of the managed string, which the Java field
                // will refer to after the store below.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    // JniObjectReference only wraps the raw handle here; the store gives the Java
                    // field its own reference to the string, independent of native_value.
                    _members.InstanceFields.SetValue("body.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    // Runs even if the store throws; without it, setting string fields repeatedly
                    // in a loop would pile up local references until the thread's local reference
                    // table overflows.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='dataId']"
        [global::Android.Runtime.Register("dataId")]
        public string DataId
        {
            get
            {
                // Same read path as Body: one local reference obtained, copied into a managed
                // string and released before returning.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("dataId.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Same create, store and delete sequence as the Body setter, keeping the local
                // reference alive only for the duration of the store.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("dataId.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='errorCode']"
        [global::Android.Runtime.Register("errorCode")]
        public string ErrorCode
        {
            get
            {
                // Read as a string, not a number; any numeric meaning the value carries is up to
                // callers to parse.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("errorCode.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The Java field keeps its own reference to the stored string, so freeing
                // native_value afterwards does not clear the field.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("errorCode.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='extData']"
        [global::Android.Runtime.Register("extData")]
        public string ExtData
        {
            get
            {
                // Same local-reference read and release as the other string fields.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("extData.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Each assignment makes a new Java string, so setting the same text twice stores
                // two distinct Java objects.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("extData.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='fromAppkey']"
        [global::Android.Runtime.Register("fromAppkey")]
        public string FromAppkey
        {
            get
            {
                // The field name "fromAppkey" in the lookup string must keep its Java spelling;
                // the property name changes only the casing.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("fromAppkey.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Same temporary-reference pattern as the other string setters.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("fromAppkey.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='fromPkg']"
        [global::Android.Runtime.Register("fromPkg")]
        public string FromPkg
        {
            get
            {
                // Returns a fresh managed string on each read, so later Java-side changes are not
                // reflected in a string already fetched.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("fromPkg.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The local reference lives only until the finally block below deletes it.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("fromPkg.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='isFromCache']"
        [global::Android.Runtime.Register("isFromCache")]
        public bool IsFromCache
        {
            get
            {
                // Primitive boolean read with the "Z" code; no reference is created or freed.
                return _members.InstanceFields.GetBooleanValue("isFromCache.Z", this);
            }
            set
            {
                // Writes the bool directly into the Java field; no conversion or cleanup step is
                // needed.
                _members.InstanceFields.SetValue("isFromCache.Z", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='isStartProc']"
        [global::Android.Runtime.Register("isStartProc")]
        public bool IsStartProc
        {
            get
            {
                // Same primitive boolean access as IsFromCache, with its own field name string.
                return _members.InstanceFields.GetBooleanValue("isStartProc.Z", this);
            }
            set
            {
                // Primitive write; the value is stored as is, with no reference handling.
                _members.InstanceFields.SetValue("isStartProc.Z", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='messageSource']"
        [global::Android.Runtime.Register("messageSource")]
        public string MessageSource
        {
            get
            {
                // Same string read path; an unset field on the Java side reads back as null.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("messageSource.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Same create, store and delete order as every other string setter here.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("messageSource.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='msgIds']"
        [global::Android.Runtime.Register("msgIds")]
        public string MsgIds
        {
            get
            {
                // Read as one string, even though the name is plural; any splitting into separate
                // ids is left to callers.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("msgIds.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Stores whatever text is given as a single string value, with no joining or
                // validation.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("msgIds.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='msgStatus']"
        [global::Android.Runtime.Register("msgStatus")]
        public string MsgStatus
        {
            get
            {
                // Read as a string, not an enum or number.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("msgStatus.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Same temporary local-reference store as the other setters.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("msgStatus.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='notifyEnable']"
        [global::Android.Runtime.Register("notifyEnable")]
        public string NotifyEnable
        {
            get
            {
                // Stored as a string, not a boolean, so callers compare text rather than test a
                // flag.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("notifyEnable.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Same create, store and delete sequence; the Java field keeps the value after
                // native_value is freed.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("notifyEnable.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='pack']"
        [global::Android.Runtime.Register("pack")]
        public string Pack
        {
            get
            {
                // Same string read path as the other reference fields.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("pack.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The local reference is released in finally whether or not the store succeeds.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("pack.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='removePacks']"
        [global::Android.Runtime.Register("removePacks")]
        public string RemovePacks
        {
            get
            {
                // Read as a single string, even though the name is plural.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("removePacks.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Same temporary-reference store as the other string setters.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("removePacks.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='reportStr']"
        [global::Android.Runtime.Register("reportStr")]
        public string ReportStr
        {
            get
            {
                // Same local-reference read and release as Body.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("reportStr.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The Java copy of the string is owned by the field after the store; native_value
                // is only a temporary handle to it.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("reportStr.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.android.agoo.common']/class[@name='MsgDO']/field[@name='type']"
        [global::Android.Runtime.Register("type")]
        public string Type
        {
            get
            {
                // Because this property is named Type, the simple name Type anywhere in this class
                // refers to it, which is why System.Type is written out in full above.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("type.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Same create, store and delete order as every other string setter in this class.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("type.Ljava/lang/String;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
    }
}
