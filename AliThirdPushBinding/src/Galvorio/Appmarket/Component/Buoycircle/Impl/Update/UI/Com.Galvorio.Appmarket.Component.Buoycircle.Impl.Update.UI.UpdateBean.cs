/*
 * Wraps a Java class as a managed peer with eight read-write properties: four strings, one int,
 * two bools and an ArrayList. Each property works in two directions. Its managed accessors call
 * the Java getter or setter through the shared _members table. Its static n_ methods are the entry
 * points Java calls when a managed subclass overrides the accessor, and the matching Get...Handler
 * builds the delegate for them. Strings and the list cross the boundary as JNI local references
 * made for one call and then released, while ints and bools pass by value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI {
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/UpdateBean", DoNotGenerateAcw=true)]
	public partial class UpdateBean : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Cached delegate for the getClientAppId callback; it stays null until the handler method
		/// is first called.
		/// </summary>
		static Delegate cb_getClientAppId;
		/// <summary>
		/// Named as the third Register argument on the ClientAppId getter, so the runtime calls
		/// this when binding a managed override to Java; it builds the delegate once and then
		/// returns the cached one.
		/// </summary>
		static Delegate GetGetClientAppIdHandler ()
		{
			if (cb_getClientAppId == null)
				cb_getClientAppId = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetClientAppId));
			return cb_getClientAppId;
		}

		/// <summary>
		/// Runs when Java calls getClientAppId on an object with a managed override. It finds the
		/// managed peer without taking ownership of the Java reference, reads the possibly
		/// overridden property, and returns a new Java string reference to the caller. A null
		/// property gives a null reference.
		/// </summary>
		static IntPtr n_GetClientAppId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<UpdateBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ClientAppId);
		}

		static Delegate cb_setClientAppId_Ljava_lang_String_;
		static Delegate GetSetClientAppId_Ljava_lang_String_Handler ()
		{
			if (cb_setClientAppId_Ljava_lang_String_ == null)
				cb_setClientAppId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetClientAppId_Ljava_lang_String_));
			return cb_setClientAppId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for setClientAppId. The incoming string reference stays owned by
		/// the Java caller, so it is read with DoNotTransfer and not released here, then stored
		/// through the virtual property.
		/// </summary>
		static void n_SetClientAppId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clientAppId)
		{
			var __this = global::Java.Lang.Object.GetObject<UpdateBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var clientAppId = JNIEnv.GetString (native_clientAppId, JniHandleOwnership.DoNotTransfer);
			__this.ClientAppId = clientAppId;
		}

		/// <summary>
		/// Both accessors call the Java methods on the peer object, so the value lives in the Java
		/// object and no copy is kept on the managed side.
		/// </summary>
		public virtual unsafe string? ClientAppId {
			[global::Android.Runtime.Register ("getClientAppId", "()Ljava/lang/String;", "GetGetClientAppIdHandler")]
			get {
				// The id joins the Java method name and its JNI signature; _members resolves the
				// method from it.
				const string __id = "getClientAppId.()Ljava/lang/String;";
				try {
					// GetString takes over the returned local reference (TransferLocalRef) and
					// releases it after conversion; a null Java result comes back as a null
					// string.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setClientAppId", "(Ljava/lang/String;)V", "GetSetClientAppId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setClientAppId.(Ljava/lang/String;)V";
				// The Java string is created before the try, so the finally only deletes a
				// reference that exists; a null value gives a null reference.
				IntPtr native_clientAppId = JNIEnv.NewString (value);
				try {
					// A single stack slot holds the one argument, since it is only needed for this
					// call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_clientAppId);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the local reference even if the Java setter throws; otherwise
					// repeated sets would pile up references in the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_clientAppId);
				}
			}
		}

		/// <summary>
		/// Same cached-delegate pattern as cb_getClientAppId, for getClientAppName.
		/// </summary>
		static Delegate cb_getClientAppName;
		static Delegate GetGetClientAppNameHandler ()
		{
			if (cb_getClientAppName == null)
				cb_getClientAppName = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetClientAppName));
			return cb_getClientAppName;
		}

		static IntPtr n_GetClientAppName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<UpdateBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ClientAppName);
		}

		static Delegate cb_setClientAppName_Ljava_lang_String_;
		static Delegate GetSetClientAppName_Ljava_lang_String_Handler ()
		{
			if (cb_setClientAppName_Ljava_lang_String_ == null)
				cb_setClientAppName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetClientAppName_Ljava_lang_String_));
			return cb_setClientAppName_Ljava_lang_String_;
		}

		static void n_SetClientAppName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clientAppName)
		{
			var __this = global::Java.Lang.Object.GetObject<UpdateBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var clientAppName = JNIEnv.GetString (native_clientAppName, JniHandleOwnership.DoNotTransfer);
			__this.ClientAppName = clientAppName;
		}

		/// <summary>
		/// Same string round trip as ClientAppId, against getClientAppName and setClientAppName.
		/// </summary>
		public virtual unsafe string? ClientAppName {
			[global::Android.Runtime.Register ("getClientAppName", "()Ljava/lang/String;", "GetGetClientAppNameHandler")]
			get {
				const string __id = "getClientAppName.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setClientAppName", "(Ljava/lang/String;)V", "GetSetClientAppName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setClientAppName.(Ljava/lang/String;)V";
				IntPtr native_clientAppName = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_clientAppName);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_clientAppName);
				}
			}
		}

		/// <summary>
		/// Callback delegates for the package-name accessors, built on first request like the
		/// others.
		/// </summary>
		static Delegate cb_getClientPackageName;
		static Delegate GetGetClientPackageNameHandler ()
		{
			if (cb_getClientPackageName == null)
				cb_getClientPackageName = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetClientPackageName));
			return cb_getClientPackageName;
		}

		static IntPtr n_GetClientPackageName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<UpdateBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ClientPackageName);
		}

		static Delegate cb_setClientPackageName_Ljava_lang_String_;
		static Delegate GetSetClientPackageName_Ljava_lang_String_Handler ()
		{
			if (cb_setClientPackageName_Ljava_lang_String_ == null)
				cb_setClientPackageName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetClientPackageName_Ljava_lang_String_));
			return cb_setClientPackageName_Ljava_lang_String_;
		}

		static void n_SetClientPackageName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clientPackageName)
		{
			var __this = global::Java.Lang.Object.GetObject<UpdateBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var clientPackageName = JNIEnv.GetString (native_clientPackageName, JniHandleOwnership.DoNotTransfer);
			__this.ClientPackageName = clientPackageName;
		}

		/// <summary>
		/// Same string round trip as ClientAppId, against getClientPackageName and
		/// setClientPackageName.
		/// </summary>
		public virtual unsafe string? ClientPackageName {
			[global::Android.Runtime.Register ("getClientPackageName", "()Ljava/lang/String;", "GetGetClientPackageNameHandler")]
			get {
				const string __id = "getClientPackageName.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setClientPackageName", "(Ljava/lang/String;)V", "GetSetClientPackageName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setClientPackageName.(Ljava/lang/String;)V";
				IntPtr native_clientPackageName = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_clientPackageName);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_clientPackageName);
				}
			}
		}

		/// <summary>
		/// The int callbacks need no reference handling, because the value travels as a JNI int
		/// (signature I) in both directions.
		/// </summary>
		static Delegate cb_getClientVersionCode;
		static Delegate GetGetClientVersionCodeHandler ()
		{
			if (cb_getClientVersionCode == null)
				cb_getClientVersionCode = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetClientVersionCode));
			return cb_getClientVersionCode;
		}

		/// <summary>
		/// Returns the managed property value directly, with no Java object to create or release.
		/// </summary>
		static int n_GetClientVersionCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<UpdateBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ClientVersionCode;
		}

		static Delegate cb_setClientVersionCode_I;
		static Delegate GetSetClientVersionCode_IHandler ()
		{
			if (cb_setClientVersionCode_I == null)
				cb_setClientVersionCode_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetClientVersionCode_I));
			return cb_setClientVersionCode_I;
		}

		static void n_SetClientVersionCode_I (IntPtr jnienv, IntPtr native__this, int clientVersionCode)
		{
			var __this = global::Java.Lang.Object.GetObject<UpdateBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClientVersionCode = clientVersionCode;
		}

		/// <summary>
		/// The getter returns the primitive straight from InvokeVirtualInt32Method. The setter
		/// needs no try/finally because it creates no local reference: setting 42, for example,
		/// puts 42 in the one JniArgumentValue and calls setClientVersionCode with signature (I)V.
		/// </summary>
		public virtual unsafe int ClientVersionCode {
			[global::Android.Runtime.Register ("getClientVersionCode", "()I", "GetGetClientVersionCodeHandler")]
			get {
				const string __id = "getClientVersionCode.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setClientVersionCode", "(I)V", "GetSetClientVersionCode_IHandler")]
			set {
				const string __id = "setClientVersionCode.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The bool properties use JNI signature Z. The Java getter carries the is prefix, so the
		/// registered name is isHmsOrApkUpgrade, while the managed property drops it.
		/// </summary>
		static Delegate cb_isHmsOrApkUpgrade;
		static Delegate GetIsHmsOrApkUpgradeHandler ()
		{
			if (cb_isHmsOrApkUpgrade == null)
				cb_isHmsOrApkUpgrade = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsHmsOrApkUpgrade));
			return cb_isHmsOrApkUpgrade;
		}

		static bool n_IsHmsOrApkUpgrade (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<UpdateBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HmsOrApkUpgrade;
		}

		static Delegate cb_setHmsOrApkUpgrade_Z;
		static Delegate GetSetHmsOrApkUpgrade_ZHandler ()
		{
			if (cb_setHmsOrApkUpgrade_Z == null)
				cb_setHmsOrApkUpgrade_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_SetHmsOrApkUpgrade_Z));
			return cb_setHmsOrApkUpgrade_Z;
		}

		/// <summary>
		/// Receives the flag by value from Java and stores it through the virtual property.
		/// </summary>
		static void n_SetHmsOrApkUpgrade_Z (IntPtr jnienv, IntPtr native__this, bool hmsOrApkUpgrade)
		{
			var __this = global::Java.Lang.Object.GetObject<UpdateBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HmsOrApkUpgrade = hmsOrApkUpgrade;
		}

		public virtual unsafe bool HmsOrApkUpgrade {
			[global::Android.Runtime.Register ("isHmsOrApkUpgrade", "()Z", "GetIsHmsOrApkUpgradeHandler")]
			get {
				const string __id = "isHmsOrApkUpgrade.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setHmsOrApkUpgrade", "(Z)V", "GetSetHmsOrApkUpgrade_ZHandler")]
			set {
				const string __id = "setHmsOrApkUpgrade.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same bool pattern as HmsOrApkUpgrade, for isNeedConfirm and setNeedConfirm.
		/// </summary>
		static Delegate cb_isNeedConfirm;
		static Delegate GetIsNeedConfirmHandler ()
		{
			if (cb_isNeedConfirm == null)
				cb_isNeedConfirm = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsNeedConfirm));
			return cb_isNeedConfirm;
		}

		static bool n_IsNeedConfirm (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<UpdateBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NeedConfirm;
		}

		static Delegate cb_setNeedConfirm_Z;
		static Delegate GetSetNeedConfirm_ZHandler ()
		{
			if (cb_setNeedConfirm_Z == null)
				cb_setNeedConfirm_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_SetNeedConfirm_Z));
			return cb_setNeedConfirm_Z;
		}

		static void n_SetNeedConfirm_Z (IntPtr jnienv, IntPtr native__this, bool needConfirm)
		{
			var __this = global::Java.Lang.Object.GetObject<UpdateBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NeedConfirm = needConfirm;
		}

		public virtual unsafe bool NeedConfirm {
			[global::Android.Runtime.Register ("isNeedConfirm", "()Z", "GetIsNeedConfirmHandler")]
			get {
				const string __id = "isNeedConfirm.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setNeedConfirm", "(Z)V", "GetSetNeedConfirm_ZHandler")]
			set {
				const string __id = "setNeedConfirm.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// SdkVersionCode is a string (signature Ljava/lang/String;), unlike the int
		/// ClientVersionCode, so it follows the string reference pattern.
		/// </summary>
		static Delegate cb_getSdkVersionCode;
		static Delegate GetGetSdkVersionCodeHandler ()
		{
			if (cb_getSdkVersionCode == null)
				cb_getSdkVersionCode = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetSdkVersionCode));
			return cb_getSdkVersionCode;
		}

		static IntPtr n_GetSdkVersionCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<UpdateBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SdkVersionCode);
		}

		static Delegate cb_setSdkVersionCode_Ljava_lang_String_;
		static Delegate GetSetSdkVersionCode_Ljava_lang_String_Handler ()
		{
			if (cb_setSdkVersionCode_Ljava_lang_String_ == null)
				cb_setSdkVersionCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetSdkVersionCode_Ljava_lang_String_));
			return cb_setSdkVersionCode_Ljava_lang_String_;
		}

		static void n_SetSdkVersionCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sdkVersionCode)
		{
			var __this = global::Java.Lang.Object.GetObject<UpdateBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var sdkVersionCode = JNIEnv.GetString (native_sdkVersionCode, JniHandleOwnership.DoNotTransfer);
			__this.SdkVersionCode = sdkVersionCode;
		}

		/// <summary>
		/// Same string round trip as ClientAppId, against getSdkVersionCode and setSdkVersionCode.
		/// </summary>
		public virtual unsafe string? SdkVersionCode {
			[global::Android.Runtime.Register ("getSdkVersionCode", "()Ljava/lang/String;", "GetGetSdkVersionCodeHandler")]
			get {
				const string __id = "getSdkVersionCode.()Ljava/lang/String;";
				try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setSdkVersionCode", "(Ljava/lang/String;)V", "GetSetSdkVersionCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSdkVersionCode.(Ljava/lang/String;)V";
				IntPtr native_sdkVersionCode = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_sdkVersionCode);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_sdkVersionCode);
				}
			}
		}

		static Delegate cb_getTypeList;
		static Delegate GetGetTypeListHandler ()
		{
			if (cb_getTypeList == null)
				cb_getTypeList = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetTypeList));
			return cb_getTypeList;
		}

		/// <summary>
		/// Converts the managed list with JavaList.ToLocalJniHandle and hands the resulting local
		/// reference to the Java caller.
		/// </summary>
		static IntPtr n_GetTypeList (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<UpdateBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.TypeList);
		}

		static Delegate cb_setTypeList_Ljava_util_ArrayList_;
		static Delegate GetSetTypeList_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setTypeList_Ljava_util_ArrayList_ == null)
				cb_setTypeList_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetTypeList_Ljava_util_ArrayList_));
			return cb_setTypeList_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Wraps the caller-owned java.util.ArrayList reference in a JavaList without taking
		/// ownership, then stores it through the virtual property.
		/// </summary>
		static void n_SetTypeList_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_typeList)
		{
			var __this = global::Java.Lang.Object.GetObject<UpdateBean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var typeList = global::Android.Runtime.JavaList.FromJniHandle (native_typeList, JniHandleOwnership.DoNotTransfer);
			__this.TypeList = typeList;
		}

		/// <summary>
		/// The getter wraps the returned reference in a JavaList that takes over the local
		/// reference (TransferLocalRef). The signature fixes no element type, so items are exposed
		/// through the non-generic IList.
		/// </summary>
		public virtual unsafe global::System.Collections.IList TypeList {
			[global::Android.Runtime.Register ("getTypeList", "()Ljava/util/ArrayList;", "GetGetTypeListHandler")]
			get {
				const string __id = "getTypeList.()Ljava/util/ArrayList;";
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTypeList", "(Ljava/util/ArrayList;)V", "GetSetTypeList_Ljava_util_ArrayList_Handler")]
			set {
				const string __id = "setTypeList.(Ljava/util/ArrayList;)V";
				// ToLocalJniHandle yields a local reference for the managed list, which the
				// finally below deletes.
				IntPtr native_typeList = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_typeList);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_typeList);
					// Keeps the managed list reachable until the Java call has returned, so it is
					// not collected while its handle is still in use.
					GC.KeepAlive (value);
				}
			}
		}
		/// <summary>
		/// The per-type JNI lookup table for the Java class, which resolves every accessor's __id;
		/// the new modifier hides the base class's table.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/UpdateBean", typeof (UpdateBean));
		
		/// <summary>
		/// The JNI class reference for the bound Java class, read from _members.
		/// </summary>
		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Gives Java.Interop this type's table, so member lookups for the peer go to this Java
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding
		/// wraps, so the runtime can tell an exact UpdateBean from a subclass.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		
		/// <summary>
		/// Used when the runtime wraps an existing Java object. It adopts javaReference under the
		/// given ownership instead of creating a new Java instance as the public constructor does.
		/// </summary>
		protected UpdateBean (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
