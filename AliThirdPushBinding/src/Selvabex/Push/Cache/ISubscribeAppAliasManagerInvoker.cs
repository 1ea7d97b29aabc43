/*
 * Lets C# code call a Java object that implements
 * com.selvabex.push.cache.ISubscribeAppAliasManager when no managed class stands behind it. The
 * constructor checks the handle against the interface, then pins the object's own runtime class as
 * a global reference. Each member looks up its JNI method ID on that class the first time it is
 * used, caches it in a per-instance id_ field, and calls it through JNIEnv. The static cb_
 * delegates and n_ callbacks work in the other direction: they convert Java arguments and forward
 * the call to the managed ISubscribeAppAliasManager found for the incoming handle. Dispose
 * releases the pinned class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Selvabex.Push.Model;

namespace Com.Selvabex.Push.Cache
{
	[global::Android.Runtime.Register ("com/selvabex/push/cache/ISubscribeAppAliasManager", DoNotGenerateAcw=true)]
	internal class ISubscribeAppAliasManagerInvoker : global::Java.Lang.Object, ISubscribeAppAliasManager
	{
		/// <summary>
		/// Binds the interface type itself; its class handle is used only by Validate, while method
		/// lookups use the per-instance class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new JniPeerMembers ("com/selvabex/push/cache/ISubscribeAppAliasManager", typeof (ISubscribeAppAliasManagerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's runtime class (class_ref) rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, owned by this instance
		/// from construction until Dispose; every id_ method ID is resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed ISubscribeAppAliasManager for a Java handle; transfer decides
		/// whether the handle's reference is taken over.
		/// </summary>
		public static ISubscribeAppAliasManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISubscribeAppAliasManager> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the
		/// interface fails with InvalidCastException before any peer is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.selvabex.push.cache.ISubscribeAppAliasManager"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference once and zeroes the field, so a second Dispose
			// does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that lasts only for this native frame; it is
		/// promoted to a global reference for the object's lifetime, and the local one is freed at
		/// once.
		/// </summary>
		public ISubscribeAppAliasManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getRetrySubscribeAppInfo;
		static Delegate GetGetRetrySubscribeAppInfoHandler ()
		{
			if (cb_getRetrySubscribeAppInfo == null)
				cb_getRetrySubscribeAppInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRetrySubscribeAppInfo);
			return cb_getRetrySubscribeAppInfo;
		}

		static IntPtr n_GetRetrySubscribeAppInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ISubscribeAppAliasManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed SubscribeAppInfo is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.RetrySubscribeAppInfo);
		}

		/// <summary>
		/// Method ID cached per instance; IntPtr.Zero means it has not been looked up yet, so only
		/// the first read of RetrySubscribeAppInfo pays for GetMethodID.
		/// </summary>
		IntPtr id_getRetrySubscribeAppInfo;
		public Com.Selvabex.Push.Model.SubscribeAppInfo RetrySubscribeAppInfo {
			get {
				if (id_getRetrySubscribeAppInfo == IntPtr.Zero)
					id_getRetrySubscribeAppInfo = JNIEnv.GetMethodID (class_ref, "getRetrySubscribeAppInfo", "()Lcom/selvabex/push/model/SubscribeAppInfo;");
				// The returned local reference is transferred to GetObject, which wraps it as a
				// SubscribeAppInfo peer.
				return global::Java.Lang.Object.GetObject<Com.Selvabex.Push.Model.SubscribeAppInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getRetrySubscribeAppInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSubscribeAppInfo;
		static Delegate GetGetSubscribeAppInfoHandler ()
		{
			if (cb_getSubscribeAppInfo == null)
				cb_getSubscribeAppInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSubscribeAppInfo);
			return cb_getSubscribeAppInfo;
		}

		static IntPtr n_GetSubscribeAppInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ISubscribeAppAliasManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SubscribeAppInfo);
		}

		IntPtr id_getSubscribeAppInfo;
		/// <summary>
		/// Same lookup-and-call pattern as RetrySubscribeAppInfo, against getSubscribeAppInfo.
		/// </summary>
		public Com.Selvabex.Push.Model.SubscribeAppInfo SubscribeAppInfo {
			get {
				if (id_getSubscribeAppInfo == IntPtr.Zero)
					id_getSubscribeAppInfo = JNIEnv.GetMethodID (class_ref, "getSubscribeAppInfo", "()Lcom/selvabex/push/model/SubscribeAppInfo;");
				return global::Java.Lang.Object.GetObject<Com.Selvabex.Push.Model.SubscribeAppInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSubscribeAppInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_delAlias_Ljava_lang_String_;
		static Delegate GetDelAlias_Ljava_lang_String_Handler ()
		{
			if (cb_delAlias_Ljava_lang_String_ == null)
				cb_delAlias_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_DelAlias_Ljava_lang_String_);
			return cb_delAlias_Ljava_lang_String_;
		}

		static bool n_DelAlias_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ISubscribeAppAliasManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The alias arrives as a Java string owned by the caller, so it is copied without
			// taking over the reference.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.DelAlias (p0);
		}

		IntPtr id_delAlias_Ljava_lang_String_;
		public unsafe bool DelAlias (string p0)
		{
			if (id_delAlias_Ljava_lang_String_ == IntPtr.Zero)
				id_delAlias_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "delAlias", "(Ljava/lang/String;)Z");
			// One-element JValue argument array on the stack, holding the Java string built from
			// p0; the local string reference is deleted right after the call, and the boolean
			// result is returned.
			var __args = stackalloc JValue [1];
			var native_p0 = JNIEnv.NewString (p0);
			__args[0] = new JValue (native_p0);
			var __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_delAlias_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);

			return __rm;
		}

		static Delegate cb_delAliasSuccess_Ljava_lang_String_;
		static Delegate GetDelAliasSuccess_Ljava_lang_String_Handler ()
		{
			if (cb_delAliasSuccess_Ljava_lang_String_ == null)
				cb_delAliasSuccess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DelAliasSuccess_Ljava_lang_String_);
			return cb_delAliasSuccess_Ljava_lang_String_;
		}

		static void n_DelAliasSuccess_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ISubscribeAppAliasManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DelAliasSuccess (p0);
		}

		IntPtr id_delAliasSuccess_Ljava_lang_String_;
		/// <summary>
		/// Void counterpart of DelAlias: the same string conversion and local-reference cleanup,
		/// with nothing returned.
		/// </summary>
		public unsafe void DelAliasSuccess (string p0)
		{
			if (id_delAliasSuccess_Ljava_lang_String_ == IntPtr.Zero)
				id_delAliasSuccess_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "delAliasSuccess", "(Ljava/lang/String;)V");
			var __args = stackalloc JValue [1];
			var native_p0 = JNIEnv.NewString (p0);
			__args[0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_delAliasSuccess_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);

		}

		static Delegate cb_setAlias_Ljava_lang_String_;
		static Delegate GetSetAlias_Ljava_lang_String_Handler ()
		{
			if (cb_setAlias_Ljava_lang_String_ == null)
				cb_setAlias_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetAlias_Ljava_lang_String_);
			return cb_setAlias_Ljava_lang_String_;
		}

		static bool n_SetAlias_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ISubscribeAppAliasManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetAlias (p0);
		}

		IntPtr id_setAlias_Ljava_lang_String_;
		/// <summary>
		/// Mirrors DelAlias against setAlias: the alias string becomes a temporary Java string, and
		/// the boolean result comes back after the reference is deleted.
		/// </summary>
		public unsafe bool SetAlias (string p0)
		{
			if (id_setAlias_Ljava_lang_String_ == IntPtr.Zero)
				id_setAlias_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAlias", "(Ljava/lang/String;)Z");
			var __args = stackalloc JValue [1];
			var native_p0 = JNIEnv.NewString (p0);
			__args[0] = new JValue (native_p0);
			var __rm = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_setAlias_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);

			return __rm;
		}

		static Delegate cb_setAliasSuccess_Ljava_lang_String_;
		static Delegate GetSetAliasSuccess_Ljava_lang_String_Handler ()
		{
			if (cb_setAliasSuccess_Ljava_lang_String_ == null)
				cb_setAliasSuccess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAliasSuccess_Ljava_lang_String_);
			return cb_setAliasSuccess_Ljava_lang_String_;
		}

		static void n_SetAliasSuccess_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ISubscribeAppAliasManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAliasSuccess (p0);
		}

		IntPtr id_setAliasSuccess_Ljava_lang_String_;
		/// <summary>
		/// Mirrors DelAliasSuccess against setAliasSuccess, with the same per-instance method-ID
		/// caching.
		/// </summary>
		public unsafe void SetAliasSuccess (string p0)
		{
			if (id_setAliasSuccess_Ljava_lang_String_ == IntPtr.Zero)
				id_setAliasSuccess_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAliasSuccess", "(Ljava/lang/String;)V");
			var __args = stackalloc JValue [1];
			var native_p0 = JNIEnv.NewString (p0);
			__args[0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAliasSuccess_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);

		}

	}
}
