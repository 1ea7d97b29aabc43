/*
 * Wraps a Java product-detail result object so managed code can read and write its failure list,
 * product list and request id through JNI. Each property getter or setter calls the matching Java
 * method by its JNI signature through the static _members table. Lists are converted with JavaList
 * and strings with JNIEnv. For calls in the other direction, each Java method has a static n_
 * callback and a handler factory named in its Register attribute, so Java calls reach the managed
 * property, including an override in a managed subclass. The class reference and threshold members
 * all read from the _members table declared at the end.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Galvorio.Hms.Support.Api.Pay
{
	[global::Android.Runtime.RegisterAttribute ("com/galvorio/hms/support/api/pay/ProductDetailResult", DoNotGenerateAcw=true)]
	public class ProductDetailResult : global::Com.Galvorio.Hms.Support.Api.Client.Result {
		/// <summary>
		/// Returns the JNI class handle of the Java type, looked up through _members; 'new' hides
		/// the class_ref inherited from Result.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return Com.Galvorio.Hms.Support.Api.Pay.ProductDetailResult._members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table makes JNI invocations made by base-class code resolve
		/// against ProductDetailResult rather than Result.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return Com.Galvorio.Hms.Support.Api.Pay.ProductDetailResult._members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime the Java class and managed type of
		/// this exact wrapper, so it can tell whether an instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return Com.Galvorio.Hms.Support.Api.Pay.ProductDetailResult._members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return Com.Galvorio.Hms.Support.Api.Pay.ProductDetailResult._members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ProductDetailResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Passing IntPtr.Zero to the base leaves the wrapper without a Java object, so the body
		/// can create one.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe ProductDetailResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, creating a second Java instance would replace it,
			// so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance builds the Java object for GetType(), which may be a managed
			// subclass. SetHandle adopts the returned local reference, and FinishCreateInstance
			// runs only once the handle is set.
			var __ret = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the callback delegate for getFailList; it is created on the first request and
		/// reused after that.
		/// </summary>
		static Delegate cb_getFailList;
#pragma warning disable 0169
		static Delegate GetGetFailListHandler ()
		{
			// There is no lock, so concurrent first calls may each create a delegate, and the
			// later assignment is the one kept.
			if (cb_getFailList == null)
				cb_getFailList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFailList);
			return cb_getFailList;
		}

		/// <summary>
		/// Finds the managed peer for native__this without taking its reference, reads FailList
		/// (which may be overridden) and returns it to Java as a new local list reference.
		/// </summary>
		static IntPtr n_GetFailList (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductFailObject>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Pay.ProductDetailResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FailList);
		}
#pragma warning restore 0169

		static Delegate cb_setFailList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetFailList_Ljava_util_List_Handler ()
		{
			if (cb_setFailList_Ljava_util_List_ == null)
				cb_setFailList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFailList_Ljava_util_List_);
			return cb_setFailList_Ljava_util_List_;
		}

		static void n_SetFailList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because both references belong to the JNI caller, so neither
			// the peer lookup nor the list conversion may release them.
			Com.Galvorio.Hms.Support.Api.Pay.ProductDetailResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.ProductDetailResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductFailObject> value = global::Android.Runtime.JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductFailObject>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FailList = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each access crosses into Java, and the getter returns a new wrapper over the Java list
		/// rather than a stored managed list.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductFailObject> FailList {
			[Register ("getFailList", "()Ljava/util/List;", "GetGetFailListHandler")]
			get {
				const string __id = "getFailList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper list, so it
				// is not deleted here.
				return global::Android.Runtime.JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductFailObject>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFailList", "(Ljava/util/List;)V", "GetSetFailList_Ljava_util_List_Handler")]
			set {
				const string __id = "setFailList.(Ljava/util/List;)V";
				// Creates a local reference to a Java list for the value; it is the single
				// argument matching the (Ljava/util/List;)V signature.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductFailObject>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs in finally so the local reference is freed even if the Java setter
					// throws; repeated sets without this would fill the JNI local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until the Java call has returned.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getProductList;
#pragma warning disable 0169
		static Delegate GetGetProductListHandler ()
		{
			if (cb_getProductList == null)
				cb_getProductList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProductList);
			return cb_getProductList;
		}

		static IntPtr n_GetProductList (IntPtr jnienv, IntPtr native__this)
		{
			// Works like n_GetFailList, but reads ProductList and converts ProductDetail elements.
			return global::Android.Runtime.JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductDetail>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Pay.ProductDetailResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ProductList);
		}
#pragma warning restore 0169

		static Delegate cb_setProductList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetProductList_Ljava_util_List_Handler ()
		{
			if (cb_setProductList_Ljava_util_List_ == null)
				cb_setProductList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProductList_Ljava_util_List_);
			return cb_setProductList_Ljava_util_List_;
		}

		static void n_SetProductList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Galvorio.Hms.Support.Api.Pay.ProductDetailResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.ProductDetailResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductDetail> value = global::Android.Runtime.JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductDetail>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property lets an override in a managed subclass receive the
			// value that Java passed in.
			__this.ProductList = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Works the same way as FailList: reads return a wrapper over the Java list, and writes
		/// pass a temporary local reference.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductDetail> ProductList {
			[Register ("getProductList", "()Ljava/util/List;", "GetGetProductListHandler")]
			get {
				const string __id = "getProductList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductDetail>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setProductList", "(Ljava/util/List;)V", "GetSetProductList_Ljava_util_List_Handler")]
			set {
				const string __id = "setProductList.(Ljava/util/List;)V";
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductDetail>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getRequestId;
#pragma warning disable 0169
		static Delegate GetGetRequestIdHandler ()
		{
			if (cb_getRequestId == null)
				cb_getRequestId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestId);
			return cb_getRequestId;
		}

		static IntPtr n_GetRequestId (IntPtr jnienv, IntPtr native__this)
		{
			// NewString copies the managed RequestId into a new local java.lang.String reference,
			// which is returned to Java.
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Pay.ProductDetailResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RequestId);
		}
#pragma warning restore 0169

		static Delegate cb_setRequestId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRequestId_Ljava_lang_String_Handler ()
		{
			if (cb_setRequestId_Ljava_lang_String_ == null)
				cb_setRequestId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRequestId_Ljava_lang_String_);
			return cb_setRequestId_Ljava_lang_String_;
		}

		static void n_SetRequestId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Galvorio.Hms.Support.Api.Pay.ProductDetailResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.ProductDetailResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string's characters into a managed string and leaves the
			// caller's reference in place.
			string value = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RequestId = value;
		}
#pragma warning restore 0169

		public virtual unsafe string RequestId {
			[Register ("getRequestId", "()Ljava/lang/String;", "GetGetRequestIdHandler")]
			get {
				const string __id = "getRequestId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned jstring and releases its local reference through
				// TransferLocalRef.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRequestId", "(Ljava/lang/String;)V", "GetSetRequestId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setRequestId.(Ljava/lang/String;)V";
				// Copies the value into a new Java string. Only that local reference needs
				// cleanup, so there is no KeepAlive on the managed string.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// This table, built from the Java class name and the managed type, serves every method
		/// lookup, class reference and threshold value above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/pay/ProductDetailResult", typeof (ProductDetailResult));
		
	}
}
