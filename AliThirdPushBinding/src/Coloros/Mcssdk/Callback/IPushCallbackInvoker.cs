/*
 * Wraps a Java object that implements the PushCallback interface so managed code can call it
 * through JNI, and provides static thunks that turn JNI calls into calls on a managed
 * IPushCallback. Going out, each public method looks up its Java method ID once against class_ref,
 * packs its arguments into a stack-allocated JValue array, and calls the Java method. Coming in,
 * each n_ thunk resolves the managed peer and converts the arguments without taking ownership of
 * the caller's references. The constructor must validate the handle and create the class_ref
 * global reference before any call, and Dispose releases that reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Coloros.Mcssdk.Callback {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.coloros.mcssdk.callback']/interface[@name='PushCallback']"
	[Register ("com/coloros/mcssdk/callback/PushCallback", DoNotGenerateAcw=true)]
	internal class IPushCallbackInvoker : Java.Lang.Object, IPushCallback {

		/// <summary>
		/// Describes the Java interface type for this invoker; java_class_ref, JniPeerMembers and
		/// ThresholdType all come from this one static instance, so every invoker shares it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/coloros/mcssdk/callback/PushCallback", typeof (IPushCallbackInvoker));

		/// <summary>
		/// Handle of the interface class itself, used by Validate for the instance check; it is
		/// different from class_ref, which is the runtime class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns class_ref, the concrete runtime class of the wrapped object, and not the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// JNI global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose; every GetMethodID call below resolves names against it, so it must
		/// be non-zero while methods are called.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer for the handle or creates one; transfer states whether
		/// ownership of the caller's JNI reference passes to the result.
		/// </summary>
		public static IPushCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IPushCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor argument, so a handle whose object does not implement
		/// the Java interface throws InvalidCastException before any peer is created; the message
		/// names the object's actual class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.coloros.mcssdk.callback.PushCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference only when one exists, then sets the field to zero so a
			// second Dispose does not delete it again; base.Dispose runs after that.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is already set by the base constructor when this body runs; GetObjectClass
		/// returns a local reference, which is promoted to a global one so it outlives the current
		/// JNI frame, and the local one is then deleted so it does not use up a local-reference
		/// slot.
		/// </summary>
		public IPushCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache shared by all instances; it stays null until the handler getter below first
		/// runs.
		/// </summary>
		static Delegate cb_onGetAliases_ILjava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first call by passing the n_ thunk to
		/// JNINativeWrapper.CreateDelegate, stores it, and returns the stored delegate on every
		/// later call.
		/// </summary>
		static Delegate GetOnGetAliases_ILjava_util_List_Handler ()
		{
			if (cb_onGetAliases_ILjava_util_List_ == null)
				cb_onGetAliases_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnGetAliases_ILjava_util_List_);
			return cb_onGetAliases_ILjava_util_List_;
		}

		/// <summary>
		/// Parameters follow the JNI layout: environment, Java receiver, then the int and List from
		/// the descriptor (ILjava/util/List;)V. Both the receiver and the list use DoNotTransfer,
		/// so the Java caller keeps ownership of its references, and the list is wrapped as an
		/// IList of SubscribeResult before being forwarded.
		/// </summary>
		static void n_OnGetAliases_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IPushCallback __this = Java.Lang.Object.GetObject<IPushCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IList<Com.Coloros.Mcssdk.Mode.SubscribeResult?>?p1 = JavaList<Com.Coloros.Mcssdk.Mode.SubscribeResult>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGetAliases (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached jmethodID, zero until the first call; it is per instance because it is resolved
		/// against this instance's class_ref.
		/// </summary>
		IntPtr id_onGetAliases_ILjava_util_List_;
		/// <summary>
		/// The descriptor (ILjava/util/List;)V means one int, one java.util.List and a void return.
		/// p1 becomes a local JNI handle, the two arguments fill a two-slot stack JValue array
		/// (index 0 holds the int, index 1 holds the list handle), and CallVoidMethod invokes the
		/// Java method on Handle.
		/// </summary>
		public unsafe void OnGetAliases (int p0, IList<Com.Coloros.Mcssdk.Mode.SubscribeResult?>? p1)
		{
			if (id_onGetAliases_ILjava_util_List_ == IntPtr.Zero)
				id_onGetAliases_ILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "onGetAliases", "(ILjava/util/List;)V");
			IntPtr native_p1 = JavaList<Com.Coloros.Mcssdk.Mode.SubscribeResult>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onGetAliases_ILjava_util_List_, __args);
			// The list handle is only needed during the call; deleting it here frees the local
			// reference that ToLocalJniHandle created.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for the two-int callback, filled lazily by the getter below.
		/// </summary>
		static Delegate cb_onGetNotificationStatus_II;
#pragma warning disable 0169
		static Delegate GetOnGetNotificationStatus_IIHandler ()
		{
			if (cb_onGetNotificationStatus_II == null)
				cb_onGetNotificationStatus_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnGetNotificationStatus_II);
			return cb_onGetNotificationStatus_II;
		}

		/// <summary>
		/// Both ints reach the managed method unchanged, so only the receiver needs resolving.
		/// </summary>
		static void n_OnGetNotificationStatus_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			IPushCallback __this = Java.Lang.Object.GetObject<IPushCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGetNotificationStatus (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onGetNotificationStatus_II;
		/// <summary>
		/// The descriptor (II)V takes two ints and returns void; no JNI reference is created, so
		/// nothing has to be deleted after the call.
		/// </summary>
		public unsafe void OnGetNotificationStatus (int p0, int p1)
		{
			if (id_onGetNotificationStatus_II == IntPtr.Zero)
				id_onGetNotificationStatus_II = JNIEnv.GetMethodID (class_ref, "onGetNotificationStatus", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onGetNotificationStatus_II, __args);
		}

		/// <summary>
		/// Same lazy static delegate cache as the other callbacks, here for onGetPushStatus.
		/// </summary>
		static Delegate cb_onGetPushStatus_II;
#pragma warning disable 0169
		static Delegate GetOnGetPushStatus_IIHandler ()
		{
			if (cb_onGetPushStatus_II == null)
				cb_onGetPushStatus_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnGetPushStatus_II);
			return cb_onGetPushStatus_II;
		}

		/// <summary>
		/// Forwards both int values directly to the managed implementation.
		/// </summary>
		static void n_OnGetPushStatus_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			IPushCallback __this = Java.Lang.Object.GetObject<IPushCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGetPushStatus (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onGetPushStatus_II;
		/// <summary>
		/// Uses the descriptor (II)V like OnGetNotificationStatus; only the Java method name
		/// differs.
		/// </summary>
		public unsafe void OnGetPushStatus (int p0, int p1)
		{
			if (id_onGetPushStatus_II == IntPtr.Zero)
				id_onGetPushStatus_II = JNIEnv.GetMethodID (class_ref, "onGetPushStatus", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onGetPushStatus_II, __args);
		}

		/// <summary>
		/// Cache for the tags callback, whose signature matches onGetAliases.
		/// </summary>
		static Delegate cb_onGetTags_ILjava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnGetTags_ILjava_util_List_Handler ()
		{
			if (cb_onGetTags_ILjava_util_List_ == null)
				cb_onGetTags_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnGetTags_ILjava_util_List_);
			return cb_onGetTags_ILjava_util_List_;
		}

		/// <summary>
		/// Converts the list handle to a SubscribeResult IList without taking ownership, then
		/// forwards it with the int.
		/// </summary>
		static void n_OnGetTags_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IPushCallback __this = Java.Lang.Object.GetObject<IPushCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IList<Com.Coloros.Mcssdk.Mode.SubscribeResult?>?p1 = JavaList<Com.Coloros.Mcssdk.Mode.SubscribeResult>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGetTags (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onGetTags_ILjava_util_List_;
		/// <summary>
		/// Converts the list to a local handle, passes it with the int, and deletes the handle
		/// after CallVoidMethod returns.
		/// </summary>
		public unsafe void OnGetTags (int p0, IList<Com.Coloros.Mcssdk.Mode.SubscribeResult?>? p1)
		{
			if (id_onGetTags_ILjava_util_List_ == IntPtr.Zero)
				id_onGetTags_ILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "onGetTags", "(ILjava/util/List;)V");
			IntPtr native_p1 = JavaList<Com.Coloros.Mcssdk.Mode.SubscribeResult>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onGetTags_ILjava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cache for the user-accounts callback, which uses the same (int, List) shape as the other
		/// list callbacks.
		/// </summary>
		static Delegate cb_onGetUserAccounts_ILjava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnGetUserAccounts_ILjava_util_List_Handler ()
		{
			if (cb_onGetUserAccounts_ILjava_util_List_ == null)
				cb_onGetUserAccounts_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnGetUserAccounts_ILjava_util_List_);
			return cb_onGetUserAccounts_ILjava_util_List_;
		}

		/// <summary>
		/// Resolves the peer and wraps the Java list, then calls OnGetUserAccounts.
		/// </summary>
		static void n_OnGetUserAccounts_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IPushCallback __this = Java.Lang.Object.GetObject<IPushCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IList<Com.Coloros.Mcssdk.Mode.SubscribeResult?>?p1 = JavaList<Com.Coloros.Mcssdk.Mode.SubscribeResult>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnGetUserAccounts (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onGetUserAccounts_ILjava_util_List_;
		/// <summary>
		/// Same pattern as OnGetAliases, with the Java method onGetUserAccounts.
		/// </summary>
		public unsafe void OnGetUserAccounts (int p0, IList<Com.Coloros.Mcssdk.Mode.SubscribeResult?>? p1)
		{
			if (id_onGetUserAccounts_ILjava_util_List_ == IntPtr.Zero)
				id_onGetUserAccounts_ILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "onGetUserAccounts", "(ILjava/util/List;)V");
			IntPtr native_p1 = JavaList<Com.Coloros.Mcssdk.Mode.SubscribeResult>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onGetUserAccounts_ILjava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cache for the callback whose second argument is a java.lang.String.
		/// </summary>
		static Delegate cb_onRegister_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnRegister_ILjava_lang_String_Handler ()
		{
			if (cb_onRegister_ILjava_lang_String_ == null)
				cb_onRegister_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnRegister_ILjava_lang_String_);
			return cb_onRegister_ILjava_lang_String_;
		}

		/// <summary>
		/// GetString copies the Java string into a managed string without taking ownership of
		/// native_p1, so the Java caller's reference is left for it to manage.
		/// </summary>
		static void n_OnRegister_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IPushCallback __this = Java.Lang.Object.GetObject<IPushCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnRegister (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onRegister_ILjava_lang_String_;
		/// <summary>
		/// The descriptor (ILjava/lang/String;)V takes an int and a String. NewString creates a
		/// local reference for p1, which is passed as the second argument and deleted once the call
		/// returns.
		/// </summary>
		public unsafe void OnRegister (int p0, string? p1)
		{
			if (id_onRegister_ILjava_lang_String_ == IntPtr.Zero)
				id_onRegister_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRegister", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onRegister_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cache for onSetAliases, which has the same (int, List) shape as the other list
		/// callbacks.
		/// </summary>
		static Delegate cb_onSetAliases_ILjava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnSetAliases_ILjava_util_List_Handler ()
		{
			if (cb_onSetAliases_ILjava_util_List_ == null)
				cb_onSetAliases_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnSetAliases_ILjava_util_List_);
			return cb_onSetAliases_ILjava_util_List_;
		}

		/// <summary>
		/// Forwards the int and the wrapped SubscribeResult list to OnSetAliases.
		/// </summary>
		static void n_OnSetAliases_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IPushCallback __this = Java.Lang.Object.GetObject<IPushCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IList<Com.Coloros.Mcssdk.Mode.SubscribeResult?>?p1 = JavaList<Com.Coloros.Mcssdk.Mode.SubscribeResult>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSetAliases (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onSetAliases_ILjava_util_List_;
		/// <summary>
		/// Marshals the list to a local handle, calls onSetAliases, then deletes the handle.
		/// </summary>
		public unsafe void OnSetAliases (int p0, IList<Com.Coloros.Mcssdk.Mode.SubscribeResult?>? p1)
		{
			if (id_onSetAliases_ILjava_util_List_ == IntPtr.Zero)
				id_onSetAliases_ILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "onSetAliases", "(ILjava/util/List;)V");
			IntPtr native_p1 = JavaList<Com.Coloros.Mcssdk.Mode.SubscribeResult>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onSetAliases_ILjava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cache for onSetPushTime, which shares the (int, String) shape of onRegister.
		/// </summary>
		static Delegate cb_onSetPushTime_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnSetPushTime_ILjava_lang_String_Handler ()
		{
			if (cb_onSetPushTime_ILjava_lang_String_ == null)
				cb_onSetPushTime_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnSetPushTime_ILjava_lang_String_);
			return cb_onSetPushTime_ILjava_lang_String_;
		}

		/// <summary>
		/// Converts the string handle with DoNotTransfer before forwarding it with the int.
		/// </summary>
		static void n_OnSetPushTime_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IPushCallback __this = Java.Lang.Object.GetObject<IPushCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSetPushTime (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onSetPushTime_ILjava_lang_String_;
		/// <summary>
		/// Same marshalling as OnRegister: a local String reference is created, passed, and deleted
		/// after the call.
		/// </summary>
		public unsafe void OnSetPushTime (int p0, string? p1)
		{
			if (id_onSetPushTime_ILjava_lang_String_ == IntPtr.Zero)
				id_onSetPushTime_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSetPushTime", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onSetPushTime_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cache for onSetTags.
		/// </summary>
		static Delegate cb_onSetTags_ILjava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnSetTags_ILjava_util_List_Handler ()
		{
			if (cb_onSetTags_ILjava_util_List_ == null)
				cb_onSetTags_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnSetTags_ILjava_util_List_);
			return cb_onSetTags_ILjava_util_List_;
		}

		/// <summary>
		/// Wraps the incoming list without taking ownership and calls OnSetTags.
		/// </summary>
		static void n_OnSetTags_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IPushCallback __this = Java.Lang.Object.GetObject<IPushCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IList<Com.Coloros.Mcssdk.Mode.SubscribeResult?>?p1 = JavaList<Com.Coloros.Mcssdk.Mode.SubscribeResult>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSetTags (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onSetTags_ILjava_util_List_;
		/// <summary>
		/// Resolves onSetTags once per instance, then marshals and frees the list handle around the
		/// call.
		/// </summary>
		public unsafe void OnSetTags (int p0, IList<Com.Coloros.Mcssdk.Mode.SubscribeResult?>? p1)
		{
			if (id_onSetTags_ILjava_util_List_ == IntPtr.Zero)
				id_onSetTags_ILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "onSetTags", "(ILjava/util/List;)V");
			IntPtr native_p1 = JavaList<Com.Coloros.Mcssdk.Mode.SubscribeResult>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onSetTags_ILjava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cache for onSetUserAccounts.
		/// </summary>
		static Delegate cb_onSetUserAccounts_ILjava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnSetUserAccounts_ILjava_util_List_Handler ()
		{
			if (cb_onSetUserAccounts_ILjava_util_List_ == null)
				cb_onSetUserAccounts_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnSetUserAccounts_ILjava_util_List_);
			return cb_onSetUserAccounts_ILjava_util_List_;
		}

		/// <summary>
		/// Forwards to OnSetUserAccounts after wrapping the Java list.
		/// </summary>
		static void n_OnSetUserAccounts_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IPushCallback __this = Java.Lang.Object.GetObject<IPushCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IList<Com.Coloros.Mcssdk.Mode.SubscribeResult?>?p1 = JavaList<Com.Coloros.Mcssdk.Mode.SubscribeResult>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSetUserAccounts (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onSetUserAccounts_ILjava_util_List_;
		/// <summary>
		/// Same list marshalling as the other list methods, aimed at onSetUserAccounts.
		/// </summary>
		public unsafe void OnSetUserAccounts (int p0, IList<Com.Coloros.Mcssdk.Mode.SubscribeResult?>? p1)
		{
			if (id_onSetUserAccounts_ILjava_util_List_ == IntPtr.Zero)
				id_onSetUserAccounts_ILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "onSetUserAccounts", "(ILjava/util/List;)V");
			IntPtr native_p1 = JavaList<Com.Coloros.Mcssdk.Mode.SubscribeResult>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onSetUserAccounts_ILjava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cache for the callback with only one int parameter, so its delegate type has three
		/// parameters instead of four.
		/// </summary>
		static Delegate cb_onUnRegister_I;
#pragma warning disable 0169
		static Delegate GetOnUnRegister_IHandler ()
		{
			if (cb_onUnRegister_I == null)
				cb_onUnRegister_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnUnRegister_I);
			return cb_onUnRegister_I;
		}

		/// <summary>
		/// There is one int after the receiver, and it is passed through unchanged.
		/// </summary>
		static void n_OnUnRegister_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IPushCallback __this = Java.Lang.Object.GetObject<IPushCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUnRegister (p0);
		}
#pragma warning restore 0169

		IntPtr id_onUnRegister_I;
		/// <summary>
		/// The descriptor (I)V needs a one-slot JValue array; no reference is created, so nothing
		/// is freed afterwards.
		/// </summary>
		public unsafe void OnUnRegister (int p0)
		{
			if (id_onUnRegister_I == IntPtr.Zero)
				id_onUnRegister_I = JNIEnv.GetMethodID (class_ref, "onUnRegister", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onUnRegister_I, __args);
		}

		/// <summary>
		/// Cache for onUnsetAliases.
		/// </summary>
		static Delegate cb_onUnsetAliases_ILjava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnUnsetAliases_ILjava_util_List_Handler ()
		{
			if (cb_onUnsetAliases_ILjava_util_List_ == null)
				cb_onUnsetAliases_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnUnsetAliases_ILjava_util_List_);
			return cb_onUnsetAliases_ILjava_util_List_;
		}

		/// <summary>
		/// Wraps the list handle without taking ownership and calls OnUnsetAliases.
		/// </summary>
		static void n_OnUnsetAliases_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IPushCallback __this = Java.Lang.Object.GetObject<IPushCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IList<Com.Coloros.Mcssdk.Mode.SubscribeResult?>?p1 = JavaList<Com.Coloros.Mcssdk.Mode.SubscribeResult>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUnsetAliases (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onUnsetAliases_ILjava_util_List_;
		/// <summary>
		/// Converts p1 to a local handle, invokes onUnsetAliases, then deletes the handle.
		/// </summary>
		public unsafe void OnUnsetAliases (int p0, IList<Com.Coloros.Mcssdk.Mode.SubscribeResult?>? p1)
		{
			if (id_onUnsetAliases_ILjava_util_List_ == IntPtr.Zero)
				id_onUnsetAliases_ILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "onUnsetAliases", "(ILjava/util/List;)V");
			IntPtr native_p1 = JavaList<Com.Coloros.Mcssdk.Mode.SubscribeResult>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onUnsetAliases_ILjava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cache for onUnsetTags.
		/// </summary>
		static Delegate cb_onUnsetTags_ILjava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnUnsetTags_ILjava_util_List_Handler ()
		{
			if (cb_onUnsetTags_ILjava_util_List_ == null)
				cb_onUnsetTags_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnUnsetTags_ILjava_util_List_);
			return cb_onUnsetTags_ILjava_util_List_;
		}

		/// <summary>
		/// Forwards the int and the wrapped list to OnUnsetTags.
		/// </summary>
		static void n_OnUnsetTags_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IPushCallback __this = Java.Lang.Object.GetObject<IPushCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IList<Com.Coloros.Mcssdk.Mode.SubscribeResult?>?p1 = JavaList<Com.Coloros.Mcssdk.Mode.SubscribeResult>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUnsetTags (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onUnsetTags_ILjava_util_List_;
		/// <summary>
		/// Resolves onUnsetTags on first use and frees the list's local handle after the call.
		/// </summary>
		public unsafe void OnUnsetTags (int p0, IList<Com.Coloros.Mcssdk.Mode.SubscribeResult?>? p1)
		{
			if (id_onUnsetTags_ILjava_util_List_ == IntPtr.Zero)
				id_onUnsetTags_ILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "onUnsetTags", "(ILjava/util/List;)V");
			IntPtr native_p1 = JavaList<Com.Coloros.Mcssdk.Mode.SubscribeResult>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onUnsetTags_ILjava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cache for onUnsetUserAccounts.
		/// </summary>
		static Delegate cb_onUnsetUserAccounts_ILjava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnUnsetUserAccounts_ILjava_util_List_Handler ()
		{
			if (cb_onUnsetUserAccounts_ILjava_util_List_ == null)
				cb_onUnsetUserAccounts_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnUnsetUserAccounts_ILjava_util_List_);
			return cb_onUnsetUserAccounts_ILjava_util_List_;
		}

		/// <summary>
		/// Resolves the peer, wraps the list, and calls OnUnsetUserAccounts.
		/// </summary>
		static void n_OnUnsetUserAccounts_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			IPushCallback __this = Java.Lang.Object.GetObject<IPushCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IList<Com.Coloros.Mcssdk.Mode.SubscribeResult?>?p1 = JavaList<Com.Coloros.Mcssdk.Mode.SubscribeResult>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUnsetUserAccounts (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onUnsetUserAccounts_ILjava_util_List_;
		/// <summary>
		/// Uses the descriptor (ILjava/util/List;)V, marshals the list to a local handle, calls the
		/// Java method, then deletes the handle.
		/// </summary>
		public unsafe void OnUnsetUserAccounts (int p0, IList<Com.Coloros.Mcssdk.Mode.SubscribeResult?>? p1)
		{
			if (id_onUnsetUserAccounts_ILjava_util_List_ == IntPtr.Zero)
				id_onUnsetUserAccounts_ILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "onUnsetUserAccounts", "(ILjava/util/List;)V");
			IntPtr native_p1 = JavaList<Com.Coloros.Mcssdk.Mode.SubscribeResult>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onUnsetUserAccounts_ILjava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
