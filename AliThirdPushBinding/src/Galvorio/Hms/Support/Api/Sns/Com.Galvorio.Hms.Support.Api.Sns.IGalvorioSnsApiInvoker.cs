/*
 * Lets managed code call a Java object through a bound interface it implements, and lets Java call
 * a managed implementation of that interface back through static native callbacks. The constructor
 * checks that the handle implements the interface, then keeps a global reference to the object's
 * concrete class. Each outgoing method looks up its JNI method ID against that class on first use
 * and caches it per instance. It then packs its arguments into a stack JValue array, calls the
 * Java method and adopts the returned local reference as a PendingResult. Incoming callbacks take
 * the reverse path, from raw handles to managed objects and back to a local handle. Dispose
 * releases the class reference before the base releases the object.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Galvorio.Hms.Support.Api.Sns {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.support.api.sns']/interface[@name='GalvorioSnsApi']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/sns/GalvorioSnsApi", DoNotGenerateAcw=true)]
	internal class IGalvorioSnsApiInvoker : global::Java.Lang.Object, global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi {

		/// <summary>
		/// This invoker wraps a Java object that is known only through the GalvorioSnsApi interface.
		/// Every member forwards over JNI, and each call returns a PendingResult wrapper.
		/// java_class_ref is the interface class held by _members, and only Validate reads it.
		/// </summary>
		static IntPtr java_class_ref {
			// The handle belongs to the type held in _members and is read on every access rather
			// than stored, so this class must never delete it. Because it is a property, it does
			// not matter that _members is declared at the end of the class; static initialisation
			// has finished before any call reaches this getter.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which is the concrete Java
		/// class rather than the interface. It is set once in the constructor and released in
		/// Dispose. Every method-ID lookup below is resolved against it, and IntPtr.Zero means it
		/// is not set yet or has already been released.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Every invoker instance returns the same static descriptor, so member lookups made
		/// through JniPeerMembers are shared by the whole type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Gives the Java.Lang.Object base the per-instance concrete class reference, not the
		/// interface class held by _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// This is the managed type paired with ThresholdClass. It comes from _members, which was
		/// built with this invoker's own type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Turns a raw JNI handle into the managed interface. The transfer argument decides whether
		/// the caller's reference is taken over or left with the caller. The base GetObject does
		/// the lookup or wrapping, and this method only fixes the target type.
		/// </summary>
		public static global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base(...) argument, so an object that does not implement
		/// the interface is rejected before any peer is built and before class_ref is taken. For
		/// example, a handle to a Java String fails the IsInstanceOf test. The thrown message then
		/// names the String class as the source and the interface as the target.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hms.support.api.sns.GalvorioSnsApi"));
			// The handle is returned unchanged so that the check can sit inline in the base call
			// without altering what the base receives.
			return handle;
		}

		/// <summary>
		/// Releases the class reference that this class owns, then hands the rest of the teardown
		/// to the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The Zero test lets a second Dispose skip the delete, because the first call leaves
			// class_ref at Zero below.
			if (this.class_ref != IntPtr.Zero) {
				JNIEnv.DeleteGlobalRef (this.class_ref);
			}
			this.class_ref =  IntPtr.Zero;
			// The base runs last, after this class has dropped its own global reference, so the
			// object handle is released after the class reference.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Order of work: Validate checks the handle, the base then takes the handle according to
		/// transfer, and only after that is the class looked up from Handle. A failing check
		/// therefore leaves nothing to clean up.
		/// </summary>
		public IGalvorioSnsApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference, which stays valid only until the current
			// native frame returns.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoted to a global reference so it stays valid across later calls, and across
			// threads, for as long as this invoker lives. Every method-ID lookup below depends on
			// it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference has served its purpose once the global one exists. Deleting it
			// keeps the frame's local reference table from filling up.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the delegate that Java calls for addFriend, shared by all instances.
		/// Holding it in a static field keeps the delegate reachable, so the garbage collector does
		/// not reclaim it while native code may still call through it.
		/// </summary>
		static Delegate cb_addFriend_Lcom_galvorio_hms_api_GalvorioApiClient_JLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and returns the cached one after that. The Func
		/// type spells out the native parameter order: the JNI environment, the Java this, the
		/// client, the long, the string and an IntPtr result. This order must match the parameters
		/// of the n_ method it wraps.
		/// </summary>
		static Delegate GetAddFriend_Lcom_galvorio_hms_api_GalvorioApiClient_JLjava_lang_String_Handler ()
		{
			if (cb_addFriend_Lcom_galvorio_hms_api_GalvorioApiClient_JLjava_lang_String_ == null)
				cb_addFriend_Lcom_galvorio_hms_api_GalvorioApiClient_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr>) n_AddFriend_Lcom_galvorio_hms_api_GalvorioApiClient_JLjava_lang_String_);
			return cb_addFriend_Lcom_galvorio_hms_api_GalvorioApiClient_JLjava_lang_String_;
		}

		/// <summary>
		/// Entry point for a Java call into a managed implementation. Every incoming reference is
		/// wrapped with DoNotTransfer because the Java caller still owns it. The managed peer for
		/// native__this is found first, then each argument is converted, then the managed AddFriend
		/// runs.
		/// </summary>
		static IntPtr n_AddFriend_Lcom_galvorio_hms_api_GalvorioApiClient_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java string is read into a managed string; native_p2 itself is left for the Java
			// side to release.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.AddFriend (p0, p1, p2);
			// A new local reference is made for the result, and returning it from the native
			// method is how JNI hands the object back to the Java caller.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID for addFriend, where Zero means it has not been
		/// looked up yet. Each new invoker therefore makes one GetMethodID call on its first use of
		/// this method.
		/// </summary>
		IntPtr id_addFriend_Lcom_galvorio_hms_api_GalvorioApiClient_JLjava_lang_String_;
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult AddFriend (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, long p1, string p2)
		{
			// The lookup uses class_ref, so it relies on the constructor having set it. The
			// signature string must name the exact Java parameter and return types, or no method
			// is found.
			if (id_addFriend_Lcom_galvorio_hms_api_GalvorioApiClient_JLjava_lang_String_ == IntPtr.Zero)
				id_addFriend_Lcom_galvorio_hms_api_GalvorioApiClient_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addFriend", "(Lcom/galvorio/hms/api/GalvorioApiClient;JLjava/lang/String;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// Makes a Java string local reference from p2 so the third argument slot can point at
			// it.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The slot count and order must match the signature
			// "(Lcom/galvorio/hms/api/GalvorioApiClient;JLjava/lang/String;)". That means three slots:
			// the client, then J (a 64-bit long, matching p1), then the string reference.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			// CallObjectMethod returns a local reference, and TransferLocalRef lets GetObject take
			// that reference over. No separate delete is needed for the result.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_addFriend_Lcom_galvorio_hms_api_GalvorioApiClient_JLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The argument string is released only after the call, because the Java method reads
			// it through the slot while the call runs.
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		/// <summary>
		/// Static delegate cache for the incoming getContactSelectorIntent path. It is built lazily
		/// and kept reachable in the same way as the addFriend cache.
		/// </summary>
		static Delegate cb_getContactSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z;
#pragma warning disable 0169
		static Delegate GetGetContactSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_ZHandler ()
		{
			// The Func ends in bool before its IntPtr result because the Java parameter is a
			// boolean, written Z in the signature.
			if (cb_getContactSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z == null)
				cb_getContactSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetContactSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z);
			return cb_getContactSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z;
		}

		/// <summary>
		/// The boolean arrives as a bool, so only the this reference and the client reference need
		/// converting before the managed call.
		/// </summary>
		static IntPtr n_GetContactSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetContactSelectorIntent (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getContactSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z;
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetContactSelectorIntent (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, bool p1)
		{
			// The ID is kept per instance and resolved on the first call against the concrete
			// class of the wrapped object.
			if (id_getContactSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z == IntPtr.Zero)
				id_getContactSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z = JNIEnv.GetMethodID (class_ref, "getContactSelectorIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;Z)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// Two slots in Java order, the client and then the boolean, which matches "(...;Z)".
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The call runs on the wrapped object through Handle and uses the ID resolved above.
			// The returned local reference is adopted by the PendingResult wrapper.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_getContactSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Static cache for the getFriendList callback delegate. The Func has no value parameters,
		/// only the environment, this, the client and the result.
		/// </summary>
		static Delegate cb_getFriendList_Lcom_galvorio_hms_api_GalvorioApiClient_;
#pragma warning disable 0169
		static Delegate GetGetFriendList_Lcom_galvorio_hms_api_GalvorioApiClient_Handler ()
		{
			if (cb_getFriendList_Lcom_galvorio_hms_api_GalvorioApiClient_ == null)
				cb_getFriendList_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFriendList_Lcom_galvorio_hms_api_GalvorioApiClient_);
			return cb_getFriendList_Lcom_galvorio_hms_api_GalvorioApiClient_;
		}

		/// <summary>
		/// The client reference is converted without taking ownership, and the managed
		/// GetFriendList receives the resulting peer.
		/// </summary>
		static IntPtr n_GetFriendList_Lcom_galvorio_hms_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetFriendList (p0);
			// The PendingResult goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getFriendList, which stays Zero until the first call on this
		/// instance.
		/// </summary>
		IntPtr id_getFriendList_Lcom_galvorio_hms_api_GalvorioApiClient_;
		/// <summary>
		/// There is a single slot for the client, matching the signature
		/// "(Lcom/galvorio/hms/api/GalvorioApiClient;)".
		/// </summary>
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetFriendList (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0)
		{
			if (id_getFriendList_Lcom_galvorio_hms_api_GalvorioApiClient_ == IntPtr.Zero)
				id_getFriendList_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNIEnv.GetMethodID (class_ref, "getFriendList", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The single argument slot is handed to CallObjectMethod, and TransferLocalRef gives
			// the returned reference to the wrapper.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_getFriendList_Lcom_galvorio_hms_api_GalvorioApiClient_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getFriendSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z;
#pragma warning disable 0169
		static Delegate GetGetFriendSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_ZHandler ()
		{
			// As with the contact selector, the trailing bool in the Func matches the Z parameter
			// of getFriendSelectorIntent.
			if (cb_getFriendSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z == null)
				cb_getFriendSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetFriendSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z);
			return cb_getFriendSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z;
		}

		static IntPtr n_GetFriendSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetFriendSelectorIntent (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getFriendSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z;
		/// <summary>
		/// Shares its shape with GetContactSelectorIntent but uses its own ID field and method
		/// name, so neither lookup can resolve to the other method.
		/// </summary>
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetFriendSelectorIntent (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, bool p1)
		{
			if (id_getFriendSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z == IntPtr.Zero)
				id_getFriendSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z = JNIEnv.GetMethodID (class_ref, "getFriendSelectorIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;Z)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// Two slots: the client first, then the boolean.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_getFriendSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Z, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getGroupCreatorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_;
#pragma warning disable 0169
		static Delegate GetGetGroupCreatorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Handler ()
		{
			// Lazily creates the delegate for the incoming getGroupCreatorIntent call, which takes
			// only the client reference.
			if (cb_getGroupCreatorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_ == null)
				cb_getGroupCreatorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGroupCreatorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_);
			return cb_getGroupCreatorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_;
		}

		static IntPtr n_GetGroupCreatorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetGroupCreatorIntent (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getGroupCreatorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_;
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetGroupCreatorIntent (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0)
		{
			if (id_getGroupCreatorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_ == IntPtr.Zero)
				id_getGroupCreatorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNIEnv.GetMethodID (class_ref, "getGroupCreatorIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// One slot for the client, matching the one-parameter signature used in the lookup
			// above.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_getGroupCreatorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getGroupList_Lcom_galvorio_hms_api_GalvorioApiClient_I;
#pragma warning disable 0169
		static Delegate GetGetGroupList_Lcom_galvorio_hms_api_GalvorioApiClient_IHandler ()
		{
			if (cb_getGroupList_Lcom_galvorio_hms_api_GalvorioApiClient_I == null)
				cb_getGroupList_Lcom_galvorio_hms_api_GalvorioApiClient_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetGroupList_Lcom_galvorio_hms_api_GalvorioApiClient_I);
			return cb_getGroupList_Lcom_galvorio_hms_api_GalvorioApiClient_I;
		}

		static IntPtr n_GetGroupList_Lcom_galvorio_hms_api_GalvorioApiClient_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetGroupList (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getGroupList_Lcom_galvorio_hms_api_GalvorioApiClient_I;
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetGroupList (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, int p1)
		{
			if (id_getGroupList_Lcom_galvorio_hms_api_GalvorioApiClient_I == IntPtr.Zero)
				id_getGroupList_Lcom_galvorio_hms_api_GalvorioApiClient_I = JNIEnv.GetMethodID (class_ref, "getGroupList", "(Lcom/galvorio/hms/api/GalvorioApiClient;I)Lcom/galvorio/hms/support/api/client/PendingResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_getGroupList_Lcom_galvorio_hms_api_GalvorioApiClient_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getGroupMemList_Lcom_galvorio_hms_api_GalvorioApiClient_J;
#pragma warning disable 0169
		static Delegate GetGetGroupMemList_Lcom_galvorio_hms_api_GalvorioApiClient_JHandler ()
		{
			// The long in this Func corresponds to the J in the signature, which is a 64-bit
			// value.
			if (cb_getGroupMemList_Lcom_galvorio_hms_api_GalvorioApiClient_J == null)
				cb_getGroupMemList_Lcom_galvorio_hms_api_GalvorioApiClient_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_GetGroupMemList_Lcom_galvorio_hms_api_GalvorioApiClient_J);
			return cb_getGroupMemList_Lcom_galvorio_hms_api_GalvorioApiClient_J;
		}

		static IntPtr n_GetGroupMemList_Lcom_galvorio_hms_api_GalvorioApiClient_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetGroupMemList (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getGroupMemList_Lcom_galvorio_hms_api_GalvorioApiClient_J;
		/// <summary>
		/// p1 is a long because the Java parameter is J. Passing an int value here would select the
		/// int JValue overload, and the slot would no longer match the signature.
		/// </summary>
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetGroupMemList (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, long p1)
		{
			if (id_getGroupMemList_Lcom_galvorio_hms_api_GalvorioApiClient_J == IntPtr.Zero)
				id_getGroupMemList_Lcom_galvorio_hms_api_GalvorioApiClient_J = JNIEnv.GetMethodID (class_ref, "getGroupMemList", "(Lcom/galvorio/hms/api/GalvorioApiClient;J)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// Two slots: the client and the 64-bit member-list argument, in that order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_getGroupMemList_Lcom_galvorio_hms_api_GalvorioApiClient_J, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getGroupSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I;
#pragma warning disable 0169
		static Delegate GetGetGroupSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IHandler ()
		{
			// Same Func shape as the getGroupList delegate, but it is cached in its own static
			// field for a different Java method.
			if (cb_getGroupSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I == null)
				cb_getGroupSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetGroupSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I);
			return cb_getGroupSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I;
		}

		static IntPtr n_GetGroupSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetGroupSelectorIntent (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getGroupSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I;
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetGroupSelectorIntent (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, int p1)
		{
			if (id_getGroupSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I == IntPtr.Zero)
				id_getGroupSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I = JNIEnv.GetMethodID (class_ref, "getGroupSelectorIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;I)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// Two slots: the client, then the int, matching "(...;I)".
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_getGroupSelectorIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Static callback cache for getIMStatus, which, like getFriendList, takes only the client.
		/// </summary>
		static Delegate cb_getIMStatus_Lcom_galvorio_hms_api_GalvorioApiClient_;
#pragma warning disable 0169
		static Delegate GetGetIMStatus_Lcom_galvorio_hms_api_GalvorioApiClient_Handler ()
		{
			if (cb_getIMStatus_Lcom_galvorio_hms_api_GalvorioApiClient_ == null)
				cb_getIMStatus_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetIMStatus_Lcom_galvorio_hms_api_GalvorioApiClient_);
			return cb_getIMStatus_Lcom_galvorio_hms_api_GalvorioApiClient_;
		}

		static IntPtr n_GetIMStatus_Lcom_galvorio_hms_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetIMStatus (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getIMStatus_Lcom_galvorio_hms_api_GalvorioApiClient_;
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetIMStatus (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0)
		{
			if (id_getIMStatus_Lcom_galvorio_hms_api_GalvorioApiClient_ == IntPtr.Zero)
				id_getIMStatus_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNIEnv.GetMethodID (class_ref, "getIMStatus", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// A single slot for the client, since getIMStatus takes no other argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_getIMStatus_Lcom_galvorio_hms_api_GalvorioApiClient_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_Z;
#pragma warning disable 0169
		static Delegate GetGetMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_ZHandler ()
		{
			// The Func takes two object references (client and message) and a bool, matching the
			// three-parameter getMsgSendIntent overload.
			if (cb_getMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_Z == null)
				cb_getMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_Z);
			return cb_getMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_Z;
		}

		static IntPtr n_GetMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The message argument is wrapped like the client, as a managed peer that does not
			// take over the caller's reference.
			global::Com.Galvorio.Hms.Support.Api.Entity.Sns.SnsMsg p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Sns.SnsMsg> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetMsgSendIntent (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The next overload has the same Java name, getMsgSendIntent, so each overload keeps its
		/// own ID field and signature string. Mixing them up would bind a call to the wrong Java
		/// overload.
		/// </summary>
		IntPtr id_getMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_Z;
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetMsgSendIntent (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Entity.Sns.SnsMsg p1, bool p2)
		{
			if (id_getMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_Z == IntPtr.Zero)
				id_getMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_Z = JNIEnv.GetMethodID (class_ref, "getMsgSendIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/sns/SnsMsg;Z)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// Three slots in Java order: the client, the message and then the boolean.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_getMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_Z, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_IZ;
#pragma warning disable 0169
		static Delegate GetGetMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_IZHandler ()
		{
			// This Func adds an int before the bool, matching the IZ ending of the four-parameter
			// overload.
			if (cb_getMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_IZ == null)
				cb_getMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_IZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, bool, IntPtr>) n_GetMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_IZ);
			return cb_getMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_IZ;
		}

		static IntPtr n_GetMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, bool p3)
		{
			global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both object arguments are converted before the call, while the int and the bool pass
			// straight through to the managed overload.
			global::Com.Galvorio.Hms.Support.Api.Entity.Sns.SnsMsg p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Sns.SnsMsg> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetMsgSendIntent (p0, p1, p2, p3);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_IZ;
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetMsgSendIntent (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Entity.Sns.SnsMsg p1, int p2, bool p3)
		{
			if (id_getMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_IZ == IntPtr.Zero)
				id_getMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_IZ = JNIEnv.GetMethodID (class_ref, "getMsgSendIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/sns/SnsMsg;IZ)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// Four slots in the order set by "...SnsMsg;IZ": the client, the message, the int and
			// then the boolean. The int must come before the bool.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_getMsgSendIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_sns_SnsMsg_IZ, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IJ;
#pragma warning disable 0169
		static Delegate GetGetUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IJHandler ()
		{
			if (cb_getUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IJ == null)
				cb_getUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, long, IntPtr>) n_GetUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IJ);
			return cb_getUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IJ;
		}

		static IntPtr n_GetUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2)
		{
			global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetUiIntent (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IJ;
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetUiIntent (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, int p1, long p2)
		{
			if (id_getUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IJ == IntPtr.Zero)
				id_getUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IJ = JNIEnv.GetMethodID (class_ref, "getUiIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;IJ)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// Three slots: the client, the int p1 and then the long p2. Swapping p1 and p2 would
			// put a 64-bit value in the slot the signature reads as an int.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_getUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IJ, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getUnreadMsgCount_Lcom_galvorio_hms_api_GalvorioApiClient_;
#pragma warning disable 0169
		static Delegate GetGetUnreadMsgCount_Lcom_galvorio_hms_api_GalvorioApiClient_Handler ()
		{
			// Static cache for the getUnreadMsgCount callback delegate, which takes only the
			// client.
			if (cb_getUnreadMsgCount_Lcom_galvorio_hms_api_GalvorioApiClient_ == null)
				cb_getUnreadMsgCount_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUnreadMsgCount_Lcom_galvorio_hms_api_GalvorioApiClient_);
			return cb_getUnreadMsgCount_Lcom_galvorio_hms_api_GalvorioApiClient_;
		}

		static IntPtr n_GetUnreadMsgCount_Lcom_galvorio_hms_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetUnreadMsgCount (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getUnreadMsgCount_Lcom_galvorio_hms_api_GalvorioApiClient_;
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetUnreadMsgCount (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0)
		{
			if (id_getUnreadMsgCount_Lcom_galvorio_hms_api_GalvorioApiClient_ == IntPtr.Zero)
				id_getUnreadMsgCount_Lcom_galvorio_hms_api_GalvorioApiClient_ = JNIEnv.GetMethodID (class_ref, "getUnreadMsgCount", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// A single slot for the client.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_getUnreadMsgCount_Lcom_galvorio_hms_api_GalvorioApiClient_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getUserCount_Lcom_galvorio_hms_api_GalvorioApiClient_J;
#pragma warning disable 0169
		static Delegate GetGetUserCount_Lcom_galvorio_hms_api_GalvorioApiClient_JHandler ()
		{
			// Same Func shape as the getGroupMemList and getUserData delegates, each cached in its
			// own field for its own Java method.
			if (cb_getUserCount_Lcom_galvorio_hms_api_GalvorioApiClient_J == null)
				cb_getUserCount_Lcom_galvorio_hms_api_GalvorioApiClient_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_GetUserCount_Lcom_galvorio_hms_api_GalvorioApiClient_J);
			return cb_getUserCount_Lcom_galvorio_hms_api_GalvorioApiClient_J;
		}

		static IntPtr n_GetUserCount_Lcom_galvorio_hms_api_GalvorioApiClient_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetUserCount (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getUserCount_Lcom_galvorio_hms_api_GalvorioApiClient_J;
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetUserCount (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, long p1)
		{
			if (id_getUserCount_Lcom_galvorio_hms_api_GalvorioApiClient_J == IntPtr.Zero)
				id_getUserCount_Lcom_galvorio_hms_api_GalvorioApiClient_J = JNIEnv.GetMethodID (class_ref, "getUserCount", "(Lcom/galvorio/hms/api/GalvorioApiClient;J)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// Two slots: the client and the long, matching the J in "(...;J)".
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_getUserCount_Lcom_galvorio_hms_api_GalvorioApiClient_J, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getUserData_Lcom_galvorio_hms_api_GalvorioApiClient_J;
#pragma warning disable 0169
		static Delegate GetGetUserData_Lcom_galvorio_hms_api_GalvorioApiClient_JHandler ()
		{
			// The delegate for the incoming getUserData call, built once and then reused.
			if (cb_getUserData_Lcom_galvorio_hms_api_GalvorioApiClient_J == null)
				cb_getUserData_Lcom_galvorio_hms_api_GalvorioApiClient_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_GetUserData_Lcom_galvorio_hms_api_GalvorioApiClient_J);
			return cb_getUserData_Lcom_galvorio_hms_api_GalvorioApiClient_J;
		}

		static IntPtr n_GetUserData_Lcom_galvorio_hms_api_GalvorioApiClient_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetUserData (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getUserData_Lcom_galvorio_hms_api_GalvorioApiClient_J;
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetUserData (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, long p1)
		{
			if (id_getUserData_Lcom_galvorio_hms_api_GalvorioApiClient_J == IntPtr.Zero)
				id_getUserData_Lcom_galvorio_hms_api_GalvorioApiClient_J = JNIEnv.GetMethodID (class_ref, "getUserData", "(Lcom/galvorio/hms/api/GalvorioApiClient;J)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// Two slots: the client, then the 64-bit value.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_getUserData_Lcom_galvorio_hms_api_GalvorioApiClient_J, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_searchUser_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSearchUser_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_String_Handler ()
		{
			if (cb_searchUser_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_String_ == null)
				cb_searchUser_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SearchUser_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_String_);
			return cb_searchUser_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_String_;
		}

		static IntPtr n_SearchUser_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Sns.IGalvorioSnsApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The search text is read into a managed string, and the Java caller keeps ownership
			// of native_p1.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.SearchUser (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_searchUser_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_String_;
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult SearchUser (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, string p1)
		{
			if (id_searchUser_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_searchUser_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "searchUser", "(Lcom/galvorio/hms/api/GalvorioApiClient;Ljava/lang/String;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// The search text becomes a Java string local reference for the second slot.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (Handle, id_searchUser_Lcom_galvorio_hms_api_GalvorioApiClient_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The argument string is released only after the call returns, while the result
			// reference already belongs to the PendingResult wrapper.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Describes the Java interface by its JNI name and ties it to this invoker type. It is set
		/// once when the type is initialised, so java_class_ref, ThresholdType and JniPeerMembers
		/// all read this single descriptor.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/galvorio/hms/support/api/sns/GalvorioSnsApi", typeof (IGalvorioSnsApiInvoker));
	}

}
