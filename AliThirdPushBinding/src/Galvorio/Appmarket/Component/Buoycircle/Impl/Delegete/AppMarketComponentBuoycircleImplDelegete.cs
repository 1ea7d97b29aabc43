/*
 * Wraps two Java classes, BuoyHideDelegate and BuoyUpdateDelegate, as managed peers so C# code can
 * create them and use their bridge-activity callbacks, request code and key handling through JNI.
 * Each class keeps one static JniPeerMembers table, and every constructor, handle lookup and
 * method call uses it to find Java method IDs by name and JNI signature. Calls run in two
 * directions. The public virtual members pack arguments into JniArgumentValue slots and invoke the
 * Java method. The static n_ methods are reached through lazily cached delegates named in the
 * Register attributes; they turn incoming JNI handles back into managed objects and call the
 * matching managed virtual member. The two classes match member for member and differ only in
 * their Java class path and string constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.delegete']/class[@name='BuoyHideDelegate']"
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/delegete/BuoyHideDelegate", DoNotGenerateAcw=true)]
	public class BuoyHideDelegate : global::Java.Lang.Object, global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.IBridgeActivityDelegate {
		/// <summary>
		/// Per-class lookup table keyed by the Java class path; all constructor and method calls
		/// below resolve their Java method IDs through this one static instance.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/delegete/BuoyHideDelegate", typeof (BuoyHideDelegate));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared table; internal so other types in
		/// this assembly can use it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the per-class table to the Java.Lang.Object base, so base-class machinery and the
		/// members below use the same lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports the bound Java class and managed type to the base;
		/// both read from _members, so they always describe the same pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object by handle; transfer says whether this wrapper takes over
		/// the JNI reference. The runtime uses this form when a Java instance is surfaced to
		/// managed code without being created here.
		/// </summary>
		protected BuoyHideDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.delegete']/class[@name='BuoyHideDelegate']/constructor[@name='BuoyHideDelegate' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuoyHideDelegate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, return at once so one managed object never
			// allocates a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The actual runtime type is passed so the creation step knows which managed type
				// is being built; the result is a local reference to the new object.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes this object the owner of the returned local reference,
				// and it must run before FinishCreateInstance, which runs the ()V constructor on
				// this object and needs the handle already set.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Mirrors the Java static string field APP_INFO_KEY; being a C# const, its value is copied
		/// into calling code at compile time.
		/// </summary>
		[Register ("APP_INFO_KEY")]
		public const string AppInfoKey = "appInfo";
		/// <summary>
		/// Cached native-callback delegate for getRequestCode; stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate cb_getRequestCode;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on RequestCode; the runtime calls it when wiring the
		/// Java method to managed code, and the delegate is built once and then reused.
		/// </summary>
		static Delegate GetGetRequestCodeHandler ()
		{
			if (cb_getRequestCode == null)
				cb_getRequestCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRequestCode);
			return cb_getRequestCode;
		}

		/// <summary>
		/// Entry point when Java calls getRequestCode on an object with a managed peer. It maps
		/// native__this back to that managed object without taking ownership of the handle and
		/// returns its RequestCode, so a managed override answers the Java call.
		/// </summary>
		static int n_GetRequestCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.BuoyHideDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.BuoyHideDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RequestCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java getRequestCode() result through a virtual JNI call; the "name.signature"
		/// string is the key the table uses to find and cache the method ID.
		/// </summary>
		public virtual unsafe int RequestCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.delegete']/class[@name='BuoyHideDelegate']/method[@name='getRequestCode' and count(parameter)=0]"
			[Register ("getRequestCode", "()I", "GetGetRequestCodeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getRequestCode.()I", this, null);
			}
		}

		/// <summary>
		/// Delegate cache for the onBridgeActivityCreate callback, filled on first request by the
		/// method below.
		/// </summary>
		static Delegate cb_onBridgeActivityCreate_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetOnBridgeActivityCreate_Landroid_app_Activity_Handler ()
		{
			if (cb_onBridgeActivityCreate_Landroid_app_Activity_ == null)
				cb_onBridgeActivityCreate_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBridgeActivityCreate_Landroid_app_Activity_);
			return cb_onBridgeActivityCreate_Landroid_app_Activity_;
		}

		/// <summary>
		/// Both handles are wrapped with DoNotTransfer because the JNI references belong to the
		/// Java caller; a zero activity handle yields a null Activity, which is forwarded
		/// unchanged.
		/// </summary>
		static void n_OnBridgeActivityCreate_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.BuoyHideDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.BuoyHideDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			__this.OnBridgeActivityCreate (activity);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.delegete']/class[@name='BuoyHideDelegate']/method[@name='onBridgeActivityCreate' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onBridgeActivityCreate", "(Landroid/app/Activity;)V", "GetOnBridgeActivityCreate_Landroid_app_Activity_Handler")]
		public virtual unsafe void OnBridgeActivityCreate (global::Android.App.Activity? activity)
		{
			// One stack-allocated JniArgumentValue slot per Java parameter; a null activity is
			// sent as a zero handle, which Java receives as null.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onBridgeActivityCreate.(Landroid/app/Activity;)V", this, __args);
			// Keeps the activity wrapper reachable until the Java call returns, so its JNI handle
			// cannot be released by a finalizer while Java still uses it.
			System.GC.KeepAlive (activity);
		}

		/// <summary>
		/// Delegate cache for onBridgeActivityDestroy.
		/// </summary>
		static Delegate cb_onBridgeActivityDestroy;
#pragma warning disable 0169
		static Delegate GetOnBridgeActivityDestroyHandler ()
		{
			if (cb_onBridgeActivityDestroy == null)
				cb_onBridgeActivityDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBridgeActivityDestroy);
			return cb_onBridgeActivityDestroy;
		}

		/// <summary>
		/// There is nothing to convert beyond the receiver, so the callback resolves the managed
		/// peer and forwards the call.
		/// </summary>
		static void n_OnBridgeActivityDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.BuoyHideDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.BuoyHideDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBridgeActivityDestroy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.delegete']/class[@name='BuoyHideDelegate']/method[@name='onBridgeActivityDestroy' and count(parameter)=0]"
		[Register ("onBridgeActivityDestroy", "()V", "GetOnBridgeActivityDestroyHandler")]
		public virtual unsafe void OnBridgeActivityDestroy ()
		{
			// The argument pointer is null because the ()V signature takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onBridgeActivityDestroy.()V", this, null);
		}

		/// <summary>
		/// Delegate cache for onBridgeActivityResult; the Func type ends in bool to match the Java
		/// boolean return, with JNI env and receiver first, then the two ints and the Intent handle
		/// in Java parameter order.
		/// </summary>
		static Delegate cb_onBridgeActivityResult_IILandroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnBridgeActivityResult_IILandroid_content_Intent_Handler ()
		{
			if (cb_onBridgeActivityResult_IILandroid_content_Intent_ == null)
				cb_onBridgeActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool>) n_OnBridgeActivityResult_IILandroid_content_Intent_);
			return cb_onBridgeActivityResult_IILandroid_content_Intent_;
		}

		/// <summary>
		/// The two ints arrive as plain values and need no wrapping; only the Intent handle becomes
		/// a managed object, and a zero handle gives null data.
		/// </summary>
		static bool n_OnBridgeActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int requestCode, int resultCode, IntPtr native_data)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.BuoyHideDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.BuoyHideDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Intent? data = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_data, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnBridgeActivityResult (requestCode, resultCode, data);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.delegete']/class[@name='BuoyHideDelegate']/method[@name='onBridgeActivityResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[Register ("onBridgeActivityResult", "(IILandroid/content/Intent;)Z", "GetOnBridgeActivityResult_IILandroid_content_Intent_Handler")]
		public virtual unsafe bool OnBridgeActivityResult (int requestCode, int resultCode, global::Android.Content.Intent? data)
		{
			// Slot order must match the signature (IILandroid/content/Intent;)Z: requestCode at 0,
			// resultCode at 1, Intent handle at 2.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new JniArgumentValue (requestCode);
			__args [1] = new JniArgumentValue (resultCode);
			__args [2] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			// The result is held in a local so the KeepAlive below runs after the Java call and
			// before the value is returned.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("onBridgeActivityResult.(IILandroid/content/Intent;)Z", this, __args);
			System.GC.KeepAlive (data);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for onBridgeConfigurationChanged.
		/// </summary>
		static Delegate cb_onBridgeConfigurationChanged;
#pragma warning disable 0169
		static Delegate GetOnBridgeConfigurationChangedHandler ()
		{
			if (cb_onBridgeConfigurationChanged == null)
				cb_onBridgeConfigurationChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBridgeConfigurationChanged);
			return cb_onBridgeConfigurationChanged;
		}

		/// <summary>
		/// The Java method carries no Configuration parameter, so only the receiver is resolved
		/// before forwarding.
		/// </summary>
		static void n_OnBridgeConfigurationChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.BuoyHideDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.BuoyHideDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBridgeConfigurationChanged ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.delegete']/class[@name='BuoyHideDelegate']/method[@name='onBridgeConfigurationChanged' and count(parameter)=0]"
		[Register ("onBridgeConfigurationChanged", "()V", "GetOnBridgeConfigurationChangedHandler")]
		public virtual unsafe void OnBridgeConfigurationChanged ()
		{
			// No arguments, so the argument pointer is null, as the ()V signature requires.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onBridgeConfigurationChanged.()V", this, null);
		}

		/// <summary>
		/// Delegate cache for onKeyUp; it uses an Action rather than a Func because the Java method
		/// returns void.
		/// </summary>
		static Delegate cb_onKeyUp_ILandroid_view_KeyEvent_;
#pragma warning disable 0169
		static Delegate GetOnKeyUp_ILandroid_view_KeyEvent_Handler ()
		{
			if (cb_onKeyUp_ILandroid_view_KeyEvent_ == null)
				cb_onKeyUp_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnKeyUp_ILandroid_view_KeyEvent_);
			return cb_onKeyUp_ILandroid_view_KeyEvent_;
		}

		/// <summary>
		/// keyCode passes through unchanged; the KeyEvent handle becomes a managed KeyEvent, or
		/// null when the handle is zero.
		/// </summary>
		static void n_OnKeyUp_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, int keyCode, IntPtr native_e)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.BuoyHideDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.BuoyHideDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.KeyEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnKeyUp (keyCode, e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.delegete']/class[@name='BuoyHideDelegate']/method[@name='onKeyUp' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.KeyEvent']]"
		[Register ("onKeyUp", "(ILandroid/view/KeyEvent;)V", "GetOnKeyUp_ILandroid_view_KeyEvent_Handler")]
		public virtual unsafe void OnKeyUp (int keyCode, global::Android.Views.KeyEvent? e)
		{
			// Two slots, keyCode then the event handle, in the order of the signature
			// (ILandroid/view/KeyEvent;)V.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new JniArgumentValue (keyCode);
			__args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onKeyUp.(ILandroid/view/KeyEvent;)V", this, __args);
			// Holds the KeyEvent wrapper alive across the Java call so its handle stays valid.
			System.GC.KeepAlive (e);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.delegete']/class[@name='BuoyUpdateDelegate']"
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/delegete/BuoyUpdateDelegate", DoNotGenerateAcw=true)]
	public class BuoyUpdateDelegate : global::Java.Lang.Object, global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.IBridgeActivityDelegate {
		/// <summary>
		/// Same layout as BuoyHideDelegate but bound to the BuoyUpdateDelegate Java class; it has
		/// its own table and delegate caches, so neither class's lookups touch the other's.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/delegete/BuoyUpdateDelegate", typeof (BuoyUpdateDelegate));

		/// <summary>
		/// Java class handle for this type, taken from its own table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Supplies this class's table to the Java.Lang.Object base.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType read the same table, so the Java class and managed type
		/// they report always match.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Handle-wrapping constructor for Java instances reaching managed code; transfer decides
		/// ownership of the reference.
		/// </summary>
		protected BuoyUpdateDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.delegete']/class[@name='BuoyUpdateDelegate']/constructor[@name='BuoyUpdateDelegate' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuoyUpdateDelegate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skip creation when a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Start, take ownership of the local reference, then finish. The order matters
				// because the finishing step runs the Java ()V constructor on the handle just set.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Mirrors the Java constant EXTRA_RESULT.
		/// </summary>
		[Register ("EXTRA_RESULT")]
		public const string ExtraResult = "intent.extra.RESULT";
		/// <summary>
		/// Mirrors the Java constant SDK_VERSION_CODE; both constants are fixed at compile time.
		/// </summary>
		[Register ("SDK_VERSION_CODE")]
		public const string SdkVersionCode = "sdkVersionCode";
		/// <summary>
		/// Lazily filled delegate for the getRequestCode callback of this class.
		/// </summary>
		static Delegate cb_getRequestCode;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper around n_GetRequestCode on first request and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetGetRequestCodeHandler ()
		{
			if (cb_getRequestCode == null)
				cb_getRequestCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRequestCode);
			return cb_getRequestCode;
		}

		/// <summary>
		/// Answers a Java getRequestCode call with the managed RequestCode property, so an override
		/// in a managed subclass is what Java sees.
		/// </summary>
		static int n_GetRequestCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.BuoyUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.BuoyUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RequestCode;
		}
#pragma warning restore 0169

		public virtual unsafe int RequestCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.delegete']/class[@name='BuoyUpdateDelegate']/method[@name='getRequestCode' and count(parameter)=0]"
			[Register ("getRequestCode", "()I", "GetGetRequestCodeHandler")]
			get {
				// Virtual JNI call to getRequestCode with no arguments, returning the Java int as
				// is.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getRequestCode.()I", this, null);
			}
		}

		/// <summary>
		/// Delegate cache for onBridgeActivityCreate in this class.
		/// </summary>
		static Delegate cb_onBridgeActivityCreate_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetOnBridgeActivityCreate_Landroid_app_Activity_Handler ()
		{
			if (cb_onBridgeActivityCreate_Landroid_app_Activity_ == null)
				cb_onBridgeActivityCreate_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBridgeActivityCreate_Landroid_app_Activity_);
			return cb_onBridgeActivityCreate_Landroid_app_Activity_;
		}

		/// <summary>
		/// Wraps the receiver and activity handles without taking ownership; a zero activity handle
		/// becomes null.
		/// </summary>
		static void n_OnBridgeActivityCreate_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.BuoyUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.BuoyUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			__this.OnBridgeActivityCreate (activity);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.delegete']/class[@name='BuoyUpdateDelegate']/method[@name='onBridgeActivityCreate' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onBridgeActivityCreate", "(Landroid/app/Activity;)V", "GetOnBridgeActivityCreate_Landroid_app_Activity_Handler")]
		public virtual unsafe void OnBridgeActivityCreate (global::Android.App.Activity? activity)
		{
			// A single slot carries the activity handle, or zero when activity is null.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onBridgeActivityCreate.(Landroid/app/Activity;)V", this, __args);
			// Keeps the activity wrapper alive until Java has returned.
			System.GC.KeepAlive (activity);
		}

		/// <summary>
		/// Delegate cache for onBridgeActivityDestroy.
		/// </summary>
		static Delegate cb_onBridgeActivityDestroy;
#pragma warning disable 0169
		static Delegate GetOnBridgeActivityDestroyHandler ()
		{
			if (cb_onBridgeActivityDestroy == null)
				cb_onBridgeActivityDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBridgeActivityDestroy);
			return cb_onBridgeActivityDestroy;
		}

		/// <summary>
		/// Resolves the managed peer and forwards; no other arguments exist.
		/// </summary>
		static void n_OnBridgeActivityDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.BuoyUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.BuoyUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBridgeActivityDestroy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.delegete']/class[@name='BuoyUpdateDelegate']/method[@name='onBridgeActivityDestroy' and count(parameter)=0]"
		[Register ("onBridgeActivityDestroy", "()V", "GetOnBridgeActivityDestroyHandler")]
		public virtual unsafe void OnBridgeActivityDestroy ()
		{
			// Parameterless virtual Java call, so no argument array is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onBridgeActivityDestroy.()V", this, null);
		}

		/// <summary>
		/// Delegate cache for onBridgeActivityResult; the bool return and parameter order follow
		/// the Java signature.
		/// </summary>
		static Delegate cb_onBridgeActivityResult_IILandroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnBridgeActivityResult_IILandroid_content_Intent_Handler ()
		{
			if (cb_onBridgeActivityResult_IILandroid_content_Intent_ == null)
				cb_onBridgeActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool>) n_OnBridgeActivityResult_IILandroid_content_Intent_);
			return cb_onBridgeActivityResult_IILandroid_content_Intent_;
		}

		/// <summary>
		/// Converts only the Intent handle, to null when zero, and returns the managed method's
		/// boolean to Java.
		/// </summary>
		static bool n_OnBridgeActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int requestCode, int resultCode, IntPtr native_data)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.BuoyUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.BuoyUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Intent? data = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_data, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnBridgeActivityResult (requestCode, resultCode, data);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.delegete']/class[@name='BuoyUpdateDelegate']/method[@name='onBridgeActivityResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[Register ("onBridgeActivityResult", "(IILandroid/content/Intent;)Z", "GetOnBridgeActivityResult_IILandroid_content_Intent_Handler")]
		public virtual unsafe bool OnBridgeActivityResult (int requestCode, int resultCode, global::Android.Content.Intent? data)
		{
			// Slots follow the signature order: requestCode, resultCode, then the Intent handle.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new JniArgumentValue (requestCode);
			__args [1] = new JniArgumentValue (resultCode);
			__args [2] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			// The boolean is stored first so the data wrapper can be kept alive before returning.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("onBridgeActivityResult.(IILandroid/content/Intent;)Z", this, __args);
			// Prevents the Intent wrapper from being collected while the Java call still holds its
			// handle.
			System.GC.KeepAlive (data);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for onBridgeConfigurationChanged.
		/// </summary>
		static Delegate cb_onBridgeConfigurationChanged;
#pragma warning disable 0169
		static Delegate GetOnBridgeConfigurationChangedHandler ()
		{
			if (cb_onBridgeConfigurationChanged == null)
				cb_onBridgeConfigurationChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBridgeConfigurationChanged);
			return cb_onBridgeConfigurationChanged;
		}

		/// <summary>
		/// Receiver-only callback that forwards straight to the managed method.
		/// </summary>
		static void n_OnBridgeConfigurationChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.BuoyUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.BuoyUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBridgeConfigurationChanged ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.delegete']/class[@name='BuoyUpdateDelegate']/method[@name='onBridgeConfigurationChanged' and count(parameter)=0]"
		[Register ("onBridgeConfigurationChanged", "()V", "GetOnBridgeConfigurationChangedHandler")]
		public virtual unsafe void OnBridgeConfigurationChanged ()
		{
			// Parameterless void Java call through the shared table.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onBridgeConfigurationChanged.()V", this, null);
		}

		/// <summary>
		/// Delegate cache for onKeyUp, typed as Action for the void Java return.
		/// </summary>
		static Delegate cb_onKeyUp_ILandroid_view_KeyEvent_;
#pragma warning disable 0169
		static Delegate GetOnKeyUp_ILandroid_view_KeyEvent_Handler ()
		{
			if (cb_onKeyUp_ILandroid_view_KeyEvent_ == null)
				cb_onKeyUp_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnKeyUp_ILandroid_view_KeyEvent_);
			return cb_onKeyUp_ILandroid_view_KeyEvent_;
		}

		/// <summary>
		/// Passes keyCode through and wraps the event handle, yielding null for a zero handle.
		/// </summary>
		static void n_OnKeyUp_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, int keyCode, IntPtr native_e)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.BuoyUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.BuoyUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.KeyEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnKeyUp (keyCode, e);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.delegete']/class[@name='BuoyUpdateDelegate']/method[@name='onKeyUp' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.KeyEvent']]"
		[Register ("onKeyUp", "(ILandroid/view/KeyEvent;)V", "GetOnKeyUp_ILandroid_view_KeyEvent_Handler")]
		public virtual unsafe void OnKeyUp (int keyCode, global::Android.Views.KeyEvent? e)
		{
			// keyCode goes in slot 0 and the event handle, zero when e is null, in slot 1.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new JniArgumentValue (keyCode);
			__args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onKeyUp.(ILandroid/view/KeyEvent;)V", this, __args);
			// Keeps the KeyEvent wrapper reachable until the Java call has returned.
			System.GC.KeepAlive (e);
		}
	}
}
