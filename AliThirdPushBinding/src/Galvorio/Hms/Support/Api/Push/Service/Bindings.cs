/*
 * Wraps three Java classes so managed code can use them as ordinary .NET types: a service, a
 * result object holding a PendingIntent, and a class exposing static fields. Each class keeps one
 * static JniPeerMembers that ties the Java class name to the managed type. Managed calls look up
 * Java methods through it by a "name.signature" key and invoke them over JNI. Java calls come back
 * through Register-named handler getters whose delegates wrap the raw handles and call the managed
 * virtual member, so managed overrides run. Constructors must start the Java instance, take its
 * handle, then finish construction, in that order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Push.Service
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.push.service']/class[@name='HmsMsgService']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/push/service/HmsMsgService", DoNotGenerateAcw=true)]
	public class HmsMsgService : global::Android.App.Service {
		/// <summary>
		/// Resolves the Java class by its JNI name and caches method and field IDs for every call
		/// this class makes, so the name must match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/push/service/HmsMsgService", typeof (HmsMsgService));

		/// <summary>
		/// Hides the base class's class_ref so code that uses this type gets this Java class's
		/// handle and not its parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the runtime compare an instance's real type against
		/// this binding type when choosing how to dispatch a Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the new peer takes ownership of the
		/// handle or leaves it with the caller.
		/// </summary>
		protected HmsMsgService (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe HmsMsgService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already exists for this peer, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;
			// Passing GetType() lets a managed subclass get its own Java type created. The handle
			// is set before FinishCreateInstance so the Java "()V" constructor can reach this peer
			// while it runs.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Built on first request and reused, so each later registration returns the same delegate.
		/// </summary>
		static Delegate? cb_onBind_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third argument of OnBind's Register attribute and called when
		/// the Java method is bound to native code.
		/// </summary>
		static Delegate GetOnBind_Landroid_content_Intent_Handler ()
		{
			if (cb_onBind_Landroid_content_Intent_ == null)
				cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBind_Landroid_content_Intent_);
			return cb_onBind_Landroid_content_Intent_;
		}

		/// <summary>
		/// Runs when Java calls onBind. It wraps both handles without taking ownership, because the
		/// Java caller still owns them. It calls the virtual OnBind so an override runs, then
		/// returns the result as a new local reference for Java.
		/// </summary>
		static IntPtr n_OnBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Push.Service.HmsMsgService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.OnBind (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push.service']/class[@name='HmsMsgService']/method[@name='onBind' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public override unsafe global::Android.OS.IBinder? OnBind (global::Android.Content.Intent? p0)
		{
			// The key must match the Java method name and JNI signature exactly, or the lookup
			// fails when the call is made.
			const string __id = "onBind.(Landroid/content/Intent;)Landroid/os/IBinder;";
			var __args = stackalloc JniArgumentValue [1];
			// A null intent becomes a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// TransferLocalRef hands the returned local reference to the wrapper, which releases
			// it.
			var __rm = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps p0 reachable until the Java call returns, so its handle stays valid for the
			// whole call.
			GC.KeepAlive (p0);
			return __rm;
		}

	}
}

namespace Com.Galvorio.Hms.Support.Api.Pay
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='GetWalletUiIntentResult']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/pay/GetWalletUiIntentResult", DoNotGenerateAcw=true)]
	public class GetWalletUiIntentResult : global::Com.Galvorio.Hms.Support.Api.Client.Result {
		/// <summary>
		/// Same role as in the service class, keyed on this result class's JNI name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/pay/GetWalletUiIntentResult", typeof (GetWalletUiIntentResult));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GetWalletUiIntentResult (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GetWalletUiIntentResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the service constructor: an existing handle skips Java construction.
			if (Handle != IntPtr.Zero)
				return;
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached the same way as the onBind delegate and returned by GetGetPindingIntentHandler.
		/// </summary>
		static Delegate? cb_getPindingIntent;
#pragma warning disable 0169
		static Delegate GetGetPindingIntentHandler ()
		{
			if (cb_getPindingIntent == null)
				cb_getPindingIntent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPindingIntent);
			return cb_getPindingIntent;
		}

		/// <summary>
		/// Runs when Java calls getPindingIntent. It reads the managed PindingIntent so an
		/// overriding getter runs, and returns the value as a new local reference.
		/// </summary>
		static IntPtr n_GetPindingIntent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Pay.GetWalletUiIntentResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.PindingIntent;
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='GetWalletUiIntentResult']/method[@name='getPindingIntent' and count(parameter)=0]"
		public unsafe virtual global::Android.App.PendingIntent? PindingIntent {
			// The Register attribute is on the getter, so Java's getPindingIntent maps to reading
			// this property.
			[global::Android.Runtime.Register ("getPindingIntent", "()Landroid/app/PendingIntent;", "GetGetPindingIntentHandler")]
			get {
				const string __id = "getPindingIntent.()Landroid/app/PendingIntent;";
				// The method takes no arguments, so null is passed in place of an argument array.
				var __rm = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				return __rm;
			}
		}

		/// <summary>
		/// Holds an Action delegate because setPendingIntent returns void, so nothing is returned
		/// to Java.
		/// </summary>
		static Delegate? cb_setPendingIntent_Landroid_app_PendingIntent_;
#pragma warning disable 0169
		static Delegate GetSetPendingIntent_Landroid_app_PendingIntent_Handler ()
		{
			if (cb_setPendingIntent_Landroid_app_PendingIntent_ == null)
				cb_setPendingIntent_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPendingIntent_Landroid_app_PendingIntent_);
			return cb_setPendingIntent_Landroid_app_PendingIntent_;
		}

		/// <summary>
		/// Unwraps the incoming handle without owning it, then calls the virtual SetPendingIntent
		/// so an override receives the value.
		/// </summary>
		static void n_SetPendingIntent_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Pay.GetWalletUiIntentResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPendingIntent (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='GetWalletUiIntentResult']/method[@name='setPendingIntent' and count(parameter)=1 and parameter[1][@type='android.app.PendingIntent']]"
		[global::Android.Runtime.Register ("setPendingIntent", "(Landroid/app/PendingIntent;)V", "GetSetPendingIntent_Landroid_app_PendingIntent_Handler")]
		public unsafe virtual void SetPendingIntent (global::Android.App.PendingIntent? p0)
		{
			const string __id = "setPendingIntent.(Landroid/app/PendingIntent;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null PendingIntent is passed to Java as a zero handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the argument alive until the void call into Java has finished.
			GC.KeepAlive (p0);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='GalvorioPay']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/pay/GalvorioPay", DoNotGenerateAcw=true)]
	public class GalvorioPay : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='GalvorioPay']/field[@name='GalvorioPayApi']"
		[global::Android.Runtime.Register ("GalvorioPayApi")]
		public static global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi GalvorioPayApi {
			get {
				// Each read fetches the Java static field again and wraps it, with nothing cached
				// here. A change made on the Java side shows up on the next read.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi> (_members.StaticFields.GetObjectValue ("GalvorioPayApi.Lcom/galvorio/hms/support/api/pay/GalvorioPayApi;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='GalvorioPay']/field[@name='PAY_API']"
		[global::Android.Runtime.Register ("PAY_API")]
		public static global::Com.Galvorio.Hms.Api.Api PayApi {
			get {
				// The key's type part must match the field's declared Java type, here an Api
				// object, or the field lookup fails.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.Api> (_members.StaticFields.GetObjectValue ("PAY_API.Lcom/galvorio/hms/api/Api;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='GalvorioPay']/field[@name='SCOPE_IAP_QUERY_WALLETINFO']"
		[global::Android.Runtime.Register ("SCOPE_IAP_QUERY_WALLETINFO")]
		public static global::Com.Galvorio.Hms.Support.Api.Entity.Auth.Scope ScopeIapQueryWalletinfo {
			get {
				// Returns the Java static Scope field wrapped as a managed Scope, read fresh on
				// each access like the other fields.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Auth.Scope> (_members.StaticFields.GetObjectValue ("SCOPE_IAP_QUERY_WALLETINFO.Lcom/galvorio/hms/support/api/entity/auth/Scope;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The static properties above read fields through this member. As a static readonly field,
		/// it is initialized before any of them can run.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/pay/GalvorioPay", typeof (GalvorioPay));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GalvorioPay (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GalvorioPay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when the handle was already set by an existing Java object.
			if (Handle != IntPtr.Zero)
				return;
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
