/*
 * Exposes a Java platform class to managed code and lets managed subclasses override its methods.
 * Each member works both ways: the managed override turns its arguments into JNI values and calls
 * the Java method through the shared _members lookup, while a static n_ method takes calls coming
 * from Java, finds the managed peer of the Java object and forwards to the managed member. Each
 * Register attribute ties a Java name and signature to a Get...Handler method, which builds the n_
 * delegate on first request and caches it in a cb_ field. Local references made for arguments are
 * released in finally blocks, and GC.KeepAlive keeps managed arguments reachable until the Java
 * call has returned.
 */
using Android.Runtime;
using Java.Lang;
using Java.Util;
using CN.Sharesdk.Framework;
using System.Collections.Generic;

namespace CN.Sharesdk.Wechat.Moments
{
	/// <summary>
	/// 微信朋友圈
	/// </summary>
	[Register("cn/sharesdk/wechat/moments/WechatMoments", DoNotGenerateAcw = true)]
	public class WechatMoments : Platform
	{
		/// <summary>
		/// Holds the JNI class and method lookups for the Java class named here; every Invoke call
		/// below resolves its method through this object by the "name.signature" key, and
		/// typeof(WechatMoments) marks which managed type counts as the declaring type when
		/// choosing between virtual and direct dispatch.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("cn/sharesdk/wechat/moments/WechatMoments", typeof(WechatMoments));

		/// <summary>
		/// Each cb_ field caches one delegate that Java calls into; it is static, so all instances
		/// share it, and it stays null until its Get...Handler method is first asked for it.
		/// </summary>
		static global::System.Delegate cb_hasShareCallback;
		static global::System.Delegate cb_getName;
		static global::System.Delegate cb_getPlatformId;
		static global::System.Delegate cb_getVersion;
		static global::System.Delegate cb_checkAuthorize_ILjava_lang_Object_;
		static global::System.Delegate cb_doAuthorize_arrayLjava_lang_String_;
		static global::System.Delegate cb_doCustomerProtocol_Ljava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Ljava_util_HashMap_;
		static global::System.Delegate cb_doShare_Lcn_sharesdk_framework_Platform_ShareParams_;
		static global::System.Delegate cb_filterFriendshipInfo_ILjava_util_HashMap_;
		static global::System.Delegate cb_follow_Ljava_lang_String_;
		static global::System.Delegate cb_getBilaterals_IILjava_lang_String_;
		static global::System.Delegate cb_getFollowers_IILjava_lang_String_;
		static global::System.Delegate cb_getFollowings_IILjava_lang_String_;
		static global::System.Delegate cb_getFriendList_IILjava_lang_String_;
		static global::System.Delegate cb_initDevInfo_Ljava_lang_String_;
		static global::System.Delegate cb_setNetworkDevinfo;
		static global::System.Delegate cb_timeline_IILjava_lang_String_;
		static global::System.Delegate cb_userInfor_Ljava_lang_String_;

		/// <summary>
		/// Raw JNI class handle of the Java class, read from the same lookup object that the
		/// instance calls use.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base class this type's member lookups, so base-class JNI helpers resolve
		/// methods against this Java class and not against Platform.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the base class tell whether an instance is exactly
		/// this type or a managed subclass of it.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type that matches the Java class; an instance whose runtime type differs from it
		/// is treated as a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes
		/// ownership of the given reference or only borrows it.
		/// </summary>
		protected WechatMoments(global::System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		/// <summary>
		/// Creates a new Java object and binds it to this managed instance.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public unsafe WechatMoments() : base(global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// When the Java side is constructing the object and building this wrapper for it, a
			// handle is already set, and creating a second Java object here would orphan the
			// first.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Passing GetType() means a managed subclass gets its own Java class instance instead
			// of a plain instance of this class.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			// TransferLocalRef lets this wrapper take over the local reference from
			// StartCreateInstance, so it must not be deleted separately.
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor only after SetHandle, so the Java object
			// already maps back to this wrapper during construction.
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		/// <summary>
		/// Returns the delegate that is registered as the Java native method for hasShareCallback;
		/// it is built once and then reused from cb_hasShareCallback.
		/// </summary>
		static global::System.Delegate GetHasShareCallbackHandler() {
			// JNINativeWrapper.CreateDelegate wraps n_HasShareCallback so that a managed exception
			// is turned into a Java one and does not unwind through native frames.
			if (cb_hasShareCallback == null)
				cb_hasShareCallback = JNINativeWrapper.CreateDelegate(new global::System.Func<global::System.IntPtr, global::System.IntPtr, bool>(n_HasShareCallback));
			return cb_hasShareCallback;
		}

		/// <summary>
		/// Entry point from Java: maps the Java this pointer to its managed wrapper without taking
		/// ownership, then reads the managed property so a subclass override answers.
		/// </summary>
		static bool n_HasShareCallback(global::System.IntPtr jnienv, global::System.IntPtr native__this) {
			WechatMoments self = Java.Lang.Object.GetObject<WechatMoments>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.HasShareCallback;
		}

		/// <summary>
		/// Asks the Java object whether a share callback is present; with no arguments the args
		/// pointer is null.
		/// </summary>
		public override unsafe bool HasShareCallback {
			[Register("hasShareCallback", "()Z", "GetHasShareCallbackHandler")]
			get {
				// Dispatches virtually when the instance is exactly this type; for a managed
				// subclass it calls this Java class's own implementation, so an override that
				// calls base does not loop back into itself.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod("hasShareCallback.()Z", this, null);
			}
		}

		/// <summary>
		/// Builds and caches the delegate that Java calls for getName.
		/// </summary>
		static global::System.Delegate GetGetNameHandler() {
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate(new global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>(n_GetName));
			return cb_getName;
		}

		/// <summary>
		/// Returns a new Java string made from the managed name; Java receives it as the method's
		/// return value.
		/// </summary>
		static global::System.IntPtr n_GetName(global::System.IntPtr jnienv, global::System.IntPtr native__this) {
			WechatMoments self = Java.Lang.Object.GetObject<WechatMoments>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(self.Name);
		}

		/// <summary>
		/// Reads the platform name from Java and turns the returned string into a managed string.
		/// </summary>
		public override unsafe string Name {
			[Register("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getName.()Ljava/lang/String;", this, null);
				// TransferLocalRef frees the local reference returned by the call once the text
				// has been copied into a managed string.
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Builds and caches the delegate that Java calls for getPlatformId.
		/// </summary>
		static global::System.Delegate GetGetPlatformIdHandler() {
			if (cb_getPlatformId == null)
				cb_getPlatformId = JNINativeWrapper.CreateDelegate(new global::System.Func<global::System.IntPtr, global::System.IntPtr, int>(n_GetPlatformId));
			return cb_getPlatformId;
		}

		/// <summary>
		/// Forwards Java's call to the managed PlatformId property, so a subclass value reaches
		/// Java unchanged as a Java int.
		/// </summary>
		static int n_GetPlatformId(global::System.IntPtr jnienv, global::System.IntPtr native__this) {
			WechatMoments self = Java.Lang.Object.GetObject<WechatMoments>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.PlatformId;
		}

		/// <summary>
		/// Protected, so only this class and subclasses read the platform id; the value comes
		/// straight from the Java method as an int.
		/// </summary>
		protected override unsafe int PlatformId {
			[Register("getPlatformId", "()I", "GetGetPlatformIdHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method("getPlatformId.()I", this, null);
			}
		}

		/// <summary>
		/// Builds and caches the delegate that Java calls for getVersion.
		/// </summary>
		static global::System.Delegate GetGetVersionHandler() {
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate(new global::System.Func<global::System.IntPtr, global::System.IntPtr, int>(n_GetVersion));
			return cb_getVersion;
		}

		/// <summary>
		/// Forwards Java's call to the managed Version property of the wrapper found for the Java
		/// object.
		/// </summary>
		static int n_GetVersion(global::System.IntPtr jnienv, global::System.IntPtr native__this) {
			WechatMoments self = Java.Lang.Object.GetObject<WechatMoments>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.Version;
		}

		/// <summary>
		/// Version number reported by the Java object, read through an int-returning call with no
		/// arguments.
		/// </summary>
		public override unsafe int Version {
			[Register("getVersion", "()I", "GetGetVersionHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method("getVersion.()I", this, null);
			}
		}

		/// <summary>
		/// Builds and caches the delegate for checkAuthorize, typed to take an int and an object
		/// handle and return a bool.
		/// </summary>
		static global::System.Delegate GetCheckAuthorize_ILjava_lang_Object_Handler() {
			if (cb_checkAuthorize_ILjava_lang_Object_ == null)
				cb_checkAuthorize_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate(new global::System.Func<global::System.IntPtr, global::System.IntPtr, int, global::System.IntPtr, bool>(n_CheckAuthorize_ILjava_lang_Object_));
			return cb_checkAuthorize_ILjava_lang_Object_;
		}

		/// <summary>
		/// Entry point from Java: wraps both the target and the extra argument as managed objects
		/// without taking ownership, then calls the managed CheckAuthorize.
		/// </summary>
		static bool n_CheckAuthorize_ILjava_lang_Object_(global::System.IntPtr jnienv, global::System.IntPtr native__this, int action, global::System.IntPtr native_extra) {
			WechatMoments self = Java.Lang.Object.GetObject<WechatMoments>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java reference yields a null managed object here, so an override can receive
			// extra as null.
			Java.Lang.Object extra = Java.Lang.Object.GetObject<Java.Lang.Object>(native_extra, JniHandleOwnership.DoNotTransfer);
			return self.CheckAuthorize(action, extra);
		}

		/// <summary>
		/// Asks the Java object whether the given action may proceed with the given extra object,
		/// returning its boolean answer.
		/// </summary>
		[Register("checkAuthorize", "(ILjava/lang/Object;)Z", "GetCheckAuthorize_ILjava_lang_Object_Handler")]
		protected override unsafe bool CheckAuthorize(int action, Java.Lang.Object extra) {
			// Argument slots live on the stack and hold only an int and a handle, so nothing here
			// needs freeing afterwards.
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
			args[0] = new global::Java.Interop.JniArgumentValue(action);
			// A null extra is passed to Java as a null reference (handle zero).
			args[1] = new global::Java.Interop.JniArgumentValue(extra == null ? global::System.IntPtr.Zero : extra.Handle);
			bool result = _members.InstanceMethods.InvokeVirtualBooleanMethod("checkAuthorize.(ILjava/lang/Object;)Z", this, args);
			// Keeps extra reachable until after the call, so its handle is not released by
			// collection while Java is still using it.
			global::System.GC.KeepAlive(extra);
			return result;
		}

		/// <summary>
		/// Builds and caches the delegate that Java calls for doAuthorize with a String array.
		/// </summary>
		static global::System.Delegate GetDoAuthorize_arrayLjava_lang_String_Handler() {
			if (cb_doAuthorize_arrayLjava_lang_String_ == null)
				cb_doAuthorize_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>(n_DoAuthorize_arrayLjava_lang_String_));
			return cb_doAuthorize_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: copies the Java String array into a managed array, lets the
		/// managed override run on it, then writes the array back.
		/// </summary>
		static void n_DoAuthorize_arrayLjava_lang_String_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_permission) {
			WechatMoments self = Java.Lang.Object.GetObject<WechatMoments>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed array is a copy made from the Java array, so changes the override makes
			// to it only reach Java through the copy-back below.
			string[] permission = (string[])JNIEnv.GetArray(native_permission, JniHandleOwnership.DoNotTransfer, typeof(string));
			self.DoAuthorize(permission);
			// Copies elements back into the Java array so that Java sees any entries the override
			// replaced; nothing is copied for a null array.
			if (permission != null)
				JNIEnv.CopyArray(permission, native_permission);
		}

		/// <summary>
		/// Calls Java doAuthorize with a Java copy of the permission array, then copies that array
		/// back into the managed one.
		/// </summary>
		[Register("doAuthorize", "([Ljava/lang/String;)V", "GetDoAuthorize_arrayLjava_lang_String_Handler")]
		protected override unsafe void DoAuthorize(string[] permission) {
			// Makes a new Java String array holding the managed elements; this local reference
			// must be released after the call.
			global::System.IntPtr native_permission = JNIEnv.NewArray(permission);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				args[0] = new global::Java.Interop.JniArgumentValue(native_permission);
				_members.InstanceMethods.InvokeVirtualVoidMethod("doAuthorize.([Ljava/lang/String;)V", this, args);
			} finally {
				// The copy-back and the release both happen inside this null check, in finally, so
				// they run even when the Java call throws.
				if (permission != null) {
					// Copying back lets the caller see any elements Java changed; for example, if
					// Java replaces permission[0], the managed array holds the new string
					// afterwards.
					JNIEnv.CopyArray(native_permission, permission);
					JNIEnv.DeleteLocalRef(native_permission);
					global::System.GC.KeepAlive(permission);
				}
			}
		}

		/// <summary>
		/// Builds and caches the delegate for doCustomerProtocol, taking two strings, an int and
		/// two HashMap handles.
		/// </summary>
		static global::System.Delegate GetDoCustomerProtocol_Ljava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Ljava_util_HashMap_Handler() {
			if (cb_doCustomerProtocol_Ljava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Ljava_util_HashMap_ == null)
				cb_doCustomerProtocol_Ljava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate(new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int, global::System.IntPtr, global::System.IntPtr>(n_DoCustomerProtocol_Ljava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Ljava_util_HashMap_));
			return cb_doCustomerProtocol_Ljava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Entry point from Java: turns both strings and both HashMaps into managed values without
		/// taking ownership of the Java references, then calls the managed override.
		/// </summary>
		static void n_DoCustomerProtocol_Ljava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Ljava_util_HashMap_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_url, global::System.IntPtr native_method, int customerAction, global::System.IntPtr native_values, global::System.IntPtr native_filePathes) {
			WechatMoments self = Java.Lang.Object.GetObject<WechatMoments>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString(native_url, JniHandleOwnership.DoNotTransfer);
			string method = JNIEnv.GetString(native_method, JniHandleOwnership.DoNotTransfer);
			// The dictionaries wrap the Java maps, so they are views of Java data and not separate
			// managed copies.
			IDictionary<string, Java.Lang.Object> values = JavaDictionary<string, Java.Lang.Object>.FromJniHandle(native_values, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, string> filePathes = JavaDictionary<string, string>.FromJniHandle(native_filePathes, JniHandleOwnership.DoNotTransfer);
			self.DoCustomerProtocol(url, method, customerAction, values, filePathes);
		}

		/// <summary>
		/// Sends a custom request to Java: URL, method, an action code, a map of values and a map
		/// of file paths.
		/// </summary>
		[Register("doCustomerProtocol", "(Ljava/lang/String;Ljava/lang/String;ILjava/util/HashMap;Ljava/util/HashMap;)V", "GetDoCustomerProtocol_Ljava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Ljava_util_HashMap_Handler")]
		protected override unsafe void DoCustomerProtocol(string url, string method, int customerAction, IDictionary<string, Java.Lang.Object> values, IDictionary<string, string> filePathes) {
			// All four local references are created before the try, so the finally block can
			// delete each one whether or not the call throws.
			global::System.IntPtr native_url = JNIEnv.NewString(url);
			global::System.IntPtr native_method = JNIEnv.NewString(method);
			global::System.IntPtr native_values = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(values);
			global::System.IntPtr native_filePathes = JavaDictionary<string, string>.ToLocalJniHandle(filePathes);
			// Arguments go in the order of the Java signature: two strings, the int action, then
			// the two maps.
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[5];
				args[0] = new global::Java.Interop.JniArgumentValue(native_url);
				args[1] = new global::Java.Interop.JniArgumentValue(native_method);
				args[2] = new global::Java.Interop.JniArgumentValue(customerAction);
				args[3] = new global::Java.Interop.JniArgumentValue(native_values);
				args[4] = new global::Java.Interop.JniArgumentValue(native_filePathes);
				_members.InstanceMethods.InvokeVirtualVoidMethod("doCustomerProtocol.(Ljava/lang/String;Ljava/lang/String;ILjava/util/HashMap;Ljava/util/HashMap;)V", this, args);
			} finally {
				// Local references are limited per native frame, so each one made above is
				// released here and not left until the frame ends.
				JNIEnv.DeleteLocalRef(native_url);
				JNIEnv.DeleteLocalRef(native_method);
				JNIEnv.DeleteLocalRef(native_values);
				JNIEnv.DeleteLocalRef(native_filePathes);
				// Keeps both dictionaries reachable until the Java call has finished, since Java
				// was handed references built from them.
				global::System.GC.KeepAlive(values);
				global::System.GC.KeepAlive(filePathes);
			}
		}

		/// <summary>
		/// Builds and caches the delegate that Java calls for doShare with a ShareParams object.
		/// </summary>
		static global::System.Delegate GetDoShare_Lcn_sharesdk_framework_Platform_ShareParams_Handler() {
			if (cb_doShare_Lcn_sharesdk_framework_Platform_ShareParams_ == null)
				cb_doShare_Lcn_sharesdk_framework_Platform_ShareParams_ = JNINativeWrapper.CreateDelegate(new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>(n_DoShare_Lcn_sharesdk_framework_Platform_ShareParams_));
			return cb_doShare_Lcn_sharesdk_framework_Platform_ShareParams_;
		}

		/// <summary>
		/// Entry point from Java: wraps the Java ShareParams as its managed type and passes it to
		/// the managed DoShare.
		/// </summary>
		static void n_DoShare_Lcn_sharesdk_framework_Platform_ShareParams_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native__params) {
			WechatMoments self = Java.Lang.Object.GetObject<WechatMoments>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Platform.ShareParams is the managed wrapper for the nested Java class
			// Platform$ShareParams named in the signature.
			Platform.ShareParams shareParams = Java.Lang.Object.GetObject<Platform.ShareParams>(native__params, JniHandleOwnership.DoNotTransfer);
			self.DoShare(shareParams);
		}

		[Register("doShare", "(Lcn/sharesdk/framework/Platform$ShareParams;)V", "GetDoShare_Lcn_sharesdk_framework_Platform_ShareParams_Handler")]
		protected override unsafe void DoShare(Platform.ShareParams @params) {
			global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
			// Uses the existing Java handle of @params directly, so no new local reference is
			// created and none is deleted.
			args[0] = new global::Java.Interop.JniArgumentValue(@params == null ? global::System.IntPtr.Zero : @params.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("doShare.(Lcn/sharesdk/framework/Platform$ShareParams;)V", this, args);
			// Holds @params reachable so its Java handle stays valid for the whole Java call.
			global::System.GC.KeepAlive(@params);
		}

		/// <summary>
		/// Builds and caches the delegate for filterFriendshipInfo, which takes an int and a
		/// HashMap and returns a HashMap.
		/// </summary>
		static global::System.Delegate GetFilterFriendshipInfo_ILjava_util_HashMap_Handler() {
			if (cb_filterFriendshipInfo_ILjava_util_HashMap_ == null)
				cb_filterFriendshipInfo_ILjava_util_HashMap_ = JNINativeWrapper.CreateDelegate(new global::System.Func<global::System.IntPtr, global::System.IntPtr, int, global::System.IntPtr, global::System.IntPtr>(n_FilterFriendshipInfo_ILjava_util_HashMap_));
			return cb_filterFriendshipInfo_ILjava_util_HashMap_;
		}

		/// <summary>
		/// Entry point from Java: wraps the incoming map, lets the managed override filter it, and
		/// returns the result to Java as a new local map reference.
		/// </summary>
		static global::System.IntPtr n_FilterFriendshipInfo_ILjava_util_HashMap_(global::System.IntPtr jnienv, global::System.IntPtr native__this, int action, global::System.IntPtr native_res) {
			WechatMoments self = Java.Lang.Object.GetObject<WechatMoments>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, Java.Lang.Object> res = JavaDictionary<string, Java.Lang.Object>.FromJniHandle(native_res, JniHandleOwnership.DoNotTransfer);
			// Whatever dictionary the override returns is turned into a Java map reference; that
			// reference is the value Java receives.
			return JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(self.FilterFriendshipInfo(action, res));
		}

		/// <summary>
		/// Passes an action code and a result map to Java and wraps the map that Java returns as a
		/// managed dictionary.
		/// </summary>
		[Register("filterFriendshipInfo", "(ILjava/util/HashMap;)Ljava/util/HashMap;", "GetFilterFriendshipInfo_ILjava_util_HashMap_Handler")]
		protected override unsafe IDictionary<string, Java.Lang.Object> FilterFriendshipInfo(int action, IDictionary<string, Java.Lang.Object> res) {
			// Builds a Java map reference from res; it is deleted in finally after the call.
			global::System.IntPtr native_res = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(res);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
				args[0] = new global::Java.Interop.JniArgumentValue(action);
				args[1] = new global::Java.Interop.JniArgumentValue(native_res);
				global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("filterFriendshipInfo.(ILjava/util/HashMap;)Ljava/util/HashMap;", this, args);
				// The returned dictionary takes ownership of the Java result's local reference;
				// the finally block still runs after this return.
				return JavaDictionary<string, Java.Lang.Object>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases only the argument map reference; the result reference belongs to the
				// returned dictionary.
				JNIEnv.DeleteLocalRef(native_res);
				global::System.GC.KeepAlive(res);
			}
		}

		/// <summary>
		/// Builds and caches the delegate that Java calls for follow with an account string.
		/// </summary>
		static global::System.Delegate GetFollow_Ljava_lang_String_Handler() {
			if (cb_follow_Ljava_lang_String_ == null)
				cb_follow_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>(n_Follow_Ljava_lang_String_));
			return cb_follow_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: converts the account to a managed string and forwards it to the
		/// managed Follow.
		/// </summary>
		static void n_Follow_Ljava_lang_String_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_account) {
			WechatMoments self = Java.Lang.Object.GetObject<WechatMoments>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string account = JNIEnv.GetString(native_account, JniHandleOwnership.DoNotTransfer);
			self.Follow(account);
		}

		/// <summary>
		/// Passes an account string to the Java follow method.
		/// </summary>
		[Register("follow", "(Ljava/lang/String;)V", "GetFollow_Ljava_lang_String_Handler")]
		protected override unsafe void Follow(string account) {
			// Creates a Java copy of the account; the managed string is not referenced by the
			// call, so no KeepAlive is needed for it.
			global::System.IntPtr native_account = JNIEnv.NewString(account);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				args[0] = new global::Java.Interop.JniArgumentValue(native_account);
				_members.InstanceMethods.InvokeVirtualVoidMethod("follow.(Ljava/lang/String;)V", this, args);
			} finally {
				// Deleted in finally so the Java string is released even if follow throws.
				JNIEnv.DeleteLocalRef(native_account);
			}
		}

		/// <summary>
		/// Builds and caches the delegate for getBilaterals, taking two ints and a string and
		/// returning a HashMap.
		/// </summary>
		static global::System.Delegate GetGetBilaterals_IILjava_lang_String_Handler() {
			if (cb_getBilaterals_IILjava_lang_String_ == null)
				cb_getBilaterals_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate(new global::System.Func<global::System.IntPtr, global::System.IntPtr, int, int, global::System.IntPtr, global::System.IntPtr>(n_GetBilaterals_IILjava_lang_String_));
			return cb_getBilaterals_IILjava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: converts the account, calls the managed GetBilaterals with count
		/// and cursor, and returns its dictionary as a Java map reference.
		/// </summary>
		static global::System.IntPtr n_GetBilaterals_IILjava_lang_String_(global::System.IntPtr jnienv, global::System.IntPtr native__this, int count, int cursor, global::System.IntPtr native_account) {
			WechatMoments self = Java.Lang.Object.GetObject<WechatMoments>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string account = JNIEnv.GetString(native_account, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(self.GetBilaterals(count, cursor, account));
		}

		/// <summary>
		/// Passes count, cursor and account to Java in that order and wraps the HashMap that comes
		/// back.
		/// </summary>
		[Register("getBilaterals", "(IILjava/lang/String;)Ljava/util/HashMap;", "GetGetBilaterals_IILjava_lang_String_Handler")]
		protected override unsafe IDictionary<string, Java.Lang.Object> GetBilaterals(int count, int cursor, string account) {
			global::System.IntPtr native_account = JNIEnv.NewString(account);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[3];
				args[0] = new global::Java.Interop.JniArgumentValue(count);
				args[1] = new global::Java.Interop.JniArgumentValue(cursor);
				args[2] = new global::Java.Interop.JniArgumentValue(native_account);
				global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getBilaterals.(IILjava/lang/String;)Ljava/util/HashMap;", this, args);
				// Ownership of the returned map's local reference moves to the dictionary wrapper,
				// so only the account string is deleted below.
				return JavaDictionary<string, Java.Lang.Object>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(native_account);
			}
		}

		/// <summary>
		/// Builds and caches the delegate for getFollowers, with the same shape as getBilaterals.
		/// </summary>
		static global::System.Delegate GetGetFollowers_IILjava_lang_String_Handler() {
			if (cb_getFollowers_IILjava_lang_String_ == null)
				cb_getFollowers_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate(new global::System.Func<global::System.IntPtr, global::System.IntPtr, int, int, global::System.IntPtr, global::System.IntPtr>(n_GetFollowers_IILjava_lang_String_));
			return cb_getFollowers_IILjava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: forwards count, cursor and the converted account to the managed
		/// GetFollowers and returns its map to Java.
		/// </summary>
		static global::System.IntPtr n_GetFollowers_IILjava_lang_String_(global::System.IntPtr jnienv, global::System.IntPtr native__this, int count, int cursor, global::System.IntPtr native_account) {
			WechatMoments self = Java.Lang.Object.GetObject<WechatMoments>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string account = JNIEnv.GetString(native_account, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(self.GetFollowers(count, cursor, account));
		}

		/// <summary>
		/// Same argument order and ownership as GetBilaterals: count, cursor, account, with the
		/// result map owned by the returned dictionary.
		/// </summary>
		[Register("getFollowers", "(IILjava/lang/String;)Ljava/util/HashMap;", "GetGetFollowers_IILjava_lang_String_Handler")]
		protected override unsafe IDictionary<string, Java.Lang.Object> GetFollowers(int count, int cursor, string account) {
			global::System.IntPtr native_account = JNIEnv.NewString(account);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[3];
				args[0] = new global::Java.Interop.JniArgumentValue(count);
				args[1] = new global::Java.Interop.JniArgumentValue(cursor);
				args[2] = new global::Java.Interop.JniArgumentValue(native_account);
				global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getFollowers.(IILjava/lang/String;)Ljava/util/HashMap;", this, args);
				return JavaDictionary<string, Java.Lang.Object>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(native_account);
			}
		}

		/// <summary>
		/// Builds and caches the delegate for getFollowings, which takes two ints and a string and
		/// returns a HashMap.
		/// </summary>
		static global::System.Delegate GetGetFollowings_IILjava_lang_String_Handler() {
			if (cb_getFollowings_IILjava_lang_String_ == null)
				cb_getFollowings_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate(new global::System.Func<global::System.IntPtr, global::System.IntPtr, int, int, global::System.IntPtr, global::System.IntPtr>(n_GetFollowings_IILjava_lang_String_));
			return cb_getFollowings_IILjava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: forwards count, page and the converted account to the managed
		/// GetFollowings.
		/// </summary>
		static global::System.IntPtr n_GetFollowings_IILjava_lang_String_(global::System.IntPtr jnienv, global::System.IntPtr native__this, int count, int page, global::System.IntPtr native_account) {
			WechatMoments self = Java.Lang.Object.GetObject<WechatMoments>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string account = JNIEnv.GetString(native_account, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle(self.GetFollowings(count, page, account));
		}

		/// <summary>
		/// The second int is named page here but is passed in the same slot that cursor fills in
		/// GetFollowers; Java receives it positionally.
		/// </summary>
		[Register("getFollowings", "(IILjava/lang/String;)Ljava/util/HashMap;", "GetGetFollowings_IILjava_lang_String_Handler")]
		protected override unsafe IDictionary<string, Java.Lang.Object> GetFollowings(int count, int page, string account) {
			global::System.IntPtr native_account = JNIEnv.NewString(account);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[3];
				args[0] = new global::Java.Interop.JniArgumentValue(count);
				// Whatever value page holds reaches the Java method unchanged as its second int.
				args[1] = new global::Java.Interop.JniArgumentValue(page);
				args[2] = new global::Java.Interop.JniArgumentValue(native_account);
				global::Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getFollowings.(IILjava/lang/String;)Ljava/util/HashMap;", this, args);
				return JavaDictionary<string, Java.Lang.Object>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(native_account);
			}
		}

		/// <summary>
		/// Builds and caches the delegate for getFriendList; it returns nothing, so it is an Action
		/// and not a Func.
		/// </summary>
		static global::System.Delegate GetGetFriendList_IILjava_lang_String_Handler() {
			if (cb_getFriendList_IILjava_lang_String_ == null)
				cb_getFriendList_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate(new global::System.Action<global::System.IntPtr, global::System.IntPtr, int, int, global::System.IntPtr>(n_GetFriendList_IILjava_lang_String_));
			return cb_getFriendList_IILjava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: forwards count, page and the converted account to the managed
		/// GetFriendList.
		/// </summary>
		static void n_GetFriendList_IILjava_lang_String_(global::System.IntPtr jnienv, global::System.IntPtr native__this, int count, int page, global::System.IntPtr native_account) {
			WechatMoments self = Java.Lang.Object.GetObject<WechatMoments>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string account = JNIEnv.GetString(native_account, JniHandleOwnership.DoNotTransfer);
			self.GetFriendList(count, page, account);
		}

		/// <summary>
		/// Requests a friend list from Java; the method returns void, so any result reaches the
		/// caller through the Java side and not through this call.
		/// </summary>
		[Register("getFriendList", "(IILjava/lang/String;)V", "GetGetFriendList_IILjava_lang_String_Handler")]
		protected override unsafe void GetFriendList(int count, int page, string account) {
			global::System.IntPtr native_account = JNIEnv.NewString(account);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[3];
				args[0] = new global::Java.Interop.JniArgumentValue(count);
				args[1] = new global::Java.Interop.JniArgumentValue(page);
				args[2] = new global::Java.Interop.JniArgumentValue(native_account);
				// Void call with three arguments in signature order: count, page, account.
				_members.InstanceMethods.InvokeVirtualVoidMethod("getFriendList.(IILjava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef(native_account);
			}
		}

		/// <summary>
		/// Builds and caches the delegate that Java calls for initDevInfo with a name string.
		/// </summary>
		static global::System.Delegate GetInitDevInfo_Ljava_lang_String_Handler() {
			if (cb_initDevInfo_Ljava_lang_String_ == null)
				cb_initDevInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>(n_InitDevInfo_Ljava_lang_String_));
			return cb_initDevInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: converts the name and forwards it to the managed InitDevInfo.
		/// </summary>
		static void n_InitDevInfo_Ljava_lang_String_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_name) {
			WechatMoments self = Java.Lang.Object.GetObject<WechatMoments>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer);
			self.InitDevInfo(name);
		}

		/// <summary>
		/// Passes a name string to the Java initDevInfo method and releases the Java string
		/// afterwards.
		/// </summary>
		[Register("initDevInfo", "(Ljava/lang/String;)V", "GetInitDevInfo_Ljava_lang_String_Handler")]
		protected override unsafe void InitDevInfo(string name) {
			global::System.IntPtr native_name = JNIEnv.NewString(name);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				args[0] = new global::Java.Interop.JniArgumentValue(native_name);
				_members.InstanceMethods.InvokeVirtualVoidMethod("initDevInfo.(Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef(native_name);
			}
		}

		/// <summary>
		/// Builds and caches the delegate for setNetworkDevinfo, which takes no arguments besides
		/// the target object.
		/// </summary>
		static global::System.Delegate GetSetNetworkDevinfoHandler() {
			if (cb_setNetworkDevinfo == null)
				cb_setNetworkDevinfo = JNINativeWrapper.CreateDelegate(new global::System.Action<global::System.IntPtr, global::System.IntPtr>(n_SetNetworkDevinfo));
			return cb_setNetworkDevinfo;
		}

		/// <summary>
		/// Entry point from Java: finds the managed wrapper and runs its SetNetworkDevinfo.
		/// </summary>
		static void n_SetNetworkDevinfo(global::System.IntPtr jnienv, global::System.IntPtr native__this) {
			WechatMoments self = Java.Lang.Object.GetObject<WechatMoments>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.SetNetworkDevinfo();
		}

		/// <summary>
		/// Calls Java setNetworkDevinfo with no arguments.
		/// </summary>
		[Register("setNetworkDevinfo", "()V", "GetSetNetworkDevinfoHandler")]
		protected override unsafe void SetNetworkDevinfo() {
			// With no arguments there is nothing to allocate or release, so no try/finally is
			// needed.
			_members.InstanceMethods.InvokeVirtualVoidMethod("setNetworkDevinfo.()V", this, null);
		}

		/// <summary>
		/// Builds and caches the delegate for timeline, taking two ints and an account string and
		/// returning nothing.
		/// </summary>
		static global::System.Delegate GetTimeline_IILjava_lang_String_Handler() {
			if (cb_timeline_IILjava_lang_String_ == null)
				cb_timeline_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate(new global::System.Action<global::System.IntPtr, global::System.IntPtr, int, int, global::System.IntPtr>(n_Timeline_IILjava_lang_String_));
			return cb_timeline_IILjava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: forwards count, page and the converted account to the managed
		/// Timeline.
		/// </summary>
		static void n_Timeline_IILjava_lang_String_(global::System.IntPtr jnienv, global::System.IntPtr native__this, int count, int page, global::System.IntPtr native_account) {
			WechatMoments self = Java.Lang.Object.GetObject<WechatMoments>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string account = JNIEnv.GetString(native_account, JniHandleOwnership.DoNotTransfer);
			self.Timeline(count, page, account);
		}

		/// <summary>
		/// Calls Java timeline with count, page and account; the Java string for the account is
		/// released in finally.
		/// </summary>
		[Register("timeline", "(IILjava/lang/String;)V", "GetTimeline_IILjava_lang_String_Handler")]
		protected override unsafe void Timeline(int count, int page, string account) {
			global::System.IntPtr native_account = JNIEnv.NewString(account);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[3];
				args[0] = new global::Java.Interop.JniArgumentValue(count);
				args[1] = new global::Java.Interop.JniArgumentValue(page);
				args[2] = new global::Java.Interop.JniArgumentValue(native_account);
				_members.InstanceMethods.InvokeVirtualVoidMethod("timeline.(IILjava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef(native_account);
			}
		}

		/// <summary>
		/// Builds and caches the delegate that Java calls for userInfor with an account string.
		/// </summary>
		static global::System.Delegate GetUserInfor_Ljava_lang_String_Handler() {
			if (cb_userInfor_Ljava_lang_String_ == null)
				cb_userInfor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>(n_UserInfor_Ljava_lang_String_));
			return cb_userInfor_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: converts the account and forwards it to the managed UserInfor.
		/// </summary>
		static void n_UserInfor_Ljava_lang_String_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_account) {
			WechatMoments self = Java.Lang.Object.GetObject<WechatMoments>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string account = JNIEnv.GetString(native_account, JniHandleOwnership.DoNotTransfer);
			self.UserInfor(account);
		}

		/// <summary>
		/// Passes an account string to Java userInfor; the call returns void, so the method itself
		/// gives no result.
		/// </summary>
		[Register("userInfor", "(Ljava/lang/String;)V", "GetUserInfor_Ljava_lang_String_Handler")]
		protected override unsafe void UserInfor(string account) {
			global::System.IntPtr native_account = JNIEnv.NewString(account);
			try {
				global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
				args[0] = new global::Java.Interop.JniArgumentValue(native_account);
				_members.InstanceMethods.InvokeVirtualVoidMethod("userInfor.(Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef(native_account);
			}
		}
	}
}
