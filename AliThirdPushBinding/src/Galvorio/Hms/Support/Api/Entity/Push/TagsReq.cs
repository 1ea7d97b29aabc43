/*
 * Wraps a Java TagsReq object and exposes seven properties through JNI: four strings (ApkVersion,
 * Content, PkgName, Token), two ints (OperType, PlusType) and one long (Cycle). Each property
 * getter or setter calls the matching Java accessor, found by its "name.signature" string in the
 * shared static member table. The string properties share GetStringProperty and SetStringProperty
 * for reference conversion and cleanup, while the numeric ones pass primitives directly. For each
 * accessor there is an n_ callback with a lazily cached delegate, reached through the connector
 * name in its Register attribute, and GetSelf resolves the managed wrapper in every one of them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Entity.Push
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.push']/class[@name='TagsReq']"
    [global::Android.Runtime.Register("com/galvorio/hms/support/api/entity/push/TagsReq", DoNotGenerateAcw=true)]
    public class TagsReq : global::Java.Lang.Object, global::Com.Galvorio.Hms.Core.Aidl.IMessageEntity
    {
        /// <summary>
        /// Lookup table for the Java class; both string helpers and every numeric accessor resolve
        /// their Java methods through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/hms/support/api/entity/push/TagsReq", typeof(TagsReq));

        /// <summary>
        /// One cached delegate per Java accessor, getter and setter for each of the seven
        /// properties, each filled on the first call to its Get...Handler method.
        /// </summary>
        static Delegate cb_getApkVersion;
        static Delegate cb_setApkVersion_Ljava_lang_String_;
        static Delegate cb_getContent;
        static Delegate cb_setContent_Ljava_lang_String_;
        static Delegate cb_getCycle;
        static Delegate cb_setCycle_J;
        static Delegate cb_getOperType;
        static Delegate cb_setOperType_I;
        static Delegate cb_getPkgName;
        static Delegate cb_setPkgName_Ljava_lang_String_;
        static Delegate cb_getPlusType;
        static Delegate cb_setPlusType_I;
        static Delegate cb_getToken;
        static Delegate cb_setToken_Ljava_lang_String_;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over the given
        /// JNI reference.
        /// </summary>
        protected TagsReq(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe TagsReq() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java peer is already attached, so no second Java object is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // Allocate, take ownership of the local reference, then run the Java no-argument
            // constructor; the constructor must run on the object this wrapper already holds.
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Shared getter body for the four string properties: id is the "name.signature" key, for
        /// example "getToken.()Ljava/lang/String;", and it must name a Java method returning a
        /// String. TransferLocalRef makes the conversion release the local reference that the call
        /// returned.
        /// </summary>
        static unsafe string GetStringProperty(TagsReq self, string id)
        {
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, self, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Shared setter body for the string properties: it converts value to a new Java string,
        /// passes it as the single argument, and deletes that local reference in finally even when
        /// the Java setter throws.
        /// </summary>
        static unsafe void SetStringProperty(TagsReq self, string id, string value)
        {
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeValue);
                _members.InstanceMethods.InvokeVirtualVoidMethod(id, self, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }

        /// <summary>
        /// Finds the managed wrapper for the Java object in a callback; DoNotTransfer leaves the
        /// reference owned by the Java caller.
        /// </summary>
        static TagsReq GetSelf(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<TagsReq>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        }

        // ApkVersion

        static Delegate GetGetApkVersionHandler()
        {
            // Delegate created once and cached, so repeated registrations get the same instance.
            if (cb_getApkVersion == null)
                cb_getApkVersion = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetApkVersion);
            return cb_getApkVersion;
        }

        static IntPtr n_GetApkVersion(IntPtr jnienv, IntPtr native__this)
        {
            // Reads through the virtual property, so a managed override decides the value, and
            // returns a new Java string reference to the caller.
            return JNIEnv.NewString(GetSelf(jnienv, native__this).ApkVersion);
        }

        static Delegate GetSetApkVersion_Ljava_lang_String_Handler()
        {
            if (cb_setApkVersion_Ljava_lang_String_ == null)
                cb_setApkVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetApkVersion_Ljava_lang_String_);
            return cb_setApkVersion_Ljava_lang_String_;
        }

        static void n_SetApkVersion_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = GetSelf(jnienv, native__this);
            // The argument reference belongs to the Java caller, so it is converted without being
            // freed.
            var text = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            self.ApkVersion = text;
        }

        public virtual unsafe string ApkVersion
        {
            [Register("getApkVersion", "()Ljava/lang/String;", "GetGetApkVersionHandler")]
            get { return GetStringProperty(this, "getApkVersion.()Ljava/lang/String;"); }
            [Register("setApkVersion", "(Ljava/lang/String;)V", "GetSetApkVersion_Ljava_lang_String_Handler")]
            set { SetStringProperty(this, "setApkVersion.(Ljava/lang/String;)V", value); }
        }

        // Content

        static Delegate GetGetContentHandler()
        {
            if (cb_getContent == null)
                cb_getContent = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetContent);
            return cb_getContent;
        }

        static IntPtr n_GetContent(IntPtr jnienv, IntPtr native__this)
        {
            // Converts the managed Content value, override included, into a new Java string for
            // the caller.
            return JNIEnv.NewString(GetSelf(jnienv, native__this).Content);
        }

        static Delegate GetSetContent_Ljava_lang_String_Handler()
        {
            if (cb_setContent_Ljava_lang_String_ == null)
                cb_setContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetContent_Ljava_lang_String_);
            return cb_setContent_Ljava_lang_String_;
        }

        static void n_SetContent_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = GetSelf(jnienv, native__this);
            var text = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Assigns through the virtual property, so a managed override receives the value Java
            // passed in.
            self.Content = text;
        }

        public virtual unsafe string Content
        {
            [Register("getContent", "()Ljava/lang/String;", "GetGetContentHandler")]
            get { return GetStringProperty(this, "getContent.()Ljava/lang/String;"); }
            [Register("setContent", "(Ljava/lang/String;)V", "GetSetContent_Ljava_lang_String_Handler")]
            set { SetStringProperty(this, "setContent.(Ljava/lang/String;)V", value); }
        }

        // Cycle

        static Delegate GetGetCycleHandler()
        {
            if (cb_getCycle == null)
                cb_getCycle = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_GetCycle);
            return cb_getCycle;
        }

        /// <summary>
        /// Cycle is a Java long (signature J), so the value crosses JNI as a 64-bit primitive with
        /// no reference handling.
        /// </summary>
        static long n_GetCycle(IntPtr jnienv, IntPtr native__this)
        {
            return GetSelf(jnienv, native__this).Cycle;
        }

        static Delegate GetSetCycle_JHandler()
        {
            if (cb_setCycle_J == null)
                cb_setCycle_J = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long>)n_SetCycle_J);
            return cb_setCycle_J;
        }

        static void n_SetCycle_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            GetSelf(jnienv, native__this).Cycle = p0;
        }

        public virtual unsafe long Cycle
        {
            [Register("getCycle", "()J", "GetGetCycleHandler")]
            get
            {
                // Uses the Int64 call because the Java getter returns long; another call width
                // would not match the "()J" signature.
                return _members.InstanceMethods.InvokeVirtualInt64Method("getCycle.()J", this, null);
            }
            [Register("setCycle", "(J)V", "GetSetCycle_JHandler")]
            set
            {
                // The long is passed by value in a one-slot stack block, so there is no local
                // reference to release.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setCycle.(J)V", this, args);
            }
        }

        // OperType

        static Delegate GetGetOperTypeHandler()
        {
            if (cb_getOperType == null)
                cb_getOperType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetOperType);
            return cb_getOperType;
        }

        static int n_GetOperType(IntPtr jnienv, IntPtr native__this)
        {
            // Goes through the virtual OperType property, so a managed override supplies the int
            // returned to Java.
            return GetSelf(jnienv, native__this).OperType;
        }

        static Delegate GetSetOperType_IHandler()
        {
            if (cb_setOperType_I == null)
                cb_setOperType_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetOperType_I);
            return cb_setOperType_I;
        }

        static void n_SetOperType_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            GetSelf(jnienv, native__this).OperType = p0;
        }

        public virtual unsafe int OperType
        {
            [Register("getOperType", "()I", "GetGetOperTypeHandler")]
            get
            {
                // Java int maps directly to a managed int through the Int32 call.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getOperType.()I", this, null);
            }
            [Register("setOperType", "(I)V", "GetSetOperType_IHandler")]
            set
            {
                // Single int argument in a one-slot stack block; a primitive needs no cleanup.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setOperType.(I)V", this, args);
            }
        }

        // PkgName

        static Delegate GetGetPkgNameHandler()
        {
            if (cb_getPkgName == null)
                cb_getPkgName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPkgName);
            return cb_getPkgName;
        }

        static IntPtr n_GetPkgName(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed PkgName value as a new Java string reference.
            return JNIEnv.NewString(GetSelf(jnienv, native__this).PkgName);
        }

        static Delegate GetSetPkgName_Ljava_lang_String_Handler()
        {
            if (cb_setPkgName_Ljava_lang_String_ == null)
                cb_setPkgName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPkgName_Ljava_lang_String_);
            return cb_setPkgName_Ljava_lang_String_;
        }

        static void n_SetPkgName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = GetSelf(jnienv, native__this);
            var text = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Stores through the virtual property, so a managed setter override runs.
            self.PkgName = text;
        }

        public virtual unsafe string PkgName
        {
            [Register("getPkgName", "()Ljava/lang/String;", "GetGetPkgNameHandler")]
            get { return GetStringProperty(this, "getPkgName.()Ljava/lang/String;"); }
            [Register("setPkgName", "(Ljava/lang/String;)V", "GetSetPkgName_Ljava_lang_String_Handler")]
            set { SetStringProperty(this, "setPkgName.(Ljava/lang/String;)V", value); }
        }

        // PlusType

        static Delegate GetGetPlusTypeHandler()
        {
            if (cb_getPlusType == null)
                cb_getPlusType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetPlusType);
            return cb_getPlusType;
        }

        static int n_GetPlusType(IntPtr jnienv, IntPtr native__this)
        {
            // Hands the managed PlusType value, override included, straight back to Java as an
            // int.
            return GetSelf(jnienv, native__this).PlusType;
        }

        static Delegate GetSetPlusType_IHandler()
        {
            if (cb_setPlusType_I == null)
                cb_setPlusType_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetPlusType_I);
            return cb_setPlusType_I;
        }

        static void n_SetPlusType_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            GetSelf(jnienv, native__this).PlusType = p0;
        }

        public virtual unsafe int PlusType
        {
            [Register("getPlusType", "()I", "GetGetPlusTypeHandler")]
            get
            {
                // Int32 call matching the "()I" signature of the Java getter.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getPlusType.()I", this, null);
            }
            [Register("setPlusType", "(I)V", "GetSetPlusType_IHandler")]
            set
            {
                // One int argument passed by pointer to the stack block, with no reference to free
                // afterwards.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setPlusType.(I)V", this, args);
            }
        }

        // Token

        static Delegate GetGetTokenHandler()
        {
            if (cb_getToken == null)
                cb_getToken = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetToken);
            return cb_getToken;
        }

        static IntPtr n_GetToken(IntPtr jnienv, IntPtr native__this)
        {
            // Converts the managed Token value into a new Java string for the calling Java code.
            return JNIEnv.NewString(GetSelf(jnienv, native__this).Token);
        }

        static Delegate GetSetToken_Ljava_lang_String_Handler()
        {
            if (cb_setToken_Ljava_lang_String_ == null)
                cb_setToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetToken_Ljava_lang_String_);
            return cb_setToken_Ljava_lang_String_;
        }

        static void n_SetToken_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = GetSelf(jnienv, native__this);
            var text = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // The Java caller keeps ownership of the string reference; only the managed copy is
            // stored.
            self.Token = text;
        }

        public virtual unsafe string Token
        {
            [Register("getToken", "()Ljava/lang/String;", "GetGetTokenHandler")]
            get { return GetStringProperty(this, "getToken.()Ljava/lang/String;"); }
            [Register("setToken", "(Ljava/lang/String;)V", "GetSetToken_Ljava_lang_String_Handler")]
            set { SetStringProperty(this, "setToken.(Ljava/lang/String;)V", value); }
        }
    }
}
