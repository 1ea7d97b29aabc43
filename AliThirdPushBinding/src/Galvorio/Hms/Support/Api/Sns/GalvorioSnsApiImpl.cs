/*
 * Exposes the Java class com/galvorio/hms/support/api/sns/GalvorioSnsApiImpl to C# through JNI.
 * Each public method packs its C# arguments into a JniArgumentValue array, calls the Java method
 * named by its JNI descriptor string, and wraps the returned Java object as a managed
 * PendingResult. Calls can also come from Java: each Register attribute names a static handler
 * getter that builds and caches a delegate to an n_ method. Java calls that n_ method when a
 * managed subclass overrides the method, and it rebuilds managed arguments from the raw handles
 * before calling the virtual C# method. All calls share the static _members table, which caches
 * the Java class and method lookups. Java strings made for arguments are deleted in finally
 * blocks, and GC.KeepAlive keeps argument peers alive until each Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Sns
{
    /// <summary>
    /// Binds this type to the Java class of that JNI name. DoNotGenerateAcw keeps the build from
    /// generating a Java callable wrapper for this type itself, because the bound Java class
    /// already supplies the implementation.
    /// </summary>
    [global::Android.Runtime.Register("com/galvorio/hms/support/api/sns/GalvorioSnsApiImpl", DoNotGenerateAcw = true)]
    public class GalvorioSnsApiImpl : global::Java.Lang.Object, global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi
    {
        /// <summary>
        /// Resolves the Java class by its JNI name and caches method IDs keyed by the __id strings
        /// used below. Every call in this class goes through it, so the class name here must match
        /// the Register attribute on the type.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/hms/support/api/sns/GalvorioSnsApiImpl", typeof(GalvorioSnsApiImpl));

        /// <summary>
        /// Cached callback delegates, one per Java method that can be overridden from C#, including
        /// one for each getMsgSendIntent overload. Each stays null until its handler getter first
        /// runs; after that, the getter returns the same wrapped delegate.
        /// </summary>
        static Delegate cb_addFriend_Lcom_galvorio_hms_api_GalvorioApiClient_JLjava_lang_String_;
        static Delegate cb_getContactSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z;
        static Delegate cb_getFriendList_Lcom_galvorio_hms_api_GalvorioApiClient_;
        static Delegate cb_getFriendSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z;
        static Delegate cb_getGroupCreatorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_;
        static Delegate cb_getGroupList_Lcom_galvorio_hms_api_GalvorioApiClient_I;
        static Delegate cb_getGroupMemList_Lcom_galvorio_hms_api_GalvorioApiClient_J;
        static Delegate cb_getGroupSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I;
        static Delegate cb_getIMStatus_Lcom_galvorio_hms_api_GalvorioApiClient_;
        /// <summary>
        /// The two getMsgSendIntent overloads need separate fields because Java tells them apart by
        /// descriptor: one takes (client, SnsMsg, boolean), the other (client, SnsMsg, int,
        /// boolean).
        /// </summary>
        static Delegate cb_getMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_Z;
        static Delegate cb_getMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_IZ;
        static Delegate cb_getUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IJ;
        static Delegate cb_getUnreadMsgCount_Lcom_galvorio_hms_api_GalvorioApiClient_;
        static Delegate cb_getUserCount_Lcom_galvorio_hms_api_GalvorioApiClient_J;
        static Delegate cb_getUserData_Lcom_galvorio_hms_api_GalvorioApiClient_J;
        static Delegate cb_searchUser_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_String_;

        /// <summary>
        /// Raw JNI handle of the bound Java class, read through _members. The reference belongs to
        /// _members, so code using class_ref must not delete it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object machinery this type's shared lookup table, so instances
        /// use the class and method IDs cached in _members.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Returns the same class handle as class_ref; ThresholdType below gives the managed type
        /// that _members was created for.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// This is typeof(GalvorioSnsApiImpl), as given to _members at creation, even when the
        /// instance is a managed subclass.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Lets the runtime wrap a Java object that already exists, for example when GetObject in
        /// an n_ method needs a managed peer. transfer says whether this wrapper takes over
        /// javaReference or leaves it with the caller.
        /// </summary>
        protected GalvorioSnsApiImpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// "()V" is the JNI descriptor of a Java constructor with no parameters.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe GalvorioSnsApiImpl() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A nonzero Handle means a Java object already backs this instance, as when Java
            // created the object and the runtime is attaching this managed peer. Building a second
            // Java object must then be skipped.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() instead of typeof(GalvorioSnsApiImpl) makes a managed subclass
            // create an instance of its own Java type, so its overrides are reachable from Java.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            // TransferLocalRef gives the local reference from StartCreateInstance to this wrapper,
            // which keeps its own reference and releases the local one. Nothing else may delete
            // __r's handle afterwards.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // FinishCreateInstance completes construction now that this wrapper holds the handle.
            // StartCreateInstance, SetHandle and FinishCreateInstance must stay in this order.
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// The Register attribute on AddFriend names this method. The runtime calls it when it
        /// registers native methods for a Java subclass, and it hands back the cached wrapped
        /// delegate for n_AddFriend.
        /// </summary>
        static Delegate GetAddFriend_Lcom_galvorio_hms_api_GalvorioApiClient_JLjava_lang_String_Handler()
        {
            // The Func type arguments mirror n_AddFriend's parameters in order: JNIEnv, this,
            // client handle, long, string handle, and the returned handle last. JNINativeWrapper
            // wraps the static method so it can be called from Java as a native method.
            if (cb_addFriend_Lcom_galvorio_hms_api_GalvorioApiClient_JLjava_lang_String_ == null)
                cb_addFriend_Lcom_galvorio_hms_api_GalvorioApiClient_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr>(n_AddFriend_Lcom_galvorio_hms_api_GalvorioApiClient_JLjava_lang_String_));
            return cb_addFriend_Lcom_galvorio_hms_api_GalvorioApiClient_JLjava_lang_String_;
        }

        /// <summary>
        /// Called from Java: finds the managed peer of native__this and wraps the client handle. It
        /// copies the Java string into a managed string with DoNotTransfer, because those
        /// references still belong to the Java caller. It then calls the virtual AddFriend, which
        /// may be a subclass override.
        /// </summary>
        static IntPtr n_AddFriend_Lcom_galvorio_hms_api_GalvorioApiClient_JLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<GalvorioSnsApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            // A JNI native method must return a reference Java can use, so ToLocalJniHandle
            // creates a new local reference to the result. The managed PendingResult keeps its own
            // reference untouched.
            return JNIEnv.ToLocalJniHandle(__this.AddFriend(p0, p1, p2));
        }

        /// <summary>
        /// The descriptor reads: a GalvorioApiClient, J for a Java long, and a java.lang.String,
        /// returning a PendingResult. It must match the Java method exactly, or the method lookup
        /// by __id fails at run time.
        /// </summary>
        [Register("addFriend", "(Lcom/galvorio/hms/api/GalvorioApiClient;JLjava/lang/String;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetAddFriend_Lcom_galvorio_hms_api_GalvorioApiClient_JLjava_lang_String_Handler")]
        public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult AddFriend(global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, long p1, string p2)
        {
            // __id joins the Java method name and its descriptor with a dot; _members uses this
            // string as the key to look up and cache the method ID.
            const string __id = "addFriend.(Lcom/galvorio/hms/api/GalvorioApiClient;JLjava/lang/String;)Lcom/galvorio/hms/support/api/client/PendingResult;";
            // The temporary Java string is created before the try, so the finally block only runs
            // once there is a reference to delete.
            IntPtr native_p2 = JNIEnv.NewString(p2);
            global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret;
            try
            {
                // stackalloc keeps the argument array on the stack for this call only. Slot order
                // must follow the descriptor: client, long, then string.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // A null client is passed to Java as a null reference (IntPtr.Zero) instead of
                // being rejected here. The same rule holds for every object argument in this
                // class.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue(native_p2);
                // Called on a managed subclass, InvokeVirtualObjectMethod uses a non-virtual JNI
                // call. A subclass override that calls base.AddFriend therefore reaches the Java
                // implementation instead of re-entering its own override.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // TransferLocalRef gives the returned local reference to the new wrapper, which
                // then releases it. A null Java result comes back as a null PendingResult.
                __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deleting the temporary string in finally frees its local reference even if the
                // Java call throws. Leaked local references pile up in the current JNI frame.
                JNIEnv.DeleteLocalRef(native_p2);
            }
            // The raw handle of p0 was read before the call, so KeepAlive stops the GC from
            // collecting p0, and possibly releasing its Java reference, until the Java call has
            // finished.
            GC.KeepAlive(p0);
            return __ret;
        }

        /// <summary>
        /// Handler for getContactSelectorIntent, following the same lazy-caching pattern as
        /// AddFriend. The trailing Z in the name is the JNI code for a Java boolean.
        /// </summary>
        static Delegate GetGetContactSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_ZHandler()
        {
            if (cb_getContactSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z == null)
                cb_getContactSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>(n_GetContactSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z));
            return cb_getContactSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z;
        }

        /// <summary>
        /// Only the client needs wrapping; the boolean arrives as a plain C# bool.
        /// </summary>
        static IntPtr n_GetContactSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            var __this = global::Java.Lang.Object.GetObject<GalvorioSnsApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetContactSelectorIntent(p0, p1));
        }

        /// <summary>
        /// Descriptor (client, Z): a GalvorioApiClient and a boolean, returning a PendingResult.
        /// </summary>
        [Register("getContactSelectorIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;Z)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetContactSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_ZHandler")]
        public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetContactSelectorIntent(global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, bool p1)
        {
            const string __id = "getContactSelectorIntent.(Lcom/galvorio/hms/api/GalvorioApiClient;Z)Lcom/galvorio/hms/support/api/client/PendingResult;";
            // No Java strings are created here, so unlike AddFriend this method needs no
            // try/finally cleanup.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
            __args[1] = new JniArgumentValue(p1);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // p0 is kept alive until after the result is wrapped, which is past the point where
            // its raw handle was used.
            GC.KeepAlive(p0);
            return __ret;
        }

        /// <summary>
        /// getFriendList takes only the client, so the callback Func carries just JNIEnv, this, the
        /// client handle and the returned handle.
        /// </summary>
        static Delegate GetGetFriendList_Lcom_galvorio_hms_api_GalvorioApiClient_Handler()
        {
            if (cb_getFriendList_Lcom_galvorio_hms_api_GalvorioApiClient_ == null)
                cb_getFriendList_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetFriendList_Lcom_galvorio_hms_api_GalvorioApiClient_));
            return cb_getFriendList_Lcom_galvorio_hms_api_GalvorioApiClient_;
        }

        /// <summary>
        /// Rebuilds the one managed argument and forwards the call to the virtual GetFriendList.
        /// </summary>
        static IntPtr n_GetFriendList_Lcom_galvorio_hms_api_GalvorioApiClient_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<GalvorioSnsApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetFriendList(p0));
        }

        /// <summary>
        /// Descriptor (client) returning a PendingResult. getGroupCreatorIntent, getIMStatus and
        /// getUnreadMsgCount below take exactly this shape too.
        /// </summary>
        [Register("getFriendList", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetFriendList_Lcom_galvorio_hms_api_GalvorioApiClient_Handler")]
        public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetFriendList(global::Com.Galvorio.Hms.Api.GalvorioApiClient p0)
        {
            const string __id = "getFriendList.(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;";
            // A single slot, one per descriptor parameter.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            return __ret;
        }

        /// <summary>
        /// Handler for getFriendSelectorIntent, with the same (client, boolean) callback shape as
        /// getContactSelectorIntent.
        /// </summary>
        static Delegate GetGetFriendSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_ZHandler()
        {
            if (cb_getFriendSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z == null)
                cb_getFriendSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>(n_GetFriendSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z));
            return cb_getFriendSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z;
        }

        /// <summary>
        /// Wraps the client without taking ownership and passes the boolean through to the virtual
        /// method.
        /// </summary>
        static IntPtr n_GetFriendSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            var __this = global::Java.Lang.Object.GetObject<GalvorioSnsApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetFriendSelectorIntent(p0, p1));
        }

        /// <summary>
        /// Same descriptor as getContactSelectorIntent; only the Java method name in __id tells the
        /// two apart.
        /// </summary>
        [Register("getFriendSelectorIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;Z)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetFriendSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_ZHandler")]
        public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetFriendSelectorIntent(global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, bool p1)
        {
            const string __id = "getFriendSelectorIntent.(Lcom/galvorio/hms/api/GalvorioApiClient;Z)Lcom/galvorio/hms/support/api/client/PendingResult;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
            __args[1] = new JniArgumentValue(p1);
            // Dispatches exactly as in AddFriend: a non-virtual call when the instance is a
            // managed subclass.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            return __ret;
        }

        /// <summary>
        /// Handler for getGroupCreatorIntent, a client-only callback like getFriendList.
        /// </summary>
        static Delegate GetGetGroupCreatorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Handler()
        {
            if (cb_getGroupCreatorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_ == null)
                cb_getGroupCreatorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetGroupCreatorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_));
            return cb_getGroupCreatorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_;
        }

        /// <summary>
        /// Converts the Java arguments and forwards to GetGroupCreatorIntent, which may be a
        /// subclass override.
        /// </summary>
        static IntPtr n_GetGroupCreatorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<GalvorioSnsApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetGroupCreatorIntent(p0));
        }

        /// <summary>
        /// Client-only descriptor; the result is wrapped the same way as in the other methods.
        /// </summary>
        [Register("getGroupCreatorIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetGroupCreatorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Handler")]
        public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetGroupCreatorIntent(global::Com.Galvorio.Hms.Api.GalvorioApiClient p0)
        {
            const string __id = "getGroupCreatorIntent.(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            return __ret;
        }

        static Delegate GetGetGroupList_Lcom_galvorio_hms_api_GalvorioApiClient_IHandler()
        {
            if (cb_getGroupList_Lcom_galvorio_hms_api_GalvorioApiClient_I == null)
                cb_getGroupList_Lcom_galvorio_hms_api_GalvorioApiClient_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, IntPtr>(n_GetGroupList_Lcom_galvorio_hms_api_GalvorioApiClient_I));
            return cb_getGroupList_Lcom_galvorio_hms_api_GalvorioApiClient_I;
        }

        /// <summary>
        /// The int arrives as a value and needs no conversion; only the client handle is wrapped.
        /// </summary>
        static IntPtr n_GetGroupList_Lcom_galvorio_hms_api_GalvorioApiClient_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<GalvorioSnsApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetGroupList(p0, p1));
        }

        /// <summary>
        /// Descriptor (client, I).
        /// </summary>
        [Register("getGroupList", "(Lcom/galvorio/hms/api/GalvorioApiClient;I)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetGroupList_Lcom_galvorio_hms_api_GalvorioApiClient_IHandler")]
        public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetGroupList(global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, int p1)
        {
            const string __id = "getGroupList.(Lcom/galvorio/hms/api/GalvorioApiClient;I)Lcom/galvorio/hms/support/api/client/PendingResult;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
            // A C# int and a Java int are both 32-bit signed, so p1 reaches Java unchanged; for
            // example, -1 arrives as -1.
            __args[1] = new JniArgumentValue(p1);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            return __ret;
        }

        /// <summary>
        /// Handler for getGroupMemList. The J suffix is the JNI code for a Java long, carried as a
        /// C# long.
        /// </summary>
        static Delegate GetGetGroupMemList_Lcom_galvorio_hms_api_GalvorioApiClient_JHandler()
        {
            if (cb_getGroupMemList_Lcom_galvorio_hms_api_GalvorioApiClient_J == null)
                cb_getGroupMemList_Lcom_galvorio_hms_api_GalvorioApiClient_J = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, long, IntPtr>(n_GetGroupMemList_Lcom_galvorio_hms_api_GalvorioApiClient_J));
            return cb_getGroupMemList_Lcom_galvorio_hms_api_GalvorioApiClient_J;
        }

        /// <summary>
        /// The 64-bit p1 passes straight through to the virtual GetGroupMemList.
        /// </summary>
        static IntPtr n_GetGroupMemList_Lcom_galvorio_hms_api_GalvorioApiClient_J(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
        {
            var __this = global::Java.Lang.Object.GetObject<GalvorioSnsApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetGroupMemList(p0, p1));
        }

        /// <summary>
        /// Descriptor (client, J).
        /// </summary>
        [Register("getGroupMemList", "(Lcom/galvorio/hms/api/GalvorioApiClient;J)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetGroupMemList_Lcom_galvorio_hms_api_GalvorioApiClient_JHandler")]
        public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetGroupMemList(global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, long p1)
        {
            const string __id = "getGroupMemList.(Lcom/galvorio/hms/api/GalvorioApiClient;J)Lcom/galvorio/hms/support/api/client/PendingResult;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
            // JniArgumentValue has a long constructor, so the full 64-bit value is sent. An int
            // passed by a caller of GetGroupMemList widens implicitly in C#.
            __args[1] = new JniArgumentValue(p1);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            return __ret;
        }

        /// <summary>
        /// Handler for getGroupSelectorIntent, with the same (client, int) callback shape as
        /// getGroupList.
        /// </summary>
        static Delegate GetGetGroupSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IHandler()
        {
            if (cb_getGroupSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I == null)
                cb_getGroupSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, IntPtr>(n_GetGroupSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I));
            return cb_getGroupSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I;
        }

        /// <summary>
        /// Forwards the client and the int to the virtual GetGroupSelectorIntent.
        /// </summary>
        static IntPtr n_GetGroupSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<GalvorioSnsApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetGroupSelectorIntent(p0, p1));
        }

        /// <summary>
        /// Same (client, I) descriptor as getGroupList; only the method name differs.
        /// </summary>
        [Register("getGroupSelectorIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;I)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetGroupSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IHandler")]
        public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetGroupSelectorIntent(global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, int p1)
        {
            const string __id = "getGroupSelectorIntent.(Lcom/galvorio/hms/api/GalvorioApiClient;I)Lcom/galvorio/hms/support/api/client/PendingResult;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
            __args[1] = new JniArgumentValue(p1);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            return __ret;
        }

        /// <summary>
        /// Handler for getIMStatus, another client-only callback.
        /// </summary>
        static Delegate GetGetIMStatus_Lcom_galvorio_hms_api_GalvorioApiClient_Handler()
        {
            if (cb_getIMStatus_Lcom_galvorio_hms_api_GalvorioApiClient_ == null)
                cb_getIMStatus_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetIMStatus_Lcom_galvorio_hms_api_GalvorioApiClient_));
            return cb_getIMStatus_Lcom_galvorio_hms_api_GalvorioApiClient_;
        }

        /// <summary>
        /// Wraps the client without taking ownership and calls the virtual GetIMStatus.
        /// </summary>
        static IntPtr n_GetIMStatus_Lcom_galvorio_hms_api_GalvorioApiClient_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<GalvorioSnsApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetIMStatus(p0));
        }

        /// <summary>
        /// Client-only descriptor, the same as getFriendList.
        /// </summary>
        [Register("getIMStatus", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetIMStatus_Lcom_galvorio_hms_api_GalvorioApiClient_Handler")]
        public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetIMStatus(global::Com.Galvorio.Hms.Api.GalvorioApiClient p0)
        {
            const string __id = "getIMStatus.(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            return __ret;
        }

        /// <summary>
        /// Handler for the three-argument getMsgSendIntent overload. It has its own cached delegate
        /// because Java registers each overload under its full descriptor.
        /// </summary>
        static Delegate GetGetMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_ZHandler()
        {
            if (cb_getMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_Z == null)
                cb_getMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_Z = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>(n_GetMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_Z));
            return cb_getMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_Z;
        }

        /// <summary>
        /// Both object arguments are wrapped without taking ownership; the boolean is passed as it
        /// arrives.
        /// </summary>
        static IntPtr n_GetMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
        {
            var __this = global::Java.Lang.Object.GetObject<GalvorioSnsApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Sns.SnsMsg>(native_p1, JniHandleOwnership.DoNotTransfer);
            // C# overload resolution on (client, SnsMsg, bool) picks the three-argument
            // GetMsgSendIntent, so this callback reaches the same overload Java called.
            return JNIEnv.ToLocalJniHandle(__this.GetMsgSendIntent(p0, p1, p2));
        }

        /// <summary>
        /// Descriptor (client, SnsMsg, Z). The SnsMsg class path must match the Java package
        /// exactly for the lookup to succeed.
        /// </summary>
        [Register("getMsgSendIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/sns/SnsMsg;Z)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_ZHandler")]
        public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetMsgSendIntent(global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Entity.Sns.SnsMsg p1, bool p2)
        {
            const string __id = "getMsgSendIntent.(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/sns/SnsMsg;Z)Lcom/galvorio/hms/support/api/client/PendingResult;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
            // SnsMsg is also a Java peer, so a null message becomes a null Java reference, the
            // same as the client.
            __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
            __args[2] = new JniArgumentValue(p2);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Both p0 and p1 lent raw handles to the call, so both are kept alive until it
            // returns.
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
            return __ret;
        }

        /// <summary>
        /// Handler for the four-argument getMsgSendIntent overload; the IZ suffix marks the extra
        /// int before the boolean.
        /// </summary>
        static Delegate GetGetMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_IZHandler()
        {
            if (cb_getMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_IZ == null)
                cb_getMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_IZ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, int, bool, IntPtr>(n_GetMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_IZ));
            return cb_getMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_IZ;
        }

        /// <summary>
        /// Same conversions as the three-argument callback, plus the int p2, which arrives as a
        /// value.
        /// </summary>
        static IntPtr n_GetMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_IZ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, bool p3)
        {
            var __this = global::Java.Lang.Object.GetObject<GalvorioSnsApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Sns.SnsMsg>(native_p1, JniHandleOwnership.DoNotTransfer);
            // The int p2 selects the four-argument C# overload, matching the IZ descriptor Java
            // called.
            return JNIEnv.ToLocalJniHandle(__this.GetMsgSendIntent(p0, p1, p2, p3));
        }

        /// <summary>
        /// Descriptor (client, SnsMsg, I, Z): the int comes before the boolean, and the argument
        /// slots below must keep that order.
        /// </summary>
        [Register("getMsgSendIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/sns/SnsMsg;IZ)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_IZHandler")]
        public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetMsgSendIntent(global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Entity.Sns.SnsMsg p1, int p2, bool p3)
        {
            const string __id = "getMsgSendIntent.(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/sns/SnsMsg;IZ)Lcom/galvorio/hms/support/api/client/PendingResult;";
            // Four slots, one per descriptor parameter. A wrong count or order would send wrong
            // values to Java, and no managed type check would catch it.
            JniArgumentValue* __args = stackalloc JniArgumentValue[4];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
            __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
            __args[2] = new JniArgumentValue(p2);
            __args[3] = new JniArgumentValue(p3);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Both peers whose handles went into the array are kept alive past the call, as in the
            // three-argument overload.
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
            return __ret;
        }

        /// <summary>
        /// Handler for getUiIntent; the IJ suffix lists an int and then a long after the client.
        /// </summary>
        static Delegate GetGetUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IJHandler()
        {
            if (cb_getUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IJ == null)
                cb_getUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IJ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, long, IntPtr>(n_GetUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IJ));
            return cb_getUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IJ;
        }

        /// <summary>
        /// The int and long arrive as plain values; only the client is wrapped before the virtual
        /// GetUiIntent is called.
        /// </summary>
        static IntPtr n_GetUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IJ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2)
        {
            var __this = global::Java.Lang.Object.GetObject<GalvorioSnsApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetUiIntent(p0, p1, p2));
        }

        /// <summary>
        /// Descriptor (client, I, J), returning a PendingResult.
        /// </summary>
        [Register("getUiIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;IJ)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IJHandler")]
        public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetUiIntent(global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, int p1, long p2)
        {
            const string __id = "getUiIntent.(Lcom/galvorio/hms/api/GalvorioApiClient;IJ)Lcom/galvorio/hms/support/api/client/PendingResult;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
            // Slots follow IJ: the int p1 first, then the long p2. Swapping them would still
            // compile, because JniArgumentValue has constructors for both types.
            __args[1] = new JniArgumentValue(p1);
            __args[2] = new JniArgumentValue(p2);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            return __ret;
        }

        /// <summary>
        /// Handler for getUnreadMsgCount, a client-only callback.
        /// </summary>
        static Delegate GetGetUnreadMsgCount_Lcom_galvorio_hms_api_GalvorioApiClient_Handler()
        {
            if (cb_getUnreadMsgCount_Lcom_galvorio_hms_api_GalvorioApiClient_ == null)
                cb_getUnreadMsgCount_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetUnreadMsgCount_Lcom_galvorio_hms_api_GalvorioApiClient_));
            return cb_getUnreadMsgCount_Lcom_galvorio_hms_api_GalvorioApiClient_;
        }

        /// <summary>
        /// Forwards the wrapped client to the virtual GetUnreadMsgCount.
        /// </summary>
        static IntPtr n_GetUnreadMsgCount_Lcom_galvorio_hms_api_GalvorioApiClient_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<GalvorioSnsApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetUnreadMsgCount(p0));
        }

        /// <summary>
        /// Client-only descriptor, the last of the four methods of that shape.
        /// </summary>
        [Register("getUnreadMsgCount", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetUnreadMsgCount_Lcom_galvorio_hms_api_GalvorioApiClient_Handler")]
        public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetUnreadMsgCount(global::Com.Galvorio.Hms.Api.GalvorioApiClient p0)
        {
            const string __id = "getUnreadMsgCount.(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            return __ret;
        }

        /// <summary>
        /// Handler for getUserCount, a (client, long) callback like getGroupMemList.
        /// </summary>
        static Delegate GetGetUserCount_Lcom_galvorio_hms_api_GalvorioApiClient_JHandler()
        {
            if (cb_getUserCount_Lcom_galvorio_hms_api_GalvorioApiClient_J == null)
                cb_getUserCount_Lcom_galvorio_hms_api_GalvorioApiClient_J = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, long, IntPtr>(n_GetUserCount_Lcom_galvorio_hms_api_GalvorioApiClient_J));
            return cb_getUserCount_Lcom_galvorio_hms_api_GalvorioApiClient_J;
        }

        /// <summary>
        /// Passes the 64-bit p1 through unchanged to the virtual GetUserCount.
        /// </summary>
        static IntPtr n_GetUserCount_Lcom_galvorio_hms_api_GalvorioApiClient_J(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
        {
            var __this = global::Java.Lang.Object.GetObject<GalvorioSnsApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetUserCount(p0, p1));
        }

        /// <summary>
        /// Descriptor (client, J).
        /// </summary>
        [Register("getUserCount", "(Lcom/galvorio/hms/api/GalvorioApiClient;J)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetUserCount_Lcom_galvorio_hms_api_GalvorioApiClient_JHandler")]
        public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetUserCount(global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, long p1)
        {
            const string __id = "getUserCount.(Lcom/galvorio/hms/api/GalvorioApiClient;J)Lcom/galvorio/hms/support/api/client/PendingResult;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
            __args[1] = new JniArgumentValue(p1);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            return __ret;
        }

        /// <summary>
        /// Handler for getUserData, another (client, long) callback.
        /// </summary>
        static Delegate GetGetUserData_Lcom_galvorio_hms_api_GalvorioApiClient_JHandler()
        {
            if (cb_getUserData_Lcom_galvorio_hms_api_GalvorioApiClient_J == null)
                cb_getUserData_Lcom_galvorio_hms_api_GalvorioApiClient_J = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, long, IntPtr>(n_GetUserData_Lcom_galvorio_hms_api_GalvorioApiClient_J));
            return cb_getUserData_Lcom_galvorio_hms_api_GalvorioApiClient_J;
        }

        /// <summary>
        /// Wraps the client and forwards the long to the virtual GetUserData.
        /// </summary>
        static IntPtr n_GetUserData_Lcom_galvorio_hms_api_GalvorioApiClient_J(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
        {
            var __this = global::Java.Lang.Object.GetObject<GalvorioSnsApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetUserData(p0, p1));
        }

        /// <summary>
        /// Same (client, J) descriptor as getGroupMemList and getUserCount; only the method name in
        /// __id differs.
        /// </summary>
        [Register("getUserData", "(Lcom/galvorio/hms/api/GalvorioApiClient;J)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetUserData_Lcom_galvorio_hms_api_GalvorioApiClient_JHandler")]
        public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetUserData(global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, long p1)
        {
            const string __id = "getUserData.(Lcom/galvorio/hms/api/GalvorioApiClient;J)Lcom/galvorio/hms/support/api/client/PendingResult;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
            __args[1] = new JniArgumentValue(p1);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            return __ret;
        }

        /// <summary>
        /// Handler for searchUser, whose second argument is a java.lang.String handle.
        /// </summary>
        static Delegate GetSearchUser_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_String_Handler()
        {
            if (cb_searchUser_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_String_ == null)
                cb_searchUser_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_SearchUser_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_String_));
            return cb_searchUser_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_String_;
        }

        /// <summary>
        /// The Java string is copied into a managed string without taking over the reference Java
        /// passed in, as in n_AddFriend.
        /// </summary>
        static IntPtr n_SearchUser_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<GalvorioSnsApiImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.SearchUser(p0, p1));
        }

        /// <summary>
        /// Descriptor (client, java.lang.String), returning a PendingResult.
        /// </summary>
        [Register("searchUser", "(Lcom/galvorio/hms/api/GalvorioApiClient;Ljava/lang/String;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetSearchUser_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult SearchUser(global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, string p1)
        {
            const string __id = "searchUser.(Lcom/galvorio/hms/api/GalvorioApiClient;Ljava/lang/String;)Lcom/galvorio/hms/support/api/client/PendingResult;";
            // As in AddFriend, the temporary Java string is made before the try, so the finally
            // always deletes a reference this method created.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret;
            try
            {
                // Two slots, client then string, in descriptor order.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The returned local reference passes to the wrapper before the finally deletes
                // the argument string; the two references are separate.
                __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the temporary string's local reference whether or not the Java call
                // succeeded.
                JNIEnv.DeleteLocalRef(native_p1);
            }
            // Keeps the client alive until its handle is no longer needed, after the call and the
            // cleanup.
            GC.KeepAlive(p0);
            return __ret;
        }
    }
}
