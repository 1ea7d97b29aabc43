/*
 * Wraps the Java class com/galvorio/hms/support/api/pay/OrderResult as a managed peer so C# code
 * can create one and read its order fields. Constructors have the static _members table create the
 * Java object, then attach its handle to this wrapper. Each property getter calls the matching
 * Java getter through a "name.signature" id and converts the result to a managed value. Each
 * getter also has a static handler and n_ callback pair, named in its Register attribute, through
 * which Java calls can reach a managed override of the property.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;


namespace Com.Galvorio.Hms.Support.Api.Pay {
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is built for this type, so it binds to the
	/// existing Java class rather than defining a new one.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/pay/OrderResult", DoNotGenerateAcw=true)]
	public class OrderResult : global::Com.Galvorio.Hms.Support.Api.Client.Result {


		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OrderResult ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the wrapper is already tied to a Java object, so
			// creating a second Java instance would leave two objects for one peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Passing GetType() rather than typeof(OrderResult) lets a managed subclass be
				// created as its own Java type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be set before FinishCreateInstance runs the Java constructor on
				// it, and TransferLocalRef hands the new local reference to this wrapper to own.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/galvorio/hms/support/api/entity/pay/OrderResp;)V", "")]
		public unsafe OrderResult (global::Com.Galvorio.Hms.Support.Api.Entity.Pay.OrderResp p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack matches the single parameter in the
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is passed to Java as a null reference rather than failing on .Handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("(Lcom/galvorio/hms/support/api/entity/pay/OrderResp;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/galvorio/hms/support/api/entity/pay/OrderResp;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the JNI call returns, so its Java object cannot be
				// collected while its raw handle is in use.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new object; transfer says whether
		/// this wrapper takes ownership of that reference.
		/// </summary>
		protected OrderResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getOrderID, built at most once by
		/// GetGetOrderIDHandler.
		/// </summary>
		static Delegate cb_getOrderID;
#pragma warning disable 0169
		/// <summary>
		/// Calls getOrderID on the Java object with virtual dispatch, then converts the returned
		/// jstring to a managed string and frees its local reference through TransferLocalRef.
		/// </summary>
		public unsafe virtual string OrderID {
			[Register ("getOrderID", "()Ljava/lang/String;", "GetGetOrderIDHandler")]
			get {
				const string __id = "getOrderID.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Found by the name given in the Register attribute; builds the callback delegate on first
		/// use and returns the same instance afterwards.
		/// </summary>
		static Delegate GetGetOrderIDHandler ()
		{
			if (cb_getOrderID == null)
				cb_getOrderID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrderID);
			return cb_getOrderID;
		}

		/// <summary>
		/// Entry point when Java calls getOrderID: looks up the managed peer for native__this
		/// without taking ownership, reads OrderID (which a managed subclass may override), and
		/// returns a new Java string reference.
		/// </summary>
		static IntPtr n_GetOrderID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.OrderResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.OrderResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OrderID);
		}

		static Delegate cb_getOrderStatus;
#pragma warning disable 0169
		/// <summary>
		/// Follows the same call-and-convert path as OrderID, for getOrderStatus.
		/// </summary>
		public unsafe virtual string OrderStatus {
			[Register ("getOrderStatus", "()Ljava/lang/String;", "GetGetOrderStatusHandler")]
			get {
				const string __id = "getOrderStatus.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore 0169

		static Delegate GetGetOrderStatusHandler ()
		{
			if (cb_getOrderStatus == null)
				cb_getOrderStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrderStatus);
			return cb_getOrderStatus;
		}

		static IntPtr n_GetOrderStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.OrderResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.OrderResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OrderStatus);
		}

		static Delegate cb_getOrderTime;
#pragma warning disable 0169
		/// <summary>
		/// Same pattern as OrderID, for getOrderTime.
		/// </summary>
		public unsafe virtual string OrderTime {
			[Register ("getOrderTime", "()Ljava/lang/String;", "GetGetOrderTimeHandler")]
			get {
				const string __id = "getOrderTime.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore 0169

		static Delegate GetGetOrderTimeHandler ()
		{
			if (cb_getOrderTime == null)
				cb_getOrderTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrderTime);
			return cb_getOrderTime;
		}

		static IntPtr n_GetOrderTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.OrderResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.OrderResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OrderTime);
		}

		static Delegate cb_getRequestId;
#pragma warning disable 0169
		/// <summary>
		/// Same pattern as OrderID, for getRequestId.
		/// </summary>
		public unsafe virtual string RequestId {
			[Register ("getRequestId", "()Ljava/lang/String;", "GetGetRequestIdHandler")]
			get {
				const string __id = "getRequestId.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore 0169

		static Delegate GetGetRequestIdHandler ()
		{
			if (cb_getRequestId == null)
				cb_getRequestId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestId);
			return cb_getRequestId;
		}

		static IntPtr n_GetRequestId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.OrderResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.OrderResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RequestId);
		}

		static Delegate cb_getReturnCode;
#pragma warning disable 0169
		/// <summary>
		/// Unlike the string properties, the Java int comes back as a C# int directly, so no string
		/// conversion or reference release is needed.
		/// </summary>
		public unsafe virtual int ReturnCode {
			[Register ("getReturnCode", "()I", "GetGetReturnCodeHandler")]
			get {
				const string __id = "getReturnCode.()I";

				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
		}
#pragma warning restore 0169

		static Delegate GetGetReturnCodeHandler ()
		{
			if (cb_getReturnCode == null)
				cb_getReturnCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetReturnCode);
			return cb_getReturnCode;
		}

		/// <summary>
		/// Returns the int directly to Java; no Java object is made for the result.
		/// </summary>
		static int n_GetReturnCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.OrderResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.OrderResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReturnCode;
		}

		static Delegate cb_getReturnDesc;
#pragma warning disable 0169
		/// <summary>
		/// Same pattern as OrderID, for getReturnDesc.
		/// </summary>
		public unsafe virtual string ReturnDesc {
			[Register ("getReturnDesc", "()Ljava/lang/String;", "GetGetReturnDescHandler")]
			get {
				const string __id = "getReturnDesc.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore 0169

		static Delegate GetGetReturnDescHandler ()
		{
			if (cb_getReturnDesc == null)
				cb_getReturnDesc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReturnDesc);
			return cb_getReturnDesc;
		}

		static IntPtr n_GetReturnDesc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.OrderResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.OrderResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ReturnDesc);
		}

		static Delegate cb_getSign;
#pragma warning disable 0169
		/// <summary>
		/// Same pattern as OrderID, for getSign.
		/// </summary>
		public unsafe virtual string Sign {
			[Register ("getSign", "()Ljava/lang/String;", "GetGetSignHandler")]
			get {
				const string __id = "getSign.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore 0169

		static Delegate GetGetSignHandler ()
		{
			if (cb_getSign == null)
				cb_getSign = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSign);
			return cb_getSign;
		}

		static IntPtr n_GetSign (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.OrderResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.OrderResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Sign);
		}

		static Delegate cb_getTradeTime;
#pragma warning disable 0169
		/// <summary>
		/// Same pattern as OrderID, for getTradeTime.
		/// </summary>
		public unsafe virtual string TradeTime {
			[Register ("getTradeTime", "()Ljava/lang/String;", "GetGetTradeTimeHandler")]
			get {
				const string __id = "getTradeTime.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore 0169

		static Delegate GetGetTradeTimeHandler ()
		{
			if (cb_getTradeTime == null)
				cb_getTradeTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTradeTime);
			return cb_getTradeTime;
		}

		static IntPtr n_GetTradeTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.OrderResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.OrderResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TradeTime);
		}

		/// <summary>
		/// JNI class handle for OrderResult; the new modifier hides the base Result's own
		/// class_ref, which names a different Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes base-class code use this type's member table, so method ids resolve against the
		/// OrderResult Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This type's JNI class and managed type are reported to base-class logic, which needs
		/// both to tell an exact OrderResult from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One shared table per type that binds the Java class name to OrderResult; every
		/// constructor and getter above resolves its JNI ids through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/pay/OrderResult", typeof (OrderResult));
	}
}
