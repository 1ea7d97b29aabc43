/*
 * Lets managed code call a Java object that implements
 * com/selvabex/push/cache/ISubscribeAppTagManager, and lets Java call a managed implementation of
 * the same interface. For managed-to-Java calls, each member looks up its JNI method ID once
 * against class_ref, turns any managed collection into a Java local reference, makes the call, and
 * then frees that reference. For Java-to-managed calls, the static n_ methods find the managed
 * peer, wrap the Java arguments without taking ownership of them, and forward to the interface
 * member. The Get...Handler methods build those callback delegates once and keep them in static
 * fields. The constructor must finish before any member is called, because every method ID lookup
 * needs class_ref, and Dispose frees it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selvabex.Push.Cache {
	[global::Android.Runtime.RegisterAttribute ("com/selvabex/push/cache/ISubscribeAppTagManager", DoNotGenerateAcw=true)]
	internal partial class ISubscribeAppTagManagerInvoker : global::Java.Lang.Object, global::Com.Selvabex.Push.Cache.ISubscribeAppTagManager {

		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, not to the interface, so
		/// method IDs resolve against the concrete Java class; set in the constructor and released
		/// in Dispose.
		/// </summary>
		global::System.IntPtr class_ref;
		/// <summary>
		/// The interface class itself, taken from _members; Validate uses it to check that an
		/// incoming handle implements the interface.
		/// </summary>
		static global::System.IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the interface type; transfer states whether the
		/// returned peer takes ownership of the handle.
		/// </summary>
		public static new global::Com.Selvabex.Push.Cache.ISubscribeAppTagManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Cache.ISubscribeAppTagManager> (handle, transfer);
		}

		/// <summary>
		/// Shared by all instances; supplies both the interface class reference and the managed
		/// peer type reported by ThresholdType.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/selvabex/push/cache/ISubscribeAppTagManager", typeof (ISubscribeAppTagManagerInvoker));

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the constructor's base call, so an object that does not implement the
			// interface throws before the base class takes ownership of the handle; the message
			// names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.selvabex.push.cache.ISubscribeAppTagManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset make a second Dispose harmless instead of deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISubscribeAppTagManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current native
			// frame, so it is promoted to a global reference and the local one is freed right away
			// rather than left in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate is shared by every instance and is created only on the first
		/// request.
		/// </summary>
		static Delegate cb_getRetrySubscribeAppInfo;
#pragma warning disable 0169
		static Delegate GetGetRetrySubscribeAppInfoHandler ()
		{
			if (cb_getRetrySubscribeAppInfo == null)
				cb_getRetrySubscribeAppInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRetrySubscribeAppInfo);
			return cb_getRetrySubscribeAppInfo;
		}

		/// <summary>
		/// Handles a Java-to-managed call: DoNotTransfer leaves the handle owned by the caller's
		/// JNI frame, and the managed list is converted into a new local reference that is returned
		/// to Java.
		/// </summary>
		static IntPtr n_GetRetrySubscribeAppInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvabex.Push.Cache.ISubscribeAppTagManager __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Cache.ISubscribeAppTagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.RetrySubscribeAppInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getRetrySubscribeAppInfo;
		public unsafe global::System.Collections.Generic.IList<string> RetrySubscribeAppInfo {
			get {
				// The signature string must match the Java declaration exactly (no arguments,
				// returns ArrayList), or GetMethodID fails.
				if (id_getRetrySubscribeAppInfo == IntPtr.Zero)
					id_getRetrySubscribeAppInfo = JNIEnv.GetMethodID (class_ref, "getRetrySubscribeAppInfo", "()Ljava/util/ArrayList;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// list wrapper, so no separate DeleteLocalRef is needed here.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRetrySubscribeAppInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRetryUnsubscribeAppInfo;
#pragma warning disable 0169
		static Delegate GetGetRetryUnsubscribeAppInfoHandler ()
		{
			if (cb_getRetryUnsubscribeAppInfo == null)
				cb_getRetryUnsubscribeAppInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRetryUnsubscribeAppInfo);
			return cb_getRetryUnsubscribeAppInfo;
		}

		static IntPtr n_GetRetryUnsubscribeAppInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvabex.Push.Cache.ISubscribeAppTagManager __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Cache.ISubscribeAppTagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Follows the same conversion as the subscribe getter: the managed list goes back to
			// Java as a fresh local reference.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.RetryUnsubscribeAppInfo);
		}
#pragma warning restore 0169

		IntPtr id_getRetryUnsubscribeAppInfo;
		public unsafe global::System.Collections.Generic.IList<string> RetryUnsubscribeAppInfo {
			get {
				// Resolved once per instance with the same ArrayList return signature as the
				// subscribe getter.
				if (id_getRetryUnsubscribeAppInfo == IntPtr.Zero)
					id_getRetryUnsubscribeAppInfo = JNIEnv.GetMethodID (class_ref, "getRetryUnsubscribeAppInfo", "()Ljava/util/ArrayList;");
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRetryUnsubscribeAppInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSubscribeTags;
#pragma warning disable 0169
		static Delegate GetGetSubscribeTagsHandler ()
		{
			if (cb_getSubscribeTags == null)
				cb_getSubscribeTags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSubscribeTags);
			return cb_getSubscribeTags;
		}

		static IntPtr n_GetSubscribeTags (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvabex.Push.Cache.ISubscribeAppTagManager __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Cache.ISubscribeAppTagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.SubscribeTags);
		}
#pragma warning restore 0169

		IntPtr id_getSubscribeTags;
		public unsafe global::System.Collections.Generic.IList<string> SubscribeTags {
			get {
				// Unlike the two retry getters, this Java method is declared to return
				// java/util/List, and the signature has to say so.
				if (id_getSubscribeTags == IntPtr.Zero)
					id_getSubscribeTags = JNIEnv.GetMethodID (class_ref, "getSubscribeTags", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSubscribeTags), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_delTags_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetDelTags_Ljava_util_Set_Handler ()
		{
			if (cb_delTags_Ljava_util_Set_ == null)
				cb_delTags_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_DelTags_Ljava_util_Set_);
			return cb_delTags_Ljava_util_Set_;
		}

		/// <summary>
		/// The incoming Java Set is wrapped with DoNotTransfer, so the caller keeps ownership and
		/// the managed view reads the Java set directly.
		/// </summary>
		static bool n_DelTags_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Selvabex.Push.Cache.ISubscribeAppTagManager __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Cache.ISubscribeAppTagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<string> p0 = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.DelTags (p0);
		}
#pragma warning restore 0169

		IntPtr id_delTags_Ljava_util_Set_;
		public unsafe bool DelTags (global::System.Collections.Generic.ICollection<string> p0)
		{
			if (id_delTags_Ljava_util_Set_ == IntPtr.Zero)
				id_delTags_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "delTags", "(Ljava/util/Set;)Z");
			// Makes a Java Set local reference for the managed collection; it stays alive only
			// until the DeleteLocalRef after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (p0);
			// Stack space for the single JNI argument; it is freed when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result is kept in a variable so the argument reference can be freed before the
			// method returns; the Z return type maps to bool.
			var __rsval = JNIEnv.CallBooleanMethod  (Handle, id_delTags_Ljava_util_Set_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		static Delegate cb_delTagsSuccess_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetDelTagsSuccess_Ljava_util_Set_Handler ()
		{
			if (cb_delTagsSuccess_Ljava_util_Set_ == null)
				cb_delTagsSuccess_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DelTagsSuccess_Ljava_util_Set_);
			return cb_delTagsSuccess_Ljava_util_Set_;
		}

		static void n_DelTagsSuccess_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Selvabex.Push.Cache.ISubscribeAppTagManager __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Cache.ISubscribeAppTagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The set is wrapped in the same way as for DelTags, and because the Java method
			// returns void, nothing is passed back.
			global::System.Collections.Generic.ICollection<string> p0 = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DelTagsSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_delTagsSuccess_Ljava_util_Set_;
		public unsafe void DelTagsSuccess (global::System.Collections.Generic.ICollection<string> p0)
		{
			if (id_delTagsSuccess_Ljava_util_Set_ == IntPtr.Zero)
				id_delTagsSuccess_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "delTagsSuccess", "(Ljava/util/Set;)V");
			// The argument is converted and freed in the same way as DelTags, but the V signature
			// means CallVoidMethod is used and no result is kept.
			IntPtr native_p0 = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_delTagsSuccess_Ljava_util_Set_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_setTags_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetSetTags_Ljava_util_Set_Handler ()
		{
			if (cb_setTags_Ljava_util_Set_ == null)
				cb_setTags_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetTags_Ljava_util_Set_);
			return cb_setTags_Ljava_util_Set_;
		}

		static bool n_SetTags_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Selvabex.Push.Cache.ISubscribeAppTagManager __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Cache.ISubscribeAppTagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed SetTags, and its bool becomes the Java boolean result.
			global::System.Collections.Generic.ICollection<string> p0 = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetTags (p0);
		}
#pragma warning restore 0169

		IntPtr id_setTags_Ljava_util_Set_;
		public unsafe bool SetTags (global::System.Collections.Generic.ICollection<string> p0)
		{
			// Signature (Ljava/util/Set;)Z: takes a single Set and returns a boolean, the same
			// shape as delTags.
			if (id_setTags_Ljava_util_Set_ == IntPtr.Zero)
				id_setTags_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setTags", "(Ljava/util/Set;)Z");
			IntPtr native_p0 = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rsval = JNIEnv.CallBooleanMethod  (Handle, id_setTags_Ljava_util_Set_, __args);
			// Freed only after CallBooleanMethod returns, since Java reads the set during the
			// call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		static Delegate cb_setTagsSuccess_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetSetTagsSuccess_Ljava_util_Set_Handler ()
		{
			if (cb_setTagsSuccess_Ljava_util_Set_ == null)
				cb_setTagsSuccess_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTagsSuccess_Ljava_util_Set_);
			return cb_setTagsSuccess_Ljava_util_Set_;
		}

		static void n_SetTagsSuccess_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Selvabex.Push.Cache.ISubscribeAppTagManager __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Cache.ISubscribeAppTagManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<string> p0 = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Nothing is returned, because setTagsSuccess is declared void on the Java side.
			__this.SetTagsSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_setTagsSuccess_Ljava_util_Set_;
		public unsafe void SetTagsSuccess (global::System.Collections.Generic.ICollection<string> p0)
		{
			if (id_setTagsSuccess_Ljava_util_Set_ == IntPtr.Zero)
				id_setTagsSuccess_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setTagsSuccess", "(Ljava/util/Set;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setTagsSuccess_Ljava_util_Set_, __args);
			// Frees the argument's local reference, the same cleanup every set-taking call here
			// performs.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
