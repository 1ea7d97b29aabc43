/*
 * Exposes the Java class cn/sharesdk/linkedin/LinkedIn to C# as a subclass of Platform, and lets
 * Java reach managed overrides. Every method and property except the constructor works in both
 * directions. The managed member packs its arguments into a stack-allocated JniArgumentValue array
 * and calls the Java virtual method through the shared _members table, keyed by "name.signature".
 * The static n_ callback is found through a cached delegate named in the Register attribute. It
 * turns raw JNI handles back into managed objects and calls the managed member. Most methods
 * delete the local references they create in finally blocks, and GC.KeepAlive keeps wrapper
 * arguments reachable until the Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CN.Sharesdk.Linkedin {

	/// <summary>
	/// Maps this managed type to the existing Java class name; DoNotGenerateAcw=true means no Java
	/// callable wrapper is produced for it, because the Java class already exists on the Java side.
	/// </summary>
	[Register ("cn/sharesdk/linkedin/LinkedIn", DoNotGenerateAcw=true)]
	public class LinkedIn : global::CN.Sharesdk.Framework.Platform {

		/// <summary>
		/// Single JNI lookup table for the Java class, shared by every instance; all constructor,
		/// method and property calls below resolve their Java members through it, using strings
		/// such as "getName.()Ljava/lang/String;" that must match the Java name and signature
		/// exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("cn/sharesdk/linkedin/LinkedIn", typeof (LinkedIn));

		/// <summary>
		/// Raw JNI handle of the Java class object, read from the same _members table on every
		/// access.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared table to the base Platform machinery so lookups made through the base
		/// class also target the LinkedIn Java class.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the base class compares against when choosing how to dispatch
		/// calls on this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; both come from _members, so they always describe
		/// the same class pair.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// this wrapper takes over the passed JNI reference or only borrows it.
		/// </summary>
		protected LinkedIn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java LinkedIn through its no-argument constructor "()V". The base call
		/// first leaves the wrapper with a zero handle, so the steps below decide whether a Java
		/// object must still be made.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe LinkedIn () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string id = "()V";

			// A non-zero handle here means the Java object already exists and this constructor is
			// only attaching the managed peer; creating a Java object again would produce a
			// second, unrelated instance.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() instead of typeof(LinkedIn) lets a managed subclass be created as
			// its own Java type while still using the "()V" constructor key.
			var reference = _members.InstanceMethods.StartCreateInstance (id, GetType (), null);
			// TransferLocalRef hands the local reference returned by StartCreateInstance to the
			// wrapper, which then owns it; the handle must be set before FinishCreateInstance runs
			// the Java constructor on it.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (id, this, null);
		}

		/// <summary>
		/// Cached callback delegate; GetHasShareCallbackHandler is the name given in the Register
		/// attribute, and it builds the delegate on its first call and returns the same object
		/// afterwards.
		/// </summary>
		static Delegate cb_hasShareCallback;
		static Delegate GetHasShareCallbackHandler ()
		{
			if (cb_hasShareCallback == null)
				cb_hasShareCallback = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_HasShareCallback));
			return cb_hasShareCallback;
		}

		/// <summary>
		/// Entry point that Java calls for hasShareCallback. It finds the managed peer for the Java
		/// this without taking ownership of the caller's reference, then reads the managed property
		/// so that any managed override supplies the answer.
		/// </summary>
		static bool n_HasShareCallback (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<LinkedIn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.HasShareCallback;
		}

		/// <summary>
		/// Reads hasShareCallback on the Java object; no arguments are passed, so the argument
		/// pointer is null.
		/// </summary>
		public override unsafe bool HasShareCallback {
			[Register ("hasShareCallback", "()Z", "GetHasShareCallbackHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasShareCallback.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for getName, built once on first request by GetGetNameHandler.
		/// </summary>
		static Delegate cb_getName;
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetName));
			return cb_getName;
		}

		/// <summary>
		/// Returns the managed Name to Java as a freshly created Java string handle.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<LinkedIn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (self.Name);
		}

		public override unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// The returned object is a local reference; GetString with TransferLocalRef copies
				// it into a managed string and releases that reference, so nothing is left for the
				// caller to free.
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getPlatformId, built once on first request.
		/// </summary>
		static Delegate cb_getPlatformId;
		static Delegate GetGetPlatformIdHandler ()
		{
			if (cb_getPlatformId == null)
				cb_getPlatformId = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetPlatformId));
			return cb_getPlatformId;
		}

		/// <summary>
		/// Java callback that forwards to the managed PlatformId, so a managed override can supply
		/// the id.
		/// </summary>
		static int n_GetPlatformId (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<LinkedIn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.PlatformId;
		}

		/// <summary>
		/// Protected, like the Java member; the int comes straight from getPlatformId with no
		/// conversion.
		/// </summary>
		protected override unsafe int PlatformId {
			[Register ("getPlatformId", "()I", "GetGetPlatformIdHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getPlatformId.()I", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for getVersion, built once on first request.
		/// </summary>
		static Delegate cb_getVersion;
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetVersion));
			return cb_getVersion;
		}

		/// <summary>
		/// Java callback that forwards to the managed Version property.
		/// </summary>
		static int n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<LinkedIn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.Version;
		}

		/// <summary>
		/// Returns the int that the Java getVersion produces, unchanged.
		/// </summary>
		public override unsafe int Version {
			[Register ("getVersion", "()I", "GetGetVersionHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getVersion.()I", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for checkAuthorize; the (int, IntPtr) part of its Func matches the Java
		/// signature (ILjava/lang/Object;)Z.
		/// </summary>
		static Delegate cb_checkAuthorize_ILjava_lang_Object_;
		static Delegate GetCheckAuthorize_ILjava_lang_Object_Handler ()
		{
			if (cb_checkAuthorize_ILjava_lang_Object_ == null)
				cb_checkAuthorize_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr, bool> (n_CheckAuthorize_ILjava_lang_Object_));
			return cb_checkAuthorize_ILjava_lang_Object_;
		}

		/// <summary>
		/// Java callback for checkAuthorize: the action int arrives as is, and the extra handle is
		/// wrapped as a plain Java.Lang.Object without taking ownership before the managed override
		/// decides.
		/// </summary>
		static bool n_CheckAuthorize_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int action, IntPtr native_extra)
		{
			var self = Java.Lang.Object.GetObject<LinkedIn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var extra = Java.Lang.Object.GetObject<Java.Lang.Object> (native_extra, JniHandleOwnership.DoNotTransfer);
			return self.CheckAuthorize (action, extra);
		}

		/// <summary>
		/// Forwards the action code and optional extra object to the Java checkAuthorize and
		/// returns its boolean result.
		/// </summary>
		[Register ("checkAuthorize", "(ILjava/lang/Object;)Z", "GetCheckAuthorize_ILjava_lang_Object_Handler")]
		protected override unsafe bool CheckAuthorize (int action, Java.Lang.Object extra)
		{
			// Two slots, in signature order: the int action and then the object handle; a null
			// extra is sent as a zero handle, which Java sees as null.
			JniArgumentValue* args = stackalloc JniArgumentValue [2];
			args [0] = new JniArgumentValue (action);
			args [1] = new JniArgumentValue (extra == null ? IntPtr.Zero : extra.Handle);
			bool result = _members.InstanceMethods.InvokeVirtualBooleanMethod ("checkAuthorize.(ILjava/lang/Object;)Z", this, args);
			// Keeps the extra wrapper alive until the Java call has finished, so the GC cannot
			// collect it and release its handle while Java is still using it.
			GC.KeepAlive (extra);
			return result;
		}

		/// <summary>
		/// Cached delegate for doAuthorize, which takes a Java String[] and returns nothing.
		/// </summary>
		static Delegate cb_doAuthorize_arrayLjava_lang_String_;
		static Delegate GetDoAuthorize_arrayLjava_lang_String_Handler ()
		{
			if (cb_doAuthorize_arrayLjava_lang_String_ == null)
				cb_doAuthorize_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_DoAuthorize_arrayLjava_lang_String_));
			return cb_doAuthorize_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Copies the Java String[] into a new managed string[], runs the managed override, then
		/// copies the elements back. Any element the override changed is then visible in the
		/// caller's Java array.
		/// </summary>
		static void n_DoAuthorize_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_permission)
		{
			var self = Java.Lang.Object.GetObject<LinkedIn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var permission = (string[]) JNIEnv.GetArray (native_permission, JniHandleOwnership.DoNotTransfer, typeof (string));
			self.DoAuthorize (permission);
			// The copy back is skipped when the Java array arrived as null, because there is then
			// no managed array to copy from.
			if (permission != null)
				JNIEnv.CopyArray (permission, native_permission);
		}

		/// <summary>
		/// Passes a permission list to the Java doAuthorize. The array is copied both ways: with
		/// {"a","b"}, Java gets a two-element String[]. If Java sets index 0 to "c", permission[0]
		/// is "c" after the call.
		/// </summary>
		[Register ("doAuthorize", "([Ljava/lang/String;)V", "GetDoAuthorize_arrayLjava_lang_String_Handler")]
		protected override unsafe void DoAuthorize (string[] permission)
		{
			// Creates a Java String[] local reference holding the managed elements; it must be
			// released, which the finally block below does.
			IntPtr native_permission = JNIEnv.NewArray (permission);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_permission);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doAuthorize.([Ljava/lang/String;)V", this, args);
			} finally {
				// Copy back, deletion and KeepAlive all run only when permission is not null, and
				// they run even if the Java call throws.
				if (permission != null) {
					JNIEnv.CopyArray (native_permission, permission);
					JNIEnv.DeleteLocalRef (native_permission);
					GC.KeepAlive (permission);
				}
			}
		}

		/// <summary>
		/// Cached delegate for doCustomerProtocol; its Action carries the two environment pointers
		/// and then five arguments in Java signature order.
		/// </summary>
		static Delegate cb_doCustomerProtocol_Ljava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Ljava_util_HashMap_;
		static Delegate GetDoCustomerProtocol_Ljava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Ljava_util_HashMap_Handler ()
		{
			if (cb_doCustomerProtocol_Ljava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Ljava_util_HashMap_ == null)
				cb_doCustomerProtocol_Ljava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr> (n_DoCustomerProtocol_Ljava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Ljava_util_HashMap_));
			return cb_doCustomerProtocol_Ljava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Java callback that converts both strings and both HashMaps into managed values,
		/// borrowing rather than owning the handles, before calling the managed override.
		/// </summary>
		static void n_DoCustomerProtocol_Ljava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_method, int customerAction, IntPtr native_values, IntPtr native_filePathes)
		{
			var self = Java.Lang.Object.GetObject<LinkedIn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			string method = JNIEnv.GetString (native_method, JniHandleOwnership.DoNotTransfer);
			var values = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_values, JniHandleOwnership.DoNotTransfer);
			var filePathes = JavaDictionary<string, string>.FromJniHandle (native_filePathes, JniHandleOwnership.DoNotTransfer);
			self.DoCustomerProtocol (url, method, customerAction, values, filePathes);
		}

		/// <summary>
		/// Sends a request description to the Java doCustomerProtocol: a url, a method string, an
		/// int action, a map of values keyed by name, and a map from names to file paths.
		/// </summary>
		[Register ("doCustomerProtocol", "(Ljava/lang/String;Ljava/lang/String;ILjava/util/HashMap;Ljava/util/HashMap;)V", "GetDoCustomerProtocol_Ljava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Ljava_util_HashMap_Handler")]
		protected override unsafe void DoCustomerProtocol (string url, string method, int customerAction, IDictionary<string, Java.Lang.Object> values, IDictionary<string, string> filePathes)
		{
			// All four arguments are turned into local references before the try block, so the
			// finally block can delete each of them whether or not the Java call succeeds.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_method = JNIEnv.NewString (method);
			IntPtr native_values = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (values);
			IntPtr native_filePathes = JavaDictionary<string, string>.ToLocalJniHandle (filePathes);
			try {
				// Five slots whose order must match the signature: url, method, customerAction,
				// values, filePathes; swapping any two would hand Java an argument of the wrong
				// type.
				JniArgumentValue* args = stackalloc JniArgumentValue [5];
				args [0] = new JniArgumentValue (native_url);
				args [1] = new JniArgumentValue (native_method);
				args [2] = new JniArgumentValue (customerAction);
				args [3] = new JniArgumentValue (native_values);
				args [4] = new JniArgumentValue (native_filePathes);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("doCustomerProtocol.(Ljava/lang/String;Ljava/lang/String;ILjava/util/HashMap;Ljava/util/HashMap;)V", this, args);
			} finally {
				// Releases every local reference made above, so repeated calls do not use up the
				// JNI local reference table.
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_method);
				JNIEnv.DeleteLocalRef (native_values);
				JNIEnv.DeleteLocalRef (native_filePathes);
				// Keeps both dictionaries reachable until after the call, since their contents
				// were read into Java maps that the call used.
				GC.KeepAlive (values);
				GC.KeepAlive (filePathes);
			}
		}

		/// <summary>
		/// Cached delegate for doShare, whose argument is the nested Java class
		/// Platform$ShareParams.
		/// </summary>
		static Delegate cb_doShare_Lcn_sharesdk_framework_Platform_ShareParams_;
		static Delegate GetDoShare_Lcn_sharesdk_framework_Platform_ShareParams_Handler ()
		{
			if (cb_doShare_Lcn_sharesdk_framework_Platform_ShareParams_ == null)
				cb_doShare_Lcn_sharesdk_framework_Platform_ShareParams_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_DoShare_Lcn_sharesdk_framework_Platform_ShareParams_));
			return cb_doShare_Lcn_sharesdk_framework_Platform_ShareParams_;
		}

		/// <summary>
		/// Java callback that wraps the ShareParams handle, without taking ownership, and passes it
		/// to the managed DoShare.
		/// </summary>
		static void n_DoShare_Lcn_sharesdk_framework_Platform_ShareParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var self = Java.Lang.Object.GetObject<LinkedIn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var shareParams = Java.Lang.Object.GetObject<global::CN.Sharesdk.Framework.Platform.ShareParams> (native__params, JniHandleOwnership.DoNotTransfer);
			self.DoShare (shareParams);
		}

		[Register ("doShare", "(Lcn/sharesdk/framework/Platform$ShareParams;)V", "GetDoShare_Lcn_sharesdk_framework_Platform_ShareParams_Handler")]
		protected override unsafe void DoShare (global::CN.Sharesdk.Framework.Platform.ShareParams @params)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			// A null ShareParams is sent as a zero handle, which Java receives as null.
			args [0] = new JniArgumentValue (@params == null ? IntPtr.Zero : @params.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("doShare.(Lcn/sharesdk/framework/Platform$ShareParams;)V", this, args);
			// Holds the ShareParams wrapper alive until Java returns, so its handle stays valid
			// for the whole call.
			GC.KeepAlive (@params);
		}

		/// <summary>
		/// Cached delegate for filterFriendshipInfo, which takes an int and a HashMap and returns a
		/// HashMap.
		/// </summary>
		static Delegate cb_filterFriendshipInfo_ILjava_util_HashMap_;
		static Delegate GetFilterFriendshipInfo_ILjava_util_HashMap_Handler ()
		{
			if (cb_filterFriendshipInfo_ILjava_util_HashMap_ == null)
				cb_filterFriendshipInfo_ILjava_util_HashMap_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, IntPtr, IntPtr> (n_FilterFriendshipInfo_ILjava_util_HashMap_));
			return cb_filterFriendshipInfo_ILjava_util_HashMap_;
		}

		/// <summary>
		/// Java callback: wraps the incoming map, calls the managed override, and converts the
		/// returned dictionary into a new local HashMap reference, which is returned to Java.
		/// </summary>
		static IntPtr n_FilterFriendshipInfo_ILjava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, int action, IntPtr native_res)
		{
			var self = Java.Lang.Object.GetObject<LinkedIn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var res = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_res, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (self.FilterFriendshipInfo (action, res));
		}

		/// <summary>
		/// Passes an action code and a result map to the Java filterFriendshipInfo and returns the
		/// map it produces as a managed dictionary.
		/// </summary>
		[Register ("filterFriendshipInfo", "(ILjava/util/HashMap;)Ljava/util/HashMap;", "GetFilterFriendshipInfo_ILjava_util_HashMap_Handler")]
		protected override unsafe IDictionary<string, Java.Lang.Object> FilterFriendshipInfo (int action, IDictionary<string, Java.Lang.Object> res)
		{
			// Local HashMap reference for res, deleted in the finally block even if the call
			// throws.
			IntPtr native_res = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (res);
			IDictionary<string, Java.Lang.Object> result;
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (action);
				args [1] = new JniArgumentValue (native_res);
				var reference = _members.InstanceMethods.InvokeVirtualObjectMethod ("filterFriendshipInfo.(ILjava/util/HashMap;)Ljava/util/HashMap;", this, args);
				// TransferLocalRef gives the returned HashMap reference to the new dictionary
				// wrapper, which then owns it; only the argument reference is freed below.
				result = JavaDictionary<string, Java.Lang.Object>.FromJniHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_res);
			}
			// Called after the finally block, so res stays reachable until the Java call and the
			// cleanup are both done.
			GC.KeepAlive (res);
			return result;
		}

		/// <summary>
		/// Cached delegate for follow, which takes one account string.
		/// </summary>
		static Delegate cb_follow_Ljava_lang_String_;
		static Delegate GetFollow_Ljava_lang_String_Handler ()
		{
			if (cb_follow_Ljava_lang_String_ == null)
				cb_follow_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_Follow_Ljava_lang_String_));
			return cb_follow_Ljava_lang_String_;
		}

		/// <summary>
		/// Java callback that copies the account string into managed memory and calls the managed
		/// Follow.
		/// </summary>
		static void n_Follow_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_account)
		{
			var self = Java.Lang.Object.GetObject<LinkedIn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string account = JNIEnv.GetString (native_account, JniHandleOwnership.DoNotTransfer);
			self.Follow (account);
		}

		/// <summary>
		/// Calls the Java follow with one account string; the local string reference is deleted
		/// even when the call throws.
		/// </summary>
		[Register ("follow", "(Ljava/lang/String;)V", "GetFollow_Ljava_lang_String_Handler")]
		protected override unsafe void Follow (string account)
		{
			IntPtr native_account = JNIEnv.NewString (account);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_account);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("follow.(Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_account);
			}
		}

		/// <summary>
		/// Cached delegate for getBilaterals; the two ints and a string match
		/// (IILjava/lang/String;).
		/// </summary>
		static Delegate cb_getBilaterals_IILjava_lang_String_;
		static Delegate GetGetBilaterals_IILjava_lang_String_Handler ()
		{
			if (cb_getBilaterals_IILjava_lang_String_ == null)
				cb_getBilaterals_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr> (n_GetBilaterals_IILjava_lang_String_));
			return cb_getBilaterals_IILjava_lang_String_;
		}

		/// <summary>
		/// Java callback that calls the managed GetBilaterals and returns its dictionary to Java as
		/// a new local HashMap reference.
		/// </summary>
		static IntPtr n_GetBilaterals_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int count, int cursor, IntPtr native_account)
		{
			var self = Java.Lang.Object.GetObject<LinkedIn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string account = JNIEnv.GetString (native_account, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (self.GetBilaterals (count, cursor, account));
		}

		/// <summary>
		/// Asks the Java getBilaterals for a page of results; count and cursor go through as plain
		/// ints, in that order, before the account.
		/// </summary>
		[Register ("getBilaterals", "(IILjava/lang/String;)Ljava/util/HashMap;", "GetGetBilaterals_IILjava_lang_String_Handler")]
		protected override unsafe IDictionary<string, Java.Lang.Object> GetBilaterals (int count, int cursor, string account)
		{
			IntPtr native_account = JNIEnv.NewString (account);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (count);
				args [1] = new JniArgumentValue (cursor);
				args [2] = new JniArgumentValue (native_account);
				var reference = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBilaterals.(IILjava/lang/String;)Ljava/util/HashMap;", this, args);
				// Returning from inside try still runs the finally block, so the account string
				// reference is freed after the result has been wrapped.
				return JavaDictionary<string, Java.Lang.Object>.FromJniHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_account);
			}
		}

		/// <summary>
		/// Cached delegate for getFollowers, with the same (IILjava/lang/String;) shape as
		/// getBilaterals.
		/// </summary>
		static Delegate cb_getFollowers_IILjava_lang_String_;
		static Delegate GetGetFollowers_IILjava_lang_String_Handler ()
		{
			if (cb_getFollowers_IILjava_lang_String_ == null)
				cb_getFollowers_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr> (n_GetFollowers_IILjava_lang_String_));
			return cb_getFollowers_IILjava_lang_String_;
		}

		/// <summary>
		/// Java callback that forwards count, cursor and account to the managed GetFollowers and
		/// returns its dictionary as a local HashMap reference.
		/// </summary>
		static IntPtr n_GetFollowers_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int count, int cursor, IntPtr native_account)
		{
			var self = Java.Lang.Object.GetObject<LinkedIn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string account = JNIEnv.GetString (native_account, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (self.GetFollowers (count, cursor, account));
		}

		/// <summary>
		/// Calls the Java getFollowers and wraps the returned HashMap, taking over its reference;
		/// the account string reference is released in finally.
		/// </summary>
		[Register ("getFollowers", "(IILjava/lang/String;)Ljava/util/HashMap;", "GetGetFollowers_IILjava_lang_String_Handler")]
		protected override unsafe IDictionary<string, Java.Lang.Object> GetFollowers (int count, int cursor, string account)
		{
			IntPtr native_account = JNIEnv.NewString (account);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (count);
				args [1] = new JniArgumentValue (cursor);
				args [2] = new JniArgumentValue (native_account);
				var reference = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFollowers.(IILjava/lang/String;)Ljava/util/HashMap;", this, args);
				return JavaDictionary<string, Java.Lang.Object>.FromJniHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_account);
			}
		}

		/// <summary>
		/// Cached delegate for getFollowings; here the second int is named page, though the JNI
		/// signature is the same as for getFollowers.
		/// </summary>
		static Delegate cb_getFollowings_IILjava_lang_String_;
		static Delegate GetGetFollowings_IILjava_lang_String_Handler ()
		{
			if (cb_getFollowings_IILjava_lang_String_ == null)
				cb_getFollowings_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr> (n_GetFollowings_IILjava_lang_String_));
			return cb_getFollowings_IILjava_lang_String_;
		}

		/// <summary>
		/// Java callback that forwards count, page and account to the managed GetFollowings.
		/// </summary>
		static IntPtr n_GetFollowings_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int count, int page, IntPtr native_account)
		{
			var self = Java.Lang.Object.GetObject<LinkedIn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string account = JNIEnv.GetString (native_account, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (self.GetFollowings (count, page, account));
		}

		/// <summary>
		/// Calls the Java getFollowings and wraps its HashMap result; only the account string needs
		/// freeing afterwards.
		/// </summary>
		[Register ("getFollowings", "(IILjava/lang/String;)Ljava/util/HashMap;", "GetGetFollowings_IILjava_lang_String_Handler")]
		protected override unsafe IDictionary<string, Java.Lang.Object> GetFollowings (int count, int page, string account)
		{
			IntPtr native_account = JNIEnv.NewString (account);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (count);
				args [1] = new JniArgumentValue (page);
				args [2] = new JniArgumentValue (native_account);
				var reference = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFollowings.(IILjava/lang/String;)Ljava/util/HashMap;", this, args);
				return JavaDictionary<string, Java.Lang.Object>.FromJniHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_account);
			}
		}

		/// <summary>
		/// Cached delegate for getFriendList, which, unlike getFollowers, returns void.
		/// </summary>
		static Delegate cb_getFriendList_IILjava_lang_String_;
		static Delegate GetGetFriendList_IILjava_lang_String_Handler ()
		{
			if (cb_getFriendList_IILjava_lang_String_ == null)
				cb_getFriendList_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int, IntPtr> (n_GetFriendList_IILjava_lang_String_));
			return cb_getFriendList_IILjava_lang_String_;
		}

		/// <summary>
		/// Java callback that converts the account and calls the managed GetFriendList; there is no
		/// value to send back.
		/// </summary>
		static void n_GetFriendList_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int count, int page, IntPtr native_account)
		{
			var self = Java.Lang.Object.GetObject<LinkedIn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string account = JNIEnv.GetString (native_account, JniHandleOwnership.DoNotTransfer);
			self.GetFriendList (count, page, account);
		}

		/// <summary>
		/// Calls the Java getFriendList; it returns nothing, so this member yields no result to the
		/// caller.
		/// </summary>
		[Register ("getFriendList", "(IILjava/lang/String;)V", "GetGetFriendList_IILjava_lang_String_Handler")]
		protected override unsafe void GetFriendList (int count, int page, string account)
		{
			IntPtr native_account = JNIEnv.NewString (account);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (count);
				args [1] = new JniArgumentValue (page);
				args [2] = new JniArgumentValue (native_account);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getFriendList.(IILjava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_account);
			}
		}

		/// <summary>
		/// Cached delegate for initDevInfo, which takes one name string.
		/// </summary>
		static Delegate cb_initDevInfo_Ljava_lang_String_;
		static Delegate GetInitDevInfo_Ljava_lang_String_Handler ()
		{
			if (cb_initDevInfo_Ljava_lang_String_ == null)
				cb_initDevInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_InitDevInfo_Ljava_lang_String_));
			return cb_initDevInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Java callback that copies the name into a managed string and calls the managed
		/// InitDevInfo.
		/// </summary>
		static void n_InitDevInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var self = Java.Lang.Object.GetObject<LinkedIn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			self.InitDevInfo (name);
		}

		/// <summary>
		/// Calls the Java initDevInfo with a name; the local string reference is freed in finally.
		/// </summary>
		[Register ("initDevInfo", "(Ljava/lang/String;)V", "GetInitDevInfo_Ljava_lang_String_Handler")]
		protected override unsafe void InitDevInfo (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_name);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("initDevInfo.(Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached delegate for setNetworkDevinfo, which takes no arguments.
		/// </summary>
		static Delegate cb_setNetworkDevinfo;
		static Delegate GetSetNetworkDevinfoHandler ()
		{
			if (cb_setNetworkDevinfo == null)
				cb_setNetworkDevinfo = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_SetNetworkDevinfo));
			return cb_setNetworkDevinfo;
		}

		/// <summary>
		/// Java callback that only finds the managed peer and calls SetNetworkDevinfo, because
		/// there are no arguments to convert.
		/// </summary>
		static void n_SetNetworkDevinfo (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<LinkedIn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.SetNetworkDevinfo ();
		}

		/// <summary>
		/// Calls the Java setNetworkDevinfo with no arguments, so there is nothing to allocate or
		/// free.
		/// </summary>
		[Register ("setNetworkDevinfo", "()V", "GetSetNetworkDevinfoHandler")]
		protected override unsafe void SetNetworkDevinfo ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setNetworkDevinfo.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for timeline, taking count, page and an account string.
		/// </summary>
		static Delegate cb_timeline_IILjava_lang_String_;
		static Delegate GetTimeline_IILjava_lang_String_Handler ()
		{
			if (cb_timeline_IILjava_lang_String_ == null)
				cb_timeline_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int, IntPtr> (n_Timeline_IILjava_lang_String_));
			return cb_timeline_IILjava_lang_String_;
		}

		/// <summary>
		/// Java callback that forwards count, page and account to the managed Timeline.
		/// </summary>
		static void n_Timeline_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int count, int page, IntPtr native_account)
		{
			var self = Java.Lang.Object.GetObject<LinkedIn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string account = JNIEnv.GetString (native_account, JniHandleOwnership.DoNotTransfer);
			self.Timeline (count, page, account);
		}

		/// <summary>
		/// Calls the Java timeline; it returns void, so the only work after the call is releasing
		/// the account string reference.
		/// </summary>
		[Register ("timeline", "(IILjava/lang/String;)V", "GetTimeline_IILjava_lang_String_Handler")]
		protected override unsafe void Timeline (int count, int page, string account)
		{
			IntPtr native_account = JNIEnv.NewString (account);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (count);
				args [1] = new JniArgumentValue (page);
				args [2] = new JniArgumentValue (native_account);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("timeline.(IILjava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_account);
			}
		}

		/// <summary>
		/// Cached delegate for userInfor, taking a single account string.
		/// </summary>
		static Delegate cb_userInfor_Ljava_lang_String_;
		static Delegate GetUserInfor_Ljava_lang_String_Handler ()
		{
			if (cb_userInfor_Ljava_lang_String_ == null)
				cb_userInfor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_UserInfor_Ljava_lang_String_));
			return cb_userInfor_Ljava_lang_String_;
		}

		/// <summary>
		/// Java callback that converts the account and calls the managed UserInfor.
		/// </summary>
		static void n_UserInfor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_account)
		{
			var self = Java.Lang.Object.GetObject<LinkedIn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string account = JNIEnv.GetString (native_account, JniHandleOwnership.DoNotTransfer);
			self.UserInfor (account);
		}

		/// <summary>
		/// Calls the Java userInfor with one account string and frees that string's local reference
		/// in finally, even if the call throws.
		/// </summary>
		[Register ("userInfor", "(Ljava/lang/String;)V", "GetUserInfor_Ljava_lang_String_Handler")]
		protected override unsafe void UserInfor (string account)
		{
			IntPtr native_account = JNIEnv.NewString (account);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_account);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("userInfor.(Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_account);
			}
		}
	}
}
