/*
 * Bridges the Java callback class com/coloros/mcssdk/callback/PushAdapter in both directions, with
 * the C# wrapper implementing IPushCallback. Each Java callback has a cached static delegate, a
 * handler getter that creates it, and a static n_ method that Java reaches through it. That method
 * finds the managed wrapper for the Java object, converts the arguments and calls the matching
 * virtual method, so a C# subclass can override it. Calling those virtual methods from C# runs the
 * reverse path: arguments become JNI references, the Java method is invoked through the shared
 * peer-member table, and local references are released.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Coloros.Mcssdk.Callback
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.coloros.mcssdk.callback']/class[@name='PushAdapter']"
	[Register ("com/coloros/mcssdk/callback/PushAdapter", DoNotGenerateAcw=true)]
	public class PushAdapter : global::Java.Lang.Object, global::Com.Coloros.Mcssdk.Callback.IPushCallback
	{

		/// <summary>
		/// Cache for the onGetAliases native callback. It stays null until the runtime first asks
		/// for the handler.
		/// </summary>
		static Delegate? cb_onGetAliases_ILjava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the connector string in the Register attribute on OnGetAliases,
		/// not by any C# call, so renaming it breaks the Java-to-C# link.
		/// </summary>
		static Delegate GetOnGetAliases_ILjava_util_List_Handler ()
		{
			// Wraps n_OnGetAliases_ILjava_util_List_ through JNINativeWrapper.CreateDelegate,
			// which handles managed exceptions at the JNI boundary. The result is stored in the
			// field so later requests reuse it.
			if (cb_onGetAliases_ILjava_util_List_ == null)
				cb_onGetAliases_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnGetAliases_ILjava_util_List_);
			return cb_onGetAliases_ILjava_util_List_;
		}

		/// <summary>
		/// Entry point Java calls for onGetAliases. jnienv is the JNI environment, native__this is
		/// the Java object, p0 is passed through unchanged and native_p1 is a java.util.List
		/// handle.
		/// </summary>
		static void n_OnGetAliases_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// Looks up or creates the managed PushAdapter for the Java object. DoNotTransfer
			// leaves the reference owned by Java, since it is only valid for this call. The
			// trailing ! silences the nullable warning and checks nothing at run time.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.Callback.PushAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the Java list handle into an IList of SubscribeResult for the managed method,
			// while the handle stays owned by Java.
			var p1 = global::Android.Runtime.JavaList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch lands in a C# override if the object's class has one, otherwise in
			// OnGetAliases below, which calls into Java.
			__this.OnGetAliases (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same cached-delegate pattern for onGetNotificationStatus, whose two arguments are both
		/// ints.
		/// </summary>
		static Delegate? cb_onGetNotificationStatus_II;
#pragma warning disable 0169
		static Delegate GetOnGetNotificationStatus_IIHandler ()
		{
			if (cb_onGetNotificationStatus_II == null)
				cb_onGetNotificationStatus_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnGetNotificationStatus_II);
			return cb_onGetNotificationStatus_II;
		}

		/// <summary>
		/// Both ints arrive as plain values, so only the receiver needs a lookup before the virtual
		/// call.
		/// </summary>
		static void n_OnGetNotificationStatus_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.Callback.PushAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGetNotificationStatus (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for onGetPushStatus, filled on first use by the handler below.
		/// </summary>
		static Delegate? cb_onGetPushStatus_II;
#pragma warning disable 0169
		static Delegate GetOnGetPushStatus_IIHandler ()
		{
			if (cb_onGetPushStatus_II == null)
				cb_onGetPushStatus_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnGetPushStatus_II);
			return cb_onGetPushStatus_II;
		}

		/// <summary>
		/// Mirrors the notification-status path: two ints passed straight to OnGetPushStatus.
		/// </summary>
		static void n_OnGetPushStatus_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.Callback.PushAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGetPushStatus (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for onGetTags, shared by all instances because it is static.
		/// </summary>
		static Delegate? cb_onGetTags_ILjava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnGetTags_ILjava_util_List_Handler ()
		{
			if (cb_onGetTags_ILjava_util_List_ == null)
				cb_onGetTags_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnGetTags_ILjava_util_List_);
			return cb_onGetTags_ILjava_util_List_;
		}

		/// <summary>
		/// The list conversion is the same as for aliases; only the target method differs.
		/// </summary>
		static void n_OnGetTags_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.Callback.PushAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Android.Runtime.JavaList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGetTags (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for onGetUserAccounts. Its Action type must match the four-parameter
		/// shape of n_OnGetUserAccounts_ILjava_util_List_.
		/// </summary>
		static Delegate? cb_onGetUserAccounts_ILjava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnGetUserAccounts_ILjava_util_List_Handler ()
		{
			if (cb_onGetUserAccounts_ILjava_util_List_ == null)
				cb_onGetUserAccounts_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnGetUserAccounts_ILjava_util_List_);
			return cb_onGetUserAccounts_ILjava_util_List_;
		}

		/// <summary>
		/// Receives the user-account list as a Java list handle and forwards it as an IList of
		/// SubscribeResult.
		/// </summary>
		static void n_OnGetUserAccounts_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.Callback.PushAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Android.Runtime.JavaList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGetUserAccounts (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for onRegister, the callback whose second argument is a java.lang.String
		/// rather than a list.
		/// </summary>
		static Delegate? cb_onRegister_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnRegister_ILjava_lang_String_Handler ()
		{
			if (cb_onRegister_ILjava_lang_String_ == null)
				cb_onRegister_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnRegister_ILjava_lang_String_);
			return cb_onRegister_ILjava_lang_String_;
		}

		/// <summary>
		/// Example: when Java calls onRegister(0, "abc"), native_p1 is a jstring handle, p1 becomes
		/// the .NET string "abc", and OnRegister(0, "abc") runs on the managed wrapper.
		/// </summary>
		static void n_OnRegister_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.Callback.PushAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.GetString copies the Java characters into a .NET string. The Java reference
			// itself is not released here.
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRegister (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for onSetAliases. The set, get and unset alias callbacks all carry the
		/// same (int, List) shape.
		/// </summary>
		static Delegate? cb_onSetAliases_ILjava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnSetAliases_ILjava_util_List_Handler ()
		{
			if (cb_onSetAliases_ILjava_util_List_ == null)
				cb_onSetAliases_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnSetAliases_ILjava_util_List_);
			return cb_onSetAliases_ILjava_util_List_;
		}

		/// <summary>
		/// Forwards p0 and the converted list to OnSetAliases.
		/// </summary>
		static void n_OnSetAliases_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.Callback.PushAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Android.Runtime.JavaList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSetAliases (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for onSetPushTime, the second callback taking a string.
		/// </summary>
		static Delegate? cb_onSetPushTime_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnSetPushTime_ILjava_lang_String_Handler ()
		{
			if (cb_onSetPushTime_ILjava_lang_String_ == null)
				cb_onSetPushTime_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnSetPushTime_ILjava_lang_String_);
			return cb_onSetPushTime_ILjava_lang_String_;
		}

		/// <summary>
		/// The string conversion here works like the one in n_OnRegister_ILjava_lang_String_.
		/// </summary>
		static void n_OnSetPushTime_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.Callback.PushAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSetPushTime (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for onSetTags.
		/// </summary>
		static Delegate? cb_onSetTags_ILjava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnSetTags_ILjava_util_List_Handler ()
		{
			if (cb_onSetTags_ILjava_util_List_ == null)
				cb_onSetTags_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnSetTags_ILjava_util_List_);
			return cb_onSetTags_ILjava_util_List_;
		}

		/// <summary>
		/// Converts the tag list and hands it to OnSetTags on the resolved instance.
		/// </summary>
		static void n_OnSetTags_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.Callback.PushAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Android.Runtime.JavaList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSetTags (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for onSetUserAccounts.
		/// </summary>
		static Delegate? cb_onSetUserAccounts_ILjava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnSetUserAccounts_ILjava_util_List_Handler ()
		{
			if (cb_onSetUserAccounts_ILjava_util_List_ == null)
				cb_onSetUserAccounts_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnSetUserAccounts_ILjava_util_List_);
			return cb_onSetUserAccounts_ILjava_util_List_;
		}

		/// <summary>
		/// Forwards p0 and the account list to OnSetUserAccounts.
		/// </summary>
		static void n_OnSetUserAccounts_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.Callback.PushAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Android.Runtime.JavaList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSetUserAccounts (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for onUnRegister, the only callback with a single int argument, so its
		/// Action has three parameters instead of four.
		/// </summary>
		static Delegate? cb_onUnRegister_I;
#pragma warning disable 0169
		static Delegate GetOnUnRegister_IHandler ()
		{
			if (cb_onUnRegister_I == null)
				cb_onUnRegister_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnUnRegister_I);
			return cb_onUnRegister_I;
		}

		/// <summary>
		/// With no reference arguments, only the receiver lookup is needed before calling
		/// OnUnRegister.
		/// </summary>
		static void n_OnUnRegister_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.Callback.PushAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUnRegister (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for onUnsetAliases.
		/// </summary>
		static Delegate? cb_onUnsetAliases_ILjava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnUnsetAliases_ILjava_util_List_Handler ()
		{
			if (cb_onUnsetAliases_ILjava_util_List_ == null)
				cb_onUnsetAliases_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnUnsetAliases_ILjava_util_List_);
			return cb_onUnsetAliases_ILjava_util_List_;
		}

		/// <summary>
		/// Converts the list and dispatches to OnUnsetAliases.
		/// </summary>
		static void n_OnUnsetAliases_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.Callback.PushAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Android.Runtime.JavaList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUnsetAliases (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for onUnsetTags.
		/// </summary>
		static Delegate? cb_onUnsetTags_ILjava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnUnsetTags_ILjava_util_List_Handler ()
		{
			if (cb_onUnsetTags_ILjava_util_List_ == null)
				cb_onUnsetTags_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnUnsetTags_ILjava_util_List_);
			return cb_onUnsetTags_ILjava_util_List_;
		}

		/// <summary>
		/// Converts the list and dispatches to OnUnsetTags.
		/// </summary>
		static void n_OnUnsetTags_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.Callback.PushAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Android.Runtime.JavaList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUnsetTags (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for onUnsetUserAccounts, the last of the callback delegates.
		/// </summary>
		static Delegate? cb_onUnsetUserAccounts_ILjava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnUnsetUserAccounts_ILjava_util_List_Handler ()
		{
			if (cb_onUnsetUserAccounts_ILjava_util_List_ == null)
				cb_onUnsetUserAccounts_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnUnsetUserAccounts_ILjava_util_List_);
			return cb_onUnsetUserAccounts_ILjava_util_List_;
		}

		/// <summary>
		/// Converts the list and dispatches to OnUnsetUserAccounts.
		/// </summary>
		static void n_OnUnsetUserAccounts_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.Callback.PushAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Android.Runtime.JavaList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUnsetUserAccounts (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the JNI class reference and method lookups for
		/// com/coloros/mcssdk/callback/PushAdapter. Each invoke below passes a "name.signature"
		/// string that this table resolves against that class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/coloros/mcssdk/callback/PushAdapter", typeof (PushAdapter));

		/// <summary>
		/// Returning the shared table tells Java.Interop which Java class this wrapper belongs to.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java hierarchy meets the managed one.
		/// The invoke helpers compare the runtime type with ManagedPeerType to pick a virtual or
		/// non-virtual Java call, so a base call from a C# override reaches the Java code instead
		/// of re-entering the override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java object, as GetObject in the n_ methods does when
		/// no wrapper exists yet. Subclasses need the same signature for that to work.
		/// </summary>
		protected PushAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}



		[Register (".ctor", "()V", "")]
		public unsafe PushAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skipped when the handle was already set during base construction, so a Java object
			// is never created twice for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, GetType() differs from PushAdapter, which lets the runtime create
			// the Java object for that subclass's own Java type rather than the base class.
			var o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The connector string GetOnGetAliases_ILjava_util_List_Handler ties this method to the
		/// Java onGetAliases(int, List), so overrides receive Java calls.
		/// </summary>
		[Register ("onGetAliases", "(ILjava/util/List;)V", "GetOnGetAliases_ILjava_util_List_Handler")]
		public virtual unsafe void OnGetAliases (int p0, global::System.Collections.Generic.IList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>? p1)
		{
			// A managed list is turned into a local Java list reference. It must be released in
			// finally even if the Java call throws.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>.ToLocalJniHandle (p1);
			try {
				// Argument buffer on the stack, sized to the two Java parameters in signature
				// order: int first, List second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Invokes Java onGetAliases on this object. The key must match the JNI signature
				// exactly or the method lookup fails.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onGetAliases.(ILjava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p1 reachable until the Java call has finished, since only the raw handle
				// was passed and the collector could otherwise reclaim the managed list early.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// No conversion or cleanup is needed here because both arguments are ints passed by value.
		/// </summary>
		[Register ("onGetNotificationStatus", "(II)V", "GetOnGetNotificationStatus_IIHandler")]
		public virtual unsafe void OnGetNotificationStatus (int p0, int p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onGetNotificationStatus.(II)V", this, __args);
		}

		/// <summary>
		/// Same shape as OnGetNotificationStatus, targeting the Java onGetPushStatus method.
		/// </summary>
		[Register ("onGetPushStatus", "(II)V", "GetOnGetPushStatus_IIHandler")]
		public virtual unsafe void OnGetPushStatus (int p0, int p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onGetPushStatus.(II)V", this, __args);
		}

		/// <summary>
		/// Follows the list pattern of OnGetAliases: local reference, call, release, keep alive.
		/// </summary>
		[Register ("onGetTags", "(ILjava/util/List;)V", "GetOnGetTags_ILjava_util_List_Handler")]
		public virtual unsafe void OnGetTags (int p0, global::System.Collections.Generic.IList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>? p1)
		{
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onGetTags.(ILjava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The list pattern again, calling Java onGetUserAccounts.
		/// </summary>
		[Register ("onGetUserAccounts", "(ILjava/util/List;)V", "GetOnGetUserAccounts_ILjava_util_List_Handler")]
		public virtual unsafe void OnGetUserAccounts (int p0, global::System.Collections.Generic.IList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>? p1)
		{
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onGetUserAccounts.(ILjava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The string methods differ from the list ones in their conversion and in their cleanup.
		/// </summary>
		[Register ("onRegister", "(ILjava/lang/String;)V", "GetOnRegister_ILjava_lang_String_Handler")]
		public virtual unsafe void OnRegister (int p0, string? p1)
		{
			// NewString makes a new Java string from p1 as a local reference that this method
			// owns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onRegister.(ILjava/lang/String;)V", this, __args);
			} finally {
				// Only the Java string is released. No KeepAlive is needed because the .NET string
				// was copied into Java and is not referenced by the handle.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Same list conversion and cleanup as OnGetAliases, calling Java onSetAliases.
		/// </summary>
		[Register ("onSetAliases", "(ILjava/util/List;)V", "GetOnSetAliases_ILjava_util_List_Handler")]
		public virtual unsafe void OnSetAliases (int p0, global::System.Collections.Generic.IList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>? p1)
		{
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onSetAliases.(ILjava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Mirrors OnRegister, passing the string to Java onSetPushTime.
		/// </summary>
		[Register ("onSetPushTime", "(ILjava/lang/String;)V", "GetOnSetPushTime_ILjava_lang_String_Handler")]
		public virtual unsafe void OnSetPushTime (int p0, string? p1)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onSetPushTime.(ILjava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// List pattern, calling Java onSetTags.
		/// </summary>
		[Register ("onSetTags", "(ILjava/util/List;)V", "GetOnSetTags_ILjava_util_List_Handler")]
		public virtual unsafe void OnSetTags (int p0, global::System.Collections.Generic.IList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>? p1)
		{
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onSetTags.(ILjava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// List pattern, calling Java onSetUserAccounts.
		/// </summary>
		[Register ("onSetUserAccounts", "(ILjava/util/List;)V", "GetOnSetUserAccounts_ILjava_util_List_Handler")]
		public virtual unsafe void OnSetUserAccounts (int p0, global::System.Collections.Generic.IList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>? p1)
		{
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onSetUserAccounts.(ILjava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Single-int call with no references to create or release.
		/// </summary>
		[Register ("onUnRegister", "(I)V", "GetOnUnRegister_IHandler")]
		public virtual unsafe void OnUnRegister (int p0)
		{
			// One slot is enough because the Java signature (I)V has one parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onUnRegister.(I)V", this, __args);
		}

		/// <summary>
		/// List pattern, calling Java onUnsetAliases.
		/// </summary>
		[Register ("onUnsetAliases", "(ILjava/util/List;)V", "GetOnUnsetAliases_ILjava_util_List_Handler")]
		public virtual unsafe void OnUnsetAliases (int p0, global::System.Collections.Generic.IList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>? p1)
		{
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onUnsetAliases.(ILjava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// List pattern, calling Java onUnsetTags.
		/// </summary>
		[Register ("onUnsetTags", "(ILjava/util/List;)V", "GetOnUnsetTags_ILjava_util_List_Handler")]
		public virtual unsafe void OnUnsetTags (int p0, global::System.Collections.Generic.IList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>? p1)
		{
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onUnsetTags.(ILjava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// List pattern, calling Java onUnsetUserAccounts. As in every list method, the finally
		/// block releases the reference and then calls KeepAlive.
		/// </summary>
		[Register ("onUnsetUserAccounts", "(ILjava/util/List;)V", "GetOnUnsetUserAccounts_ILjava_util_List_Handler")]
		public virtual unsafe void OnUnsetUserAccounts (int p0, global::System.Collections.Generic.IList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>? p1)
		{
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onUnsetUserAccounts.(ILjava/util/List;)V", this, __args);
			} finally {
				// Releasing the local reference right away keeps the JNI local reference table
				// from filling when many calls run on one thread without returning to Java.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

	}
}
