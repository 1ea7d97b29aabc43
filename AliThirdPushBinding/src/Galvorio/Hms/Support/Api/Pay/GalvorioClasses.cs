/*
 * Exposes a Java payment API class to .NET so managed code can call its eleven methods, and so
 * Java can call back into managed subclasses that override them. Each Java method has three
 * members. A public virtual wrapper turns managed arguments into JNI handles, calls the Java
 * method through _members, and wraps the result. A static n_ callback does the reverse when Java
 * calls a managed override. A Get...Handler method lazily builds that callback's delegate and
 * caches it in the matching cb_ field. _members holds the Java class and its cached method IDs,
 * and every instance member depends on the instance already holding a Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Pay
{
	//  Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='GalvorioPayApiImpl']"
	[Register("com/galvorio/hms/support/api/pay/GalvorioPayApiImpl", DoNotGenerateAcw = true)]
	public class GalvorioPayApiImpl : global::Java.Lang.Object, global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi
	{
		/// <summary>
		/// Each of these eleven static fields caches the JNI callback delegate for one Java method,
		/// filled on first request by the matching Get...Handler method. A field stays null until
		/// the runtime asks for that method's handler, which happens only when a managed subclass
		/// overrides the method, so a type that overrides nothing leaves all of them null.
		/// </summary>
		static Delegate cb_addWithholdingPlan_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_WithholdRequest_;
		static Delegate cb_getOrderDetail_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_OrderRequest_;
		/// <summary>
		/// The two Intent-based methods take one object argument, so their delegates carry one
		/// IntPtr fewer than the two-argument methods.
		/// </summary>
		static Delegate cb_getPayResultInfoFromIntent_Landroid_content_Intent_;
		static Delegate cb_getProductDetails_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductDetailRequest_;
		static Delegate cb_getProductPayResultFromIntent_Landroid_content_Intent_;
		static Delegate cb_getPurchaseInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PurchaseInfoRequest_;
		static Delegate cb_getWalletUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I;
		static Delegate cb_internalPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_InternalPayRequest_;
		static Delegate cb_pay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PayReq_;
		static Delegate cb_productPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductPayRequest_;
		static Delegate cb_queryWalletInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_HwWalletInfoRequest_;

		/// <summary>
		/// Shared by all instances and subclasses: it binds the managed type to the named Java
		/// class and caches the jmethodID for each "name.signature" key the first time it is used.
		/// Every wrapper below resolves its Java method through this object, so a change to the
		/// class name here redirects all of them.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/pay/GalvorioPayApiImpl", typeof (GalvorioPayApiImpl));

		/// <summary>
		/// Hides the base class_ref so code inside this type gets the handle of this Java class
		/// rather than a base class. The handle comes from the cached peer type, so reading it
		/// repeatedly does not repeat the class lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object uses this to find the class and method table for this peer;
		/// returning the shared static object keeps every instance on one cache.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the runtime where this binding's own Java class
		/// sits in the hierarchy, so it can tell a plain instance of this class from an instance of
		/// a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the managed type that was registered in _members, not the runtime type of this
		/// instance; comparing the two is how a subclass instance is detected.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example when
		/// GetObject meets a handle with no managed peer yet. transfer says whether the wrapper
		/// takes over the given reference or copies it.
		/// </summary>
		protected GalvorioPayApiImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='GalvorioPayApiImpl']/constructor[@name='GalvorioPayApiImpl' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GalvorioPayApiImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set here means a Java object is bound to this instance, for example
			// when the runtime creates the managed peer for an object Java made itself. Building a
			// second Java object would replace that binding, so the method returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The JNI signature of the no-argument constructor, used both to find the constructor
			// and as the cache key in _members.
			const string __id = "()V";

			// Passing the runtime type, not typeof(GalvorioPayApiImpl), lets a managed subclass be
			// created through its own Java class. The null means no constructor arguments, which
			// matches "()V".
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// StartCreateInstance returns a local reference to the newly allocated Java object.
			// TransferLocalRef lets this instance take it over and hold it as a longer-lived
			// reference, so the handle stays valid after this frame returns.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// This runs after SetHandle so that the handle and peer mapping already exist when the
			// Java constructor runs, in case it calls an overridden virtual method back into this
			// instance.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// The runtime calls this by name, taken from the third argument of the Register attribute
		/// on AddWithholdingPlan, when it registers native methods for a managed subclass that
		/// overrides that method. The delegate returned is bound to the Java method as its
		/// implementation.
		/// </summary>
		static Delegate GetAddWithholdingPlan_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_WithholdRequest_Handler ()
		{
			// Creates the delegate only on first use and keeps it in the static field, so the
			// delegate object stays reachable for as long as Java may call it.
			// JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception is
			// passed back to the Java side instead of unwinding through the JNI frame.
			if (cb_addWithholdingPlan_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_WithholdRequest_ == null)
				cb_addWithholdingPlan_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_WithholdRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWithholdingPlan_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_WithholdRequest_);
			// Later calls get the same cached delegate, not a new one.
			return cb_addWithholdingPlan_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_WithholdRequest_;
		}

		/// <summary>
		/// Java reaches this when it calls addWithholdingPlan on an object whose managed type
		/// overrides AddWithholdingPlan. jnienv is the JNI environment pointer, native__this the
		/// Java object, and native_p0 and native_p1 the two object arguments as JNI references.
		/// </summary>
		static IntPtr n_AddWithholdingPlan_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_WithholdRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Finds the managed peer for the Java receiver. DoNotTransfer is used because the
			// references in a JNI call belong to the calling Java frame and must not be freed
			// here.
			global::Com.Galvorio.Hms.Support.Api.Pay.GalvorioPayApiImpl __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.GalvorioPayApiImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java argument arrives as a zero handle, and GetObject gives null for it, so
			// an override may see null for either parameter.
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.WithholdRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.WithholdRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls through the virtual managed method, so the subclass override runs, not the
			// wrapper below.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.AddWithholdingPlan (p0, p1);
			// Returns a new local reference that Java owns once the callback ends; a null result
			// turns into a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='GalvorioPayApiImpl']/method[@name='addWithholdingPlan' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='com.galvorio.hms.support.api.entity.pay.WithholdRequest']]"
		[Register ("addWithholdingPlan", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/WithholdRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetAddWithholdingPlan_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_WithholdRequest_Handler")]
		public unsafe virtual global::Com.Galvorio.Hms.Support.Api.Client.PendingResult AddWithholdingPlan (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Entity.Pay.WithholdRequest p1)
		{
			// The method name and JNI signature joined by a dot. _members uses this exact string
			// as the key for the cached method ID, so it must match the Java method's real
			// signature.
			const string __id = "addWithholdingPlan.(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/WithholdRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;";
			// Two JNI argument slots on the stack, one per Java parameter, in the order the
			// signature declares them; nothing is allocated on the managed heap for the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null managed argument becomes a zero handle, which Java receives as null.
			// Otherwise the wrapper's existing handle is passed, and no new reference is made.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// When this instance is exactly this class, the call dispatches virtually in Java.
			// When it is a managed subclass, the call goes non-virtually to this class's Java
			// method, so a subclass override that calls base does not bounce back into itself
			// through Java dispatch.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Takes over the local reference that Java returned. If a managed peer for that Java
			// object already exists, it is reused; a null result gives null.
			var __return =  global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps both managed arguments reachable until the Java call has returned, so a
			// finalizer cannot release their handles while Java is still using them.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __return;
		}

		/// <summary>
		/// Handler for getOrderDetail, looked up by name through the Register attribute on
		/// GetOrderDetail. It follows the same lazy caching as the handler above.
		/// </summary>
		static Delegate GetGetOrderDetail_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_OrderRequest_Handler ()
		{
			if (cb_getOrderDetail_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_OrderRequest_ == null)
				cb_getOrderDetail_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_OrderRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetOrderDetail_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_OrderRequest_);
			return cb_getOrderDetail_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_OrderRequest_;
		}

		/// <summary>
		/// Callback for Java calls to getOrderDetail on a managed subclass. The receiver and both
		/// arguments stay owned by the Java caller.
		/// </summary>
		static IntPtr n_GetOrderDetail_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_OrderRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.GalvorioPayApiImpl __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.GalvorioPayApiImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.OrderRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.OrderRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the possibly overridden managed GetOrderDetail and hands its
			// PendingResult back to Java as a fresh local reference.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetOrderDetail (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='GalvorioPayApiImpl']/method[@name='getOrderDetail' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='com.galvorio.hms.support.api.entity.pay.OrderRequest']]"
		[Register ("getOrderDetail", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/OrderRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetOrderDetail_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_OrderRequest_Handler")]
		public unsafe virtual global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetOrderDetail (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Entity.Pay.OrderRequest p1)
		{
			// Cache key and JNI signature for getOrderDetail; it has the same shape as
			// addWithholdingPlan with an OrderRequest as the second parameter.
			const string __id = "getOrderDetail.(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/OrderRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Uses the same virtual-or-non-virtual choice as the other wrappers, based on whether
			// this instance is a managed subclass.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __return =  global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Both arguments are kept alive past the JNI call, because only their raw handles were
			// placed in the argument slots.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __return;
		}

		/// <summary>
		/// Handler for the one-argument getPayResultInfoFromIntent callback, so its delegate type
		/// has three IntPtr inputs: environment, receiver and Intent.
		/// </summary>
		static Delegate GetGetPayResultInfoFromIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_getPayResultInfoFromIntent_Landroid_content_Intent_ == null)
				cb_getPayResultInfoFromIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPayResultInfoFromIntent_Landroid_content_Intent_);
			return cb_getPayResultInfoFromIntent_Landroid_content_Intent_;
		}

		/// <summary>
		/// Receives the Intent as a JNI reference and gives back a PayResultInfo handle. Unlike the
		/// PendingResult methods, this result is the value itself.
		/// </summary>
		static IntPtr n_GetPayResultInfoFromIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.GalvorioPayApiImpl __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.GalvorioPayApiImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Intent without taking ownership; a null Intent from Java reaches
			// the override as null.
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed override builds the result, and a null return reaches Java as null.
			global::Com.Galvorio.Hms.Support.Api.Pay.PayResultInfo __ret = __this.GetPayResultInfoFromIntent (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='GalvorioPayApiImpl']/method[@name='getPayResultInfoFromIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("getPayResultInfoFromIntent", "(Landroid/content/Intent;)Lcom/galvorio/hms/support/api/pay/PayResultInfo;", "GetGetPayResultInfoFromIntent_Landroid_content_Intent_Handler")]
		public unsafe virtual global::Com.Galvorio.Hms.Support.Api.Pay.PayResultInfo GetPayResultInfoFromIntent (global::Android.Content.Intent p0)
		{
			// Signature with one Intent parameter and a PayResultInfo return; it must match the
			// Java method exactly, or the method ID lookup fails.
			const string __id = "getPayResultInfoFromIntent.(Landroid/content/Intent;)Lcom/galvorio/hms/support/api/pay/PayResultInfo;";
			// Only one slot is needed, because the Java method takes a single argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps and takes over the returned PayResultInfo reference, the same way the
			// PendingResult wrappers do.
			var __return =  global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.PayResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Only the Intent needs protecting, since it is the only managed object whose handle
			// was passed.
			GC.KeepAlive (p0);
			return __return;
		}

		/// <summary>
		/// Handler for getProductDetails; the delegate has the same two-object-argument shape as
		/// the payment callbacks.
		/// </summary>
		static Delegate GetGetProductDetails_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductDetailRequest_Handler ()
		{
			if (cb_getProductDetails_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductDetailRequest_ == null)
				cb_getProductDetails_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductDetailRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetProductDetails_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductDetailRequest_);
			return cb_getProductDetails_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductDetailRequest_;
		}

		/// <summary>
		/// Callback for getProductDetails overrides. It converts a ProductDetailRequest handle in
		/// the same way as the other request types.
		/// </summary>
		static IntPtr n_GetProductDetails_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductDetailRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.GalvorioPayApiImpl __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.GalvorioPayApiImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductDetailRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductDetailRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Runs the managed GetProductDetails, which may be overridden, and returns the
			// PendingResult as a new local reference.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetProductDetails (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='GalvorioPayApiImpl']/method[@name='getProductDetails' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='com.galvorio.hms.support.api.entity.pay.ProductDetailRequest']]"
		[Register ("getProductDetails", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/ProductDetailRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetProductDetails_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductDetailRequest_Handler")]
		public unsafe virtual global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetProductDetails (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductDetailRequest p1)
		{
			// Cache key and signature for getProductDetails.
			const string __id = "getProductDetails.(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/ProductDetailRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The Java method is resolved once per key and then reused from _members on later
			// calls.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __return =  global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __return;
		}

		/// <summary>
		/// Handler for getProductPayResultFromIntent, the second of the two one-argument Intent
		/// methods.
		/// </summary>
		static Delegate GetGetProductPayResultFromIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_getProductPayResultFromIntent_Landroid_content_Intent_ == null)
				cb_getProductPayResultFromIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetProductPayResultFromIntent_Landroid_content_Intent_);
			return cb_getProductPayResultFromIntent_Landroid_content_Intent_;
		}

		/// <summary>
		/// Gives a ProductPayResultInfo handle back to Java, not a PendingResult.
		/// </summary>
		static IntPtr n_GetProductPayResultFromIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.GalvorioPayApiImpl __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.GalvorioPayApiImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed override receives the wrapped Intent, and its result is turned into a
			// handle on the next line.
			global::Com.Galvorio.Hms.Support.Api.Pay.ProductPayResultInfo __ret = __this.GetProductPayResultFromIntent (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='GalvorioPayApiImpl']/method[@name='getProductPayResultFromIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("getProductPayResultFromIntent", "(Landroid/content/Intent;)Lcom/galvorio/hms/support/api/pay/ProductPayResultInfo;", "GetGetProductPayResultFromIntent_Landroid_content_Intent_Handler")]
		public unsafe virtual global::Com.Galvorio.Hms.Support.Api.Pay.ProductPayResultInfo GetProductPayResultFromIntent (global::Android.Content.Intent p0)
		{
			// Signature with an Intent parameter and a ProductPayResultInfo return.
			const string __id = "getProductPayResultFromIntent.(Landroid/content/Intent;)Lcom/galvorio/hms/support/api/pay/ProductPayResultInfo;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Takes over the returned local reference and produces a ProductPayResultInfo wrapper,
			// or null.
			var __return =  global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.ProductPayResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __return;
		}

		/// <summary>
		/// Handler for getPurchaseInfo, cached in its own static field like the other handlers.
		/// </summary>
		static Delegate GetGetPurchaseInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PurchaseInfoRequest_Handler ()
		{
			if (cb_getPurchaseInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PurchaseInfoRequest_ == null)
				cb_getPurchaseInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PurchaseInfoRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPurchaseInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PurchaseInfoRequest_);
			return cb_getPurchaseInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PurchaseInfoRequest_;
		}

		/// <summary>
		/// Callback for getPurchaseInfo overrides. It wraps the client and the PurchaseInfoRequest
		/// without taking ownership.
		/// </summary>
		static IntPtr n_GetPurchaseInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PurchaseInfoRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.GalvorioPayApiImpl __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.GalvorioPayApiImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the managed GetPurchaseInfo, which a subclass may override.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetPurchaseInfo (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='GalvorioPayApiImpl']/method[@name='getPurchaseInfo' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='com.galvorio.hms.support.api.entity.pay.PurchaseInfoRequest']]"
		[Register ("getPurchaseInfo", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/PurchaseInfoRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetPurchaseInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PurchaseInfoRequest_Handler")]
		public unsafe virtual global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetPurchaseInfo (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest p1)
		{
			// Cache key and signature for getPurchaseInfo.
			const string __id = "getPurchaseInfo.(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/PurchaseInfoRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// If this instance is a managed subclass, the call goes to this class's Java
			// implementation, not back to the override.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __return =  global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __return;
		}

		/// <summary>
		/// Handler for getWalletUiIntent. Its Func has an int in the fourth position because the
		/// second Java parameter is the primitive int.
		/// </summary>
		static Delegate GetGetWalletUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IHandler ()
		{
			if (cb_getWalletUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I == null)
				cb_getWalletUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetWalletUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I);
			return cb_getWalletUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I;
		}

		/// <summary>
		/// p1 arrives as a plain int copied by JNI, so it needs no wrapping, unlike native_p0.
		/// </summary>
		static IntPtr n_GetWalletUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.GalvorioPayApiImpl __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.GalvorioPayApiImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the int straight through to the managed GetWalletUiIntent.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetWalletUiIntent (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='GalvorioPayApiImpl']/method[@name='getWalletUiIntent' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='int']]"
		[Register ("getWalletUiIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;I)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetWalletUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IHandler")]
		public unsafe virtual global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetWalletUiIntent (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, int p1)
		{
			const string __id = "getWalletUiIntent.(Lcom/galvorio/hms/api/GalvorioApiClient;I)Lcom/galvorio/hms/support/api/client/PendingResult;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The int is stored by value in the slot. Every int value is passed unchanged, with no
			// null case.
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __return =  global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Only p0 is kept alive, because p1 is a value type with no handle to protect.
			GC.KeepAlive (p0);
			return __return;
		}

		/// <summary>
		/// Handler for internalPay, created lazily and stored in its static field.
		/// </summary>
		static Delegate GetInternalPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_InternalPayRequest_Handler ()
		{
			if (cb_internalPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_InternalPayRequest_ == null)
				cb_internalPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_InternalPayRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InternalPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_InternalPayRequest_);
			return cb_internalPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_InternalPayRequest_;
		}

		/// <summary>
		/// Callback for internalPay overrides. The InternalPayRequest argument is wrapped the same
		/// way as the other request objects.
		/// </summary>
		static IntPtr n_InternalPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_InternalPayRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.GalvorioPayApiImpl __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.GalvorioPayApiImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.InternalPayRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.InternalPayRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Runs the managed InternalPay and turns the PendingResult into a handle that Java
			// owns.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.InternalPay (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='GalvorioPayApiImpl']/method[@name='internalPay' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='com.galvorio.hms.support.api.entity.pay.InternalPayRequest']]"
		[Register ("internalPay", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/InternalPayRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetInternalPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_InternalPayRequest_Handler")]
		public unsafe virtual global::Com.Galvorio.Hms.Support.Api.Client.PendingResult InternalPay (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Entity.Pay.InternalPayRequest p1)
		{
			// Cache key and signature for internalPay.
			const string __id = "internalPay.(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/InternalPayRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Resolves and calls the Java internalPay through _members with both arguments.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __return =  global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __return;
		}

		/// <summary>
		/// Handler for pay, which the runtime finds by the name given in Pay's Register attribute.
		/// </summary>
		static Delegate GetPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PayReq_Handler ()
		{
			if (cb_pay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PayReq_ == null)
				cb_pay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PayReq_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Pay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PayReq_);
			return cb_pay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PayReq_;
		}

		/// <summary>
		/// Callback for pay overrides. It takes the client and the PayReq as JNI references owned
		/// by the caller.
		/// </summary>
		static IntPtr n_Pay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PayReq_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.GalvorioPayApiImpl __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.GalvorioPayApiImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PayReq p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PayReq> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed Pay, so an override in a subclass handles the Java call.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.Pay (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='GalvorioPayApiImpl']/method[@name='pay' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='com.galvorio.hms.support.api.entity.pay.PayReq']]"
		[Register ("pay", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/PayReq;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PayReq_Handler")]
		public unsafe virtual global::Com.Galvorio.Hms.Support.Api.Client.PendingResult Pay (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PayReq p1)
		{
			// Cache key and signature for pay; the second parameter type is PayReq, not a
			// ...Request type.
			const string __id = "pay.(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/PayReq;)Lcom/galvorio/hms/support/api/client/PendingResult;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls the Java pay method, virtually for a plain instance and non-virtually for a
			// managed subclass.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __return =  global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __return;
		}

		/// <summary>
		/// Handler for productPay, built and cached on first request.
		/// </summary>
		static Delegate GetProductPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductPayRequest_Handler ()
		{
			if (cb_productPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductPayRequest_ == null)
				cb_productPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductPayRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ProductPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductPayRequest_);
			return cb_productPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductPayRequest_;
		}

		/// <summary>
		/// Callback for productPay overrides. Its ProductPayRequest argument is wrapped without
		/// taking ownership.
		/// </summary>
		static IntPtr n_ProductPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductPayRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.GalvorioPayApiImpl __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.GalvorioPayApiImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductPayRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductPayRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the managed ProductPay and returns its PendingResult as a local reference, or
			// a zero handle for null.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.ProductPay (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='GalvorioPayApiImpl']/method[@name='productPay' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='com.galvorio.hms.support.api.entity.pay.ProductPayRequest']]"
		[Register ("productPay", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/ProductPayRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetProductPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductPayRequest_Handler")]
		public unsafe virtual global::Com.Galvorio.Hms.Support.Api.Client.PendingResult ProductPay (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductPayRequest p1)
		{
			// Cache key and signature for productPay.
			const string __id = "productPay.(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/ProductPayRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls the Java productPay through the shared method cache.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __return =  global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __return;
		}

		/// <summary>
		/// Handler for queryWalletInfo, the last of the eleven cached callbacks.
		/// </summary>
		static Delegate GetQueryWalletInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_HwWalletInfoRequest_Handler ()
		{
			if (cb_queryWalletInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_HwWalletInfoRequest_ == null)
				cb_queryWalletInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_HwWalletInfoRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_QueryWalletInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_HwWalletInfoRequest_);
			return cb_queryWalletInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_HwWalletInfoRequest_;
		}

		/// <summary>
		/// Callback for queryWalletInfo overrides. It takes an HwWalletInfoRequest as its second
		/// argument.
		/// </summary>
		static IntPtr n_QueryWalletInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_HwWalletInfoRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.GalvorioPayApiImpl __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.GalvorioPayApiImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.HwWalletInfoRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.HwWalletInfoRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Runs the managed QueryWalletInfo, which may be overridden, and hands the
			// PendingResult back to Java.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.QueryWalletInfo (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='GalvorioPayApiImpl']/method[@name='queryWalletInfo' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='com.galvorio.hms.support.api.entity.pay.HwWalletInfoRequest']]"
		[Register ("queryWalletInfo", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/HwWalletInfoRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetQueryWalletInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_HwWalletInfoRequest_Handler")]
		public unsafe virtual global::Com.Galvorio.Hms.Support.Api.Client.PendingResult QueryWalletInfo (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Entity.Pay.HwWalletInfoRequest p1)
		{
			// Cache key and signature for queryWalletInfo; the parameter type here must match the
			// Java declaration exactly.
			const string __id = "queryWalletInfo.(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/HwWalletInfoRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls the Java queryWalletInfo with both handles; a null argument reaches Java as
			// null.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __return =  global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps both wrappers alive until after the call, the same way every two-object
			// wrapper does.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __return;
		}
	}
}
