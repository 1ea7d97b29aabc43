/*
 * Lets managed code call a Java object that implements
 * com/galvorio/hms/support/api/pay/GalvorioPayApi through JNI, and lets Java call into a managed
 * implementation of the same interface. The constructor checks the handle against the interface
 * class, then keeps a global reference to the object's runtime class, and every method-ID lookup
 * resolves against that class. Each of the eleven interface methods has two paths. The
 * managed-to-Java path looks up the method ID once, packs the arguments into a JValue array, calls
 * CallObjectMethod and wraps the returned local reference. The Java-to-managed path is a cached
 * static delegate over an n_ method, which wraps the raw handles and forwards the call to the
 * interface. Method IDs are cached per instance and callback delegates per type, and Dispose
 * releases the class reference before the base object.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Galvorio.Hms.Support.Api.Pay {
	/// <summary>
	/// DoNotGenerateAcw=true stops a Java callable wrapper class from being generated for this
	/// type; the attribute only ties it to the existing Java name.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/pay/GalvorioPayApi", DoNotGenerateAcw=true)]
	internal class IGalvorioPayApiInvoker : global::Java.Lang.Object, global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi {
		/// <summary>
		/// Shared by every instance and keyed by the interface's JNI name, so its JniPeerType is
		/// the interface class. java_class_ref and ThresholdType read from it, while the method
		/// calls use the per-instance class_ref instead.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/galvorio/hms/support/api/pay/GalvorioPayApi", typeof (IGalvorioPayApiInvoker));

		/// <summary>
		/// This is a global reference to the runtime class of the wrapped object, not to the
		/// GalvorioPayApi interface. This invoker owns it and Dispose releases it. Every method-ID
		/// lookup below resolves against it, so it must be non-zero before any call is made.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Returns the static descriptor rather than building one per instance, so all invokers
		/// share one lookup of the interface class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of the interface class held by _members. Validate uses it for the instanceof
		/// test; this invoker does not own it, and Dispose leaves it alone.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base class the runtime class of the wrapped object rather than the interface
		/// class; once Dispose has run, this returns zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type reported together with ThresholdClass, taken from the shared _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Turns a raw handle into the interface type. transfer says who owns the handle: with
		/// TransferLocalRef the runtime takes and releases a local reference, and with
		/// DoNotTransfer the caller keeps it. An existing managed peer for the handle can be
		/// returned instead of a new invoker.
		/// </summary>
		public static IGalvorioPayApi GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi> (handle, transfer);
		}

		/// <summary>
		/// This check is made against the interface class, so any Java class that implements
		/// GalvorioPayApi passes. When it fails, the message names the actual Java class of the
		/// handle, which is usually what is needed to trace a bad cast.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hms.support.api.pay.GalvorioPayApi"));
			// Returning the handle unchanged lets the check run inside the base-constructor
			// argument, so a wrong handle throws before the base class stores it or takes
			// ownership.
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base.Dispose releases the object handle.
		/// Zeroing the field makes a second Dispose skip DeleteGlobalRef instead of deleting the
		/// same reference twice. Cached method IDs are left in their fields.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Example: a handle to an object whose class implements GalvorioPayApi passes Validate,
		/// while a handle to an unrelated object throws InvalidCastException before the base
		/// constructor runs, so no peer is made for it.
		/// </summary>
		public IGalvorioPayApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only until the current JNI
			// frame returns, so it cannot be stored as it is.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoting it to a global reference keeps the class usable across calls and threads;
			// this is the reference that Dispose later deletes.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global reference exists, the local one is no longer needed, and deleting it
			// frees its slot in the local reference table for the rest of the frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate serves every instance; it is created on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_addWithholdingPlan_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_WithholdRequest_;
		/// <summary>
		/// Per-instance method ID, resolved against this instance's class_ref; zero means it has
		/// not been looked up yet. It stays valid while that class is loaded, and the global
		/// reference in class_ref keeps the class loaded.
		/// </summary>
		IntPtr id_addWithholdingPlan_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_WithholdRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps the n_ method below with JNINativeWrapper.CreateDelegate. The Func shape is
		/// JNIEnv, this, client and request in, returned handle out, and every slot is IntPtr
		/// because object arguments cross JNI as references.
		/// </summary>
		static Delegate GetAddWithholdingPlan_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_WithholdRequest_Handler ()
		{
			if (cb_addWithholdingPlan_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_WithholdRequest_ == null)
				cb_addWithholdingPlan_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_WithholdRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWithholdingPlan_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_WithholdRequest_);
			return cb_addWithholdingPlan_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_WithholdRequest_;
		}

		/// <summary>
		/// Java-to-managed path. The raw references belong to the Java caller, so every wrapper is
		/// made with DoNotTransfer and nothing is deleted here. The managed result goes back as a
		/// new local reference, which the JNI caller receives as the return value.
		/// </summary>
		static IntPtr n_AddWithholdingPlan_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_WithholdRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.WithholdRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.WithholdRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.AddWithholdingPlan (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed-to-Java path. It resolves the method ID once per instance, packs both arguments,
		/// calls the Java method on this object's handle and wraps the PendingResult it returns.
		/// </summary>
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult AddWithholdingPlan (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Entity.Pay.WithholdRequest p1)
		{
			// The descriptor must match the Java declaration exactly: two object parameters
			// (client and WithholdRequest) and a PendingResult return. If it does not match,
			// GetMethodID fails instead of binding to another method.
			if (id_addWithholdingPlan_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_WithholdRequest_ == IntPtr.Zero)
				id_addWithholdingPlan_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_WithholdRequest_ = JNIEnv.GetMethodID (class_ref, "addWithholdingPlan", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/WithholdRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// The array is sized to the parameter count, two here. It lives on the stack only for
			// this call, which covers the synchronous CallObjectMethod.
			JValue* __args = stackalloc JValue [2];
			// A null managed argument becomes a zero handle, which Java receives as null; this
			// method does not reject null itself.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// CallObjectMethod returns a local reference. TransferLocalRef hands it to GetObject,
			// which takes ownership and releases the local reference once it is wrapped, so no
			// reference piles up per call.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_addWithholdingPlan_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_WithholdRequest_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getOrderDetail callback, shared across instances like the other
		/// cb_ fields.
		/// </summary>
		static Delegate cb_getOrderDetail_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_OrderRequest_;
		/// <summary>
		/// Method ID for getOrderDetail on this instance's class; zero until the first call of
		/// GetOrderDetail.
		/// </summary>
		IntPtr id_getOrderDetail_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_OrderRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Same shape as the withholding handler: four IntPtr inputs (env, this, client,
		/// OrderRequest) and an IntPtr result.
		/// </summary>
		static Delegate GetGetOrderDetail_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_OrderRequest_Handler ()
		{
			if (cb_getOrderDetail_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_OrderRequest_ == null)
				cb_getOrderDetail_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_OrderRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetOrderDetail_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_OrderRequest_);
			return cb_getOrderDetail_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_OrderRequest_;
		}

		/// <summary>
		/// Wraps the Java caller's references without taking ownership, forwards them to
		/// GetOrderDetail on the managed implementation, and returns its PendingResult as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetOrderDetail_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_OrderRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.OrderRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.OrderRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetOrderDetail (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getOrderDetail and wraps the returned PendingResult; null arguments
		/// pass through as Java null.
		/// </summary>
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetOrderDetail (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Entity.Pay.OrderRequest p1)
		{
			// Descriptor: a GalvorioApiClient and an OrderRequest in, a PendingResult out. The
			// name and descriptor together select the Java overload.
			if (id_getOrderDetail_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_OrderRequest_ == IntPtr.Zero)
				id_getOrderDetail_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_OrderRequest_ = JNIEnv.GetMethodID (class_ref, "getOrderDetail", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/OrderRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// Two slots, one for each object parameter, in declaration order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The local result reference is owned by GetObject through TransferLocalRef, as in
			// AddWithholdingPlan.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getOrderDetail_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_OrderRequest_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate cache for getPayResultInfoFromIntent.
		/// </summary>
		static Delegate cb_getPayResultInfoFromIntent_Landroid_content_Intent_;
		/// <summary>
		/// Per-instance ID for getPayResultInfoFromIntent, looked up on first use.
		/// </summary>
		IntPtr id_getPayResultInfoFromIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// This Func has one fewer IntPtr than the two-argument methods, because the Java method
		/// takes only an Intent: env, this, intent in, and a handle out.
		/// </summary>
		static Delegate GetGetPayResultInfoFromIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_getPayResultInfoFromIntent_Landroid_content_Intent_ == null)
				cb_getPayResultInfoFromIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPayResultInfoFromIntent_Landroid_content_Intent_);
			return cb_getPayResultInfoFromIntent_Landroid_content_Intent_;
		}

		/// <summary>
		/// Wraps the Intent without owning it, forwards it to GetPayResultInfoFromIntent, and
		/// returns the PayResultInfo as a new local reference.
		/// </summary>
		static IntPtr n_GetPayResultInfoFromIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Pay.PayResultInfo __ret = __this.GetPayResultInfoFromIntent (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike most methods here, this one returns a PayResultInfo directly rather than a
		/// PendingResult.
		/// </summary>
		public unsafe global::Com.Galvorio.Hms.Support.Api.Pay.PayResultInfo GetPayResultInfoFromIntent (global::Android.Content.Intent p0)
		{
			// Descriptor: a single android/content/Intent parameter and a PayResultInfo return.
			if (id_getPayResultInfoFromIntent_Landroid_content_Intent_ == IntPtr.Zero)
				id_getPayResultInfoFromIntent_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "getPayResultInfoFromIntent", "(Landroid/content/Intent;)Lcom/galvorio/hms/support/api/pay/PayResultInfo;");
			// Only one slot is needed, for the Intent.
			JValue* __args = stackalloc JValue [1];
			// A null Intent is passed to Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The local reference to the PayResultInfo goes to GetObject under TransferLocalRef,
			// so this method keeps no reference to it afterwards.
			global::Com.Galvorio.Hms.Support.Api.Pay.PayResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.PayResultInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPayResultInfoFromIntent_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate cache for getProductDetails.
		/// </summary>
		static Delegate cb_getProductDetails_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductDetailRequest_;
		/// <summary>
		/// Per-instance ID for getProductDetails; zero means not yet resolved against class_ref.
		/// </summary>
		IntPtr id_getProductDetails_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductDetailRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Func of four IntPtr inputs (env, this, client, ProductDetailRequest) returning a handle.
		/// </summary>
		static Delegate GetGetProductDetails_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductDetailRequest_Handler ()
		{
			if (cb_getProductDetails_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductDetailRequest_ == null)
				cb_getProductDetails_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductDetailRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetProductDetails_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductDetailRequest_);
			return cb_getProductDetails_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductDetailRequest_;
		}

		/// <summary>
		/// Java-to-managed bridge for getProductDetails; the argument wrappers borrow the caller's
		/// references through DoNotTransfer.
		/// </summary>
		static IntPtr n_GetProductDetails_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductDetailRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductDetailRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductDetailRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetProductDetails (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getProductDetails with a client and a ProductDetailRequest and wraps the
		/// PendingResult.
		/// </summary>
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetProductDetails (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductDetailRequest p1)
		{
			// Descriptor: GalvorioApiClient and ProductDetailRequest in, PendingResult out.
			if (id_getProductDetails_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductDetailRequest_ == IntPtr.Zero)
				id_getProductDetails_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductDetailRequest_ = JNIEnv.GetMethodID (class_ref, "getProductDetails", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/ProductDetailRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// Slot 0 holds the client handle and slot 1 the request handle, matching the
			// descriptor order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The returned local reference is taken over by GetObject via TransferLocalRef.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getProductDetails_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductDetailRequest_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate cache for getProductPayResultFromIntent.
		/// </summary>
		static Delegate cb_getProductPayResultFromIntent_Landroid_content_Intent_;
		/// <summary>
		/// Per-instance ID for getProductPayResultFromIntent, resolved on first use.
		/// </summary>
		IntPtr id_getProductPayResultFromIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Three-IntPtr Func (env, this, intent) returning a handle, the same shape as the
		/// pay-result handler.
		/// </summary>
		static Delegate GetGetProductPayResultFromIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_getProductPayResultFromIntent_Landroid_content_Intent_ == null)
				cb_getProductPayResultFromIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetProductPayResultFromIntent_Landroid_content_Intent_);
			return cb_getProductPayResultFromIntent_Landroid_content_Intent_;
		}

		/// <summary>
		/// Wraps the Intent without owning it and returns the managed ProductPayResultInfo as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetProductPayResultFromIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Pay.ProductPayResultInfo __ret = __this.GetProductPayResultFromIntent (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a ProductPayResultInfo straight from the Java call, with no PendingResult.
		/// </summary>
		public unsafe global::Com.Galvorio.Hms.Support.Api.Pay.ProductPayResultInfo GetProductPayResultFromIntent (global::Android.Content.Intent p0)
		{
			// Descriptor: an Intent parameter and a ProductPayResultInfo return.
			if (id_getProductPayResultFromIntent_Landroid_content_Intent_ == IntPtr.Zero)
				id_getProductPayResultFromIntent_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "getProductPayResultFromIntent", "(Landroid/content/Intent;)Lcom/galvorio/hms/support/api/pay/ProductPayResultInfo;");
			// One slot, for the Intent.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// GetObject takes the local result reference under TransferLocalRef and wraps it as
			// ProductPayResultInfo.
			global::Com.Galvorio.Hms.Support.Api.Pay.ProductPayResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.ProductPayResultInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getProductPayResultFromIntent_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate cache for getPurchaseInfo.
		/// </summary>
		static Delegate cb_getPurchaseInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PurchaseInfoRequest_;
		/// <summary>
		/// Per-instance ID for getPurchaseInfo; zero until the first GetPurchaseInfo call.
		/// </summary>
		IntPtr id_getPurchaseInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PurchaseInfoRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Func with env, this, client and PurchaseInfoRequest as IntPtr inputs and a handle as
		/// output.
		/// </summary>
		static Delegate GetGetPurchaseInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PurchaseInfoRequest_Handler ()
		{
			if (cb_getPurchaseInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PurchaseInfoRequest_ == null)
				cb_getPurchaseInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PurchaseInfoRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPurchaseInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PurchaseInfoRequest_);
			return cb_getPurchaseInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PurchaseInfoRequest_;
		}

		/// <summary>
		/// Java-to-managed bridge for getPurchaseInfo; nothing here deletes the incoming
		/// references.
		/// </summary>
		static IntPtr n_GetPurchaseInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PurchaseInfoRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetPurchaseInfo (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getPurchaseInfo and wraps the PendingResult it returns.
		/// </summary>
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetPurchaseInfo (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest p1)
		{
			// Descriptor: GalvorioApiClient and PurchaseInfoRequest in, PendingResult out.
			if (id_getPurchaseInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PurchaseInfoRequest_ == IntPtr.Zero)
				id_getPurchaseInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PurchaseInfoRequest_ = JNIEnv.GetMethodID (class_ref, "getPurchaseInfo", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/PurchaseInfoRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// Two slots, client first and request second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The local result reference is owned and released by GetObject through
			// TransferLocalRef.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPurchaseInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PurchaseInfoRequest_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate cache for getWalletUiIntent.
		/// </summary>
		static Delegate cb_getWalletUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I;
		/// <summary>
		/// Per-instance ID for getWalletUiIntent, resolved on first use.
		/// </summary>
		IntPtr id_getWalletUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I;
#pragma warning disable 0169
		/// <summary>
		/// The fourth Func slot is int rather than IntPtr, because the Java parameter is a
		/// primitive int, which JNI passes by value and not as a reference.
		/// </summary>
		static Delegate GetGetWalletUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IHandler ()
		{
			if (cb_getWalletUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I == null)
				cb_getWalletUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetWalletUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I);
			return cb_getWalletUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I;
		}

		/// <summary>
		/// p1 arrives as a plain int and is forwarded unchanged; only the client needs a wrapper.
		/// </summary>
		static IntPtr n_GetWalletUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.GetWalletUiIntent (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getWalletUiIntent with a client and an int and wraps the PendingResult.
		/// </summary>
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetWalletUiIntent (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, int p1)
		{
			if (id_getWalletUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I == IntPtr.Zero)
				id_getWalletUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I = JNIEnv.GetMethodID (class_ref, "getWalletUiIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;I)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// Two slots: one object handle and one primitive value.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The int goes into the JValue directly, so a value of 3 reaches Java as the int 3 and
			// not as a handle.
			__args [1] = new JValue (p1);
			// The local result reference is handed to GetObject with TransferLocalRef.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getWalletUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate cache for internalPay.
		/// </summary>
		static Delegate cb_internalPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_InternalPayRequest_;
		/// <summary>
		/// Per-instance ID for internalPay; zero until the first InternalPay call.
		/// </summary>
		IntPtr id_internalPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_InternalPayRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Func of env, this, client and InternalPayRequest, all IntPtr, returning a handle.
		/// </summary>
		static Delegate GetInternalPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_InternalPayRequest_Handler ()
		{
			if (cb_internalPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_InternalPayRequest_ == null)
				cb_internalPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_InternalPayRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InternalPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_InternalPayRequest_);
			return cb_internalPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_InternalPayRequest_;
		}

		/// <summary>
		/// Java-to-managed bridge for internalPay; it wraps the arguments with DoNotTransfer and
		/// returns the result as a local reference.
		/// </summary>
		static IntPtr n_InternalPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_InternalPayRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.InternalPayRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.InternalPayRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.InternalPay (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java internalPay with a client and an InternalPayRequest and wraps the
		/// PendingResult.
		/// </summary>
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult InternalPay (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Entity.Pay.InternalPayRequest p1)
		{
			// Descriptor: GalvorioApiClient and InternalPayRequest in, PendingResult out.
			if (id_internalPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_InternalPayRequest_ == IntPtr.Zero)
				id_internalPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_InternalPayRequest_ = JNIEnv.GetMethodID (class_ref, "internalPay", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/InternalPayRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// Two slots, in the same order as the descriptor's parameters.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// GetObject takes the returned local reference under TransferLocalRef.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_internalPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_InternalPayRequest_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate cache for pay.
		/// </summary>
		static Delegate cb_pay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PayReq_;
		/// <summary>
		/// Per-instance ID for pay; resolved on the first Pay call.
		/// </summary>
		IntPtr id_pay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PayReq_;
#pragma warning disable 0169
		/// <summary>
		/// Func of env, this, client and PayReq, all IntPtr, returning a handle.
		/// </summary>
		static Delegate GetPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PayReq_Handler ()
		{
			if (cb_pay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PayReq_ == null)
				cb_pay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PayReq_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Pay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PayReq_);
			return cb_pay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PayReq_;
		}

		/// <summary>
		/// Java-to-managed bridge for pay; it forwards the wrapped client and PayReq to Pay on the
		/// managed implementation.
		/// </summary>
		static IntPtr n_Pay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PayReq_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PayReq p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PayReq> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.Pay (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java pay with a client and a PayReq and wraps the PendingResult.
		/// </summary>
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult Pay (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PayReq p1)
		{
			// Descriptor: GalvorioApiClient and PayReq in, PendingResult out; the Java method name
			// is the lowercase pay.
			if (id_pay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PayReq_ == IntPtr.Zero)
				id_pay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PayReq_ = JNIEnv.GetMethodID (class_ref, "pay", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/PayReq;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// Two slots, the client handle first and the PayReq handle second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The returned local reference goes to GetObject under TransferLocalRef.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_pay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PayReq_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate cache for productPay.
		/// </summary>
		static Delegate cb_productPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductPayRequest_;
		/// <summary>
		/// Per-instance ID for productPay, resolved on first use.
		/// </summary>
		IntPtr id_productPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductPayRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Func of env, this, client and ProductPayRequest, all IntPtr, returning a handle.
		/// </summary>
		static Delegate GetProductPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductPayRequest_Handler ()
		{
			if (cb_productPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductPayRequest_ == null)
				cb_productPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductPayRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ProductPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductPayRequest_);
			return cb_productPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductPayRequest_;
		}

		/// <summary>
		/// Java-to-managed bridge for productPay; the incoming references stay owned by the Java
		/// caller.
		/// </summary>
		static IntPtr n_ProductPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductPayRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductPayRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductPayRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.ProductPay (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java productPay with a client and a ProductPayRequest and wraps the PendingResult.
		/// </summary>
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult ProductPay (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductPayRequest p1)
		{
			// Descriptor: GalvorioApiClient and ProductPayRequest in, PendingResult out.
			if (id_productPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductPayRequest_ == IntPtr.Zero)
				id_productPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductPayRequest_ = JNIEnv.GetMethodID (class_ref, "productPay", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/ProductPayRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// Two slots, in declaration order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The local result reference passes to GetObject with TransferLocalRef.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_productPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductPayRequest_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate cache for queryWalletInfo.
		/// </summary>
		static Delegate cb_queryWalletInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_HwWalletInfoRequest_;
		/// <summary>
		/// Per-instance ID for queryWalletInfo; zero until the first QueryWalletInfo call.
		/// </summary>
		IntPtr id_queryWalletInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_HwWalletInfoRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Func of env, this, client and HwWalletInfoRequest, all IntPtr, returning a handle.
		/// </summary>
		static Delegate GetQueryWalletInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_HwWalletInfoRequest_Handler ()
		{
			if (cb_queryWalletInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_HwWalletInfoRequest_ == null)
				cb_queryWalletInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_HwWalletInfoRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_QueryWalletInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_HwWalletInfoRequest_);
			return cb_queryWalletInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_HwWalletInfoRequest_;
		}

		/// <summary>
		/// Java-to-managed bridge for queryWalletInfo; the result goes back to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_QueryWalletInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_HwWalletInfoRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.HwWalletInfoRequest p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.HwWalletInfoRequest> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = __this.QueryWalletInfo (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java queryWalletInfo with a client and an HwWalletInfoRequest and wraps the
		/// PendingResult.
		/// </summary>
		public unsafe global::Com.Galvorio.Hms.Support.Api.Client.PendingResult QueryWalletInfo (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Entity.Pay.HwWalletInfoRequest p1)
		{
			// Descriptor: GalvorioApiClient and HwWalletInfoRequest in, PendingResult out.
			if (id_queryWalletInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_HwWalletInfoRequest_ == IntPtr.Zero)
				id_queryWalletInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_HwWalletInfoRequest_ = JNIEnv.GetMethodID (class_ref, "queryWalletInfo", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/HwWalletInfoRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;");
			// Two slots, one for each object argument.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// As with the other calls, GetObject takes ownership of the returned local reference
			// through TransferLocalRef.
			global::Com.Galvorio.Hms.Support.Api.Client.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Client.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_queryWalletInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_HwWalletInfoRequest_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
