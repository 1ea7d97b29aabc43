/*
 * Exposes a Java configuration object to C# as a managed peer. Each property or method sends its
 * call to the Java method named in its Register attribute through the shared _members table,
 * converting strings, sets and objects between JNI handles and managed values. For each
 * overridable member, a static delegate field and its Get...Handler build, once, the n_ callback
 * that Java uses to reach the managed member. That callback looks up the managed peer for the
 * incoming handle and calls the virtual member, so an override in a managed subclass also answers
 * calls from Java. Instances come from GetInstance, since the only constructor wraps an existing
 * Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using Com.Selvabex.Push.Model;

namespace Com.Selvabex.Push.Cache
{
	/// <summary>
	/// Binds the existing Java class com/selvabex/push/cache/ClientConfigManagerImpl.
	/// DoNotGenerateAcw stops a Java callable wrapper from being built, so the Java side keeps its
	/// own implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/selvabex/push/cache/ClientConfigManagerImpl", DoNotGenerateAcw=true)]
	public class ClientConfigManagerImpl : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the Java class binding and the method-ID cache that every invoke in this class
		/// goes through; each lookup key is the Java method name joined to its JNI signature with a
		/// dot, as in "isDebug.()Z".
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/cache/ClientConfigManagerImpl", typeof (ClientConfigManagerImpl));

		/// <summary>
		/// Raw JNI handle of the bound Java class, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for, so invokes through _members can tell a direct
		/// instance from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer says whether this peer takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected ClientConfigManagerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getBlackEventList callback, created on the first
		/// call to GetGetBlackEventListHandler and reused after that; the same lazy pattern repeats
		/// for every cb_ field below.
		/// </summary>
		static Delegate cb_getBlackEventList;
		static Delegate GetGetBlackEventListHandler ()
		{
			if (cb_getBlackEventList == null)
				cb_getBlackEventList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBlackEventList);
			return cb_getBlackEventList;
		}

		/// <summary>
		/// Runs when Java calls getBlackEventList on an object backed by a managed peer:
		/// DoNotTransfer leaves the incoming reference with Java, and the managed set returned by
		/// the property is turned into a new local Java Set handle that is handed back.
		/// </summary>
		static IntPtr n_GetBlackEventList (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Cache.ClientConfigManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<string>.ToLocalJniHandle (__this.BlackEventList);
		}

		/// <summary>
		/// Calls Java getBlackEventList and wraps the returned Set; TransferLocalRef lets the
		/// wrapper take ownership of the local reference, so the managed side releases it.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<string> BlackEventList
		{
			[global::Android.Runtime.Register ("getBlackEventList", "()Ljava/util/Set;", "GetGetBlackEventListHandler")]
			get {
				const string __id = "getBlackEventList.()Ljava/util/Set;";
				return JavaSet<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isCancleBroadcastReceiver;
		static Delegate GetIsCancleBroadcastReceiverHandler ()
		{
			if (cb_isCancleBroadcastReceiver == null)
				cb_isCancleBroadcastReceiver = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCancleBroadcastReceiver);
			return cb_isCancleBroadcastReceiver;
		}

		static bool n_IsCancleBroadcastReceiver (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Cache.ClientConfigManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCancleBroadcastReceiver;
		}

		/// <summary>
		/// IsCancleBroadcastReceiver, IsDebug and IsEnablePush share one shape: a parameterless
		/// Java boolean getter called through InvokeVirtualBooleanMethod and returned as a C# bool.
		/// </summary>
		public virtual unsafe bool IsCancleBroadcastReceiver
		{
			[global::Android.Runtime.Register ("isCancleBroadcastReceiver", "()Z", "GetIsCancleBroadcastReceiverHandler")]
			get {
				const string __id = "isCancleBroadcastReceiver.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_isDebug;
		static Delegate GetIsDebugHandler ()
		{
			if (cb_isDebug == null)
				cb_isDebug = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDebug);
			return cb_isDebug;
		}

		static bool n_IsDebug (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Cache.ClientConfigManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDebug;
		}

		public virtual unsafe bool IsDebug
		{
			[global::Android.Runtime.Register ("isDebug", "()Z", "GetIsDebugHandler")]
			get {
				const string __id = "isDebug.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_isEnablePush;
		static Delegate GetIsEnablePushHandler ()
		{
			if (cb_isEnablePush == null)
				cb_isEnablePush = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnablePush);
			return cb_isEnablePush;
		}

		static bool n_IsEnablePush (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Cache.ClientConfigManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnablePush;
		}

		public virtual unsafe bool IsEnablePush
		{
			[global::Android.Runtime.Register ("isEnablePush", "()Z", "GetIsEnablePushHandler")]
			get {
				const string __id = "isEnablePush.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_getNotifyStyle;
		static Delegate GetGetNotifyStyleHandler ()
		{
			if (cb_getNotifyStyle == null)
				cb_getNotifyStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNotifyStyle);
			return cb_getNotifyStyle;
		}

		/// <summary>
		/// Returns the managed NotifyStyle value to Java as a plain jint, so no handle conversion
		/// is needed.
		/// </summary>
		static int n_GetNotifyStyle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Cache.ClientConfigManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NotifyStyle;
		}

		public virtual unsafe int NotifyStyle
		{
			[global::Android.Runtime.Register ("getNotifyStyle", "()I", "GetGetNotifyStyleHandler")]
			get {
				const string __id = "getNotifyStyle.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getSuitTag;
		static Delegate GetGetSuitTagHandler ()
		{
			if (cb_getSuitTag == null)
				cb_getSuitTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSuitTag);
			return cb_getSuitTag;
		}

		/// <summary>
		/// Converts the managed SuitTag string into a new Java string local reference for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetSuitTag (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Cache.ClientConfigManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SuitTag);
		}

		public virtual unsafe string SuitTag
		{
			[global::Android.Runtime.Register ("getSuitTag", "()Ljava/lang/String;", "GetGetSuitTagHandler")]
			get {
				// The Java string local reference is read into a managed string and then released,
				// because ownership is transferred to the reader.
				const string __id = "getSuitTag.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getWhiteLogList;
		static Delegate GetGetWhiteLogListHandler ()
		{
			if (cb_getWhiteLogList == null)
				cb_getWhiteLogList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWhiteLogList);
			return cb_getWhiteLogList;
		}

		static IntPtr n_GetWhiteLogList (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Cache.ClientConfigManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<Java.Lang.Long>.ToLocalJniHandle (__this.WhiteLogList);
		}

		/// <summary>
		/// Java returns a Set of boxed java.lang.Long values, so elements come back as
		/// Java.Lang.Long objects rather than C# long.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<Java.Lang.Long> WhiteLogList
		{
			[global::Android.Runtime.Register ("getWhiteLogList", "()Ljava/util/Set;", "GetGetWhiteLogListHandler")]
			get {
				const string __id = "getWhiteLogList.()Ljava/util/Set;";
				return JavaSet<Java.Lang.Long>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_clearPush;
		static Delegate GetClearPushHandler ()
		{
			if (cb_clearPush == null)
				cb_clearPush = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearPush);
			return cb_clearPush;
		}

		static void n_ClearPush (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Cache.ClientConfigManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Void callback: the managed ClearPush runs and nothing is returned to Java.
			__this.ClearPush ();
		}

		[global::Android.Runtime.Register ("clearPush", "()V", "GetClearPushHandler")]
		public virtual unsafe void ClearPush ()
		{
			const string __id = "clearPush.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The empty third Register argument names no handler, so GetInstance is a plain static
		/// call that managed code cannot override.
		/// </summary>
		[global::Android.Runtime.Register ("getInstance", "(Landroid/content/Context;)Lcom/selvabex/push/cache/ClientConfigManagerImpl;", "")]
		public static unsafe global::Com.Selvabex.Push.Cache.ClientConfigManagerImpl GetInstance (global::Android.Content.Context context)
		{
			const string __id = "getInstance.(Landroid/content/Context;)Lcom/selvabex/push/cache/ClientConfigManagerImpl;";
			try {
				// One-slot argument array on the stack; a null context is passed as a null JNI
				// reference (IntPtr.Zero).
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The returned local reference is transferred to GetObject, which yields the
				// managed peer for the Java object.
				global::Com.Selvabex.Push.Cache.ClientConfigManagerImpl __rm = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Cache.ClientConfigManagerImpl> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Keeps context reachable until the Java call has finished, so its handle cannot
				// be collected while Java is still using it.
				GC.KeepAlive (context);
			}
		}

		static Delegate cb_getValueByKey_Ljava_lang_String_;
		static Delegate GetGetValueByKey_Ljava_lang_String_Handler ()
		{
			if (cb_getValueByKey_Ljava_lang_String_ == null)
				cb_getValueByKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValueByKey_Ljava_lang_String_);
			return cb_getValueByKey_Ljava_lang_String_;
		}

		static IntPtr n_GetValueByKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Cache.ClientConfigManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The key arrives as a Java string owned by the caller; DoNotTransfer copies it into a
			// managed string without releasing the reference.
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetValueByKey (key));
		}

		[global::Android.Runtime.Register ("getValueByKey", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetValueByKey_Ljava_lang_String_Handler")]
		public virtual unsafe string GetValueByKey (string key)
		{
			const string __id = "getValueByKey.(Ljava/lang/String;)Ljava/lang/String;";
			// Local Java string for the key; it is deleted in finally so the reference is released
			// whether or not the Java call throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Reads the Java result into a managed string and releases the local reference
				// returned by the call.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static Delegate cb_isDebug_I;
		static Delegate GetInvokeIsDebug_IHandler ()
		{
			if (cb_isDebug_I == null)
				cb_isDebug_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_InvokeIsDebug_I);
			return cb_isDebug_I;
		}

		static bool n_InvokeIsDebug_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Cache.ClientConfigManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InvokeIsDebug (mode);
		}

		/// <summary>
		/// The Java overload isDebug(int) is exposed as InvokeIsDebug because the managed name
		/// IsDebug is already taken by the parameterless property; mode is passed as a jint.
		/// </summary>
		[global::Android.Runtime.Register ("isDebug", "(I)Z", "GetInvokeIsDebug_IHandler")]
		public virtual unsafe bool InvokeIsDebug (int mode)
		{
			const string __id = "isDebug.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mode);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate cb_isInBlackList_J;
		static Delegate GetIsInBlackList_JHandler ()
		{
			if (cb_isInBlackList_J == null)
				cb_isInBlackList_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_IsInBlackList_J);
			return cb_isInBlackList_J;
		}

		static bool n_IsInBlackList_J (IntPtr jnienv, IntPtr native__this, long pushVersion)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Cache.ClientConfigManagerImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInBlackList (pushVersion);
		}

		/// <summary>
		/// pushVersion is passed as a 64-bit jlong, matching the J in the signature (J)Z.
		/// </summary>
		[global::Android.Runtime.Register ("isInBlackList", "(J)Z", "GetIsInBlackList_JHandler")]
		public virtual unsafe bool IsInBlackList (long pushVersion)
		{
			const string __id = "isInBlackList.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pushVersion);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}
	}
}
