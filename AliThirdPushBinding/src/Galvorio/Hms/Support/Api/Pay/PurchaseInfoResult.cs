/*
 * Exposes a Java purchase-info result to managed code as a Result subclass with four read-write
 * properties: PageCount, a list of PurchaseInfo items, RtnCode and Sign. Each property accessor
 * calls the matching Java getter or setter through the shared _members table, converting longs,
 * strings and lists between managed values and JNI handles. Calls also run the other way: each
 * static n_ method is a callback Java can invoke when a managed subclass overrides a property, and
 * it finds the managed peer for the Java object and runs the virtual property. The Get...Handler
 * methods build those callback delegates on first use and cache them in the static cb_ fields.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Pay {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='PurchaseInfoResult']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/pay/PurchaseInfoResult", DoNotGenerateAcw=true)]
	public class PurchaseInfoResult : global::Com.Galvorio.Hms.Support.Api.Client.Result {

		/// <summary>
		/// Cached callback delegates, one per Java getter or setter; each stays null until its
		/// Get...Handler method first runs, and is reused after that.
		/// </summary>
		static Delegate cb_getPageCount;
		static Delegate cb_setPageCount_J;
		static Delegate cb_getPurchaseInfoList;
		static Delegate cb_setPurchaseInfoList_Ljava_util_List_;
		static Delegate cb_getRtnCode;
		static Delegate cb_setRtnCode_Ljava_lang_String_;
		static Delegate cb_getSign;
		static Delegate cb_setSign_Ljava_lang_String_;

		/// <summary>
		/// Binds this managed type to the Java class by its JNI name; every constructor and
		/// property accessor below looks up its Java method in this table by a name-and-signature
		/// string, and the new modifier hides the base class's table so lookups resolve against
		/// this class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/pay/PurchaseInfoResult", typeof (PurchaseInfoResult));

		/// <summary>
		/// Raw JNI handle of the Java class object, read from the shared member table.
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
		/// Gives the Java class handle for this binding level; ThresholdType below gives the
		/// matching managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected PurchaseInfoResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='PurchaseInfoResult']/constructor[@name='PurchaseInfoResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PurchaseInfoResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists and a second one must not be
			// allocated.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get an instance of its own Java type; the
			// allocation's local reference is handed to this wrapper, and only then does
			// FinishCreateInstance run the Java no-argument constructor on it.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='PurchaseInfoResult']/constructor[@name='PurchaseInfoResult' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.support.api.entity.pay.PurchaseInfoResp']]"
		[Register (".ctor", "(Lcom/galvorio/hms/support/api/entity/pay/PurchaseInfoResp;)V", "")]
		public unsafe PurchaseInfoResult (global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoResp p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the no-argument constructor: an existing handle means no new Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null response reaches Java as a null reference (a zero handle); otherwise the
			// wrapper's current handle is passed.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/galvorio/hms/support/api/entity/pay/PurchaseInfoResp;)V", GetType (), __args);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/galvorio/hms/support/api/entity/pay/PurchaseInfoResp;)V", this, __args);
			// Keeps the managed wrapper of p0 reachable until the Java constructor has returned,
			// so its handle is not released during the call.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Connector named in the Register attribute of the PageCount getter; it supplies the
		/// native callback Java uses when a managed subclass overrides PageCount.
		/// </summary>
		static Delegate GetGetPageCountHandler ()
		{
			if (cb_getPageCount == null)
				cb_getPageCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPageCount);
			return cb_getPageCount;
		}

		/// <summary>
		/// Entry point from Java: native__this is the Java object, DoNotTransfer leaves that
		/// reference with the caller while its managed peer is fetched, and reading the virtual
		/// PageCount then runs any managed override.
		/// </summary>
		static long n_GetPageCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.PurchaseInfoResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.PurchaseInfoResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PageCount;
		}

		static Delegate GetSetPageCount_JHandler ()
		{
			if (cb_setPageCount_J == null)
				cb_setPageCount_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetPageCount_J);
			return cb_setPageCount_J;
		}

		static void n_SetPageCount_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.PurchaseInfoResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.PurchaseInfoResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PageCount = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='PurchaseInfoResult']/method[@name='getPageCount' and count(parameter)=0]"
		public virtual unsafe long PageCount {
			[Register ("getPageCount", "()J", "GetGetPageCountHandler")]
			get {
				const string __id = "getPageCount.()J";
				// A Java long is 64 bits like a C# long, so the value comes back unconverted; the
				// call is virtual, so an override of getPageCount in a Java subclass applies.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='PurchaseInfoResult']/method[@name='setPageCount' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setPageCount", "(J)V", "GetSetPageCount_JHandler")]
			set {
				const string __id = "setPageCount.(J)V";
				// A one-slot argument array on the stack carries the long; no JNI reference is
				// created, so nothing needs freeing afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetPurchaseInfoListHandler ()
		{
			if (cb_getPurchaseInfoList == null)
				cb_getPurchaseInfoList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPurchaseInfoList);
			return cb_getPurchaseInfoList;
		}

		static IntPtr n_GetPurchaseInfoList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.PurchaseInfoResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.PurchaseInfoResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed list into a local JNI reference that becomes the Java method's
			// return value.
			return global::Android.Runtime.JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfo>.ToLocalJniHandle (__this.PurchaseInfoList);
		}

		static Delegate GetSetPurchaseInfoList_Ljava_util_List_Handler ()
		{
			if (cb_setPurchaseInfoList_Ljava_util_List_ == null)
				cb_setPurchaseInfoList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPurchaseInfoList_Ljava_util_List_);
			return cb_setPurchaseInfoList_Ljava_util_List_;
		}

		static void n_SetPurchaseInfoList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.PurchaseInfoResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.PurchaseInfoResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming java.util.List without taking over its reference, which stays
			// owned by the Java caller.
			global::System.Collections.Generic.IList<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfo> p0 = global::Android.Runtime.JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PurchaseInfoList = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='PurchaseInfoResult']/method[@name='getPurchaseInfoList' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfo> PurchaseInfoList {
			[Register ("getPurchaseInfoList", "()Ljava/util/List;", "GetGetPurchaseInfoListHandler")]
			get {
				const string __id = "getPurchaseInfoList.()Ljava/util/List;";
				// The returned local reference is passed with TransferLocalRef, so the list
				// wrapper takes it over and this getter does not delete it.
				return global::Android.Runtime.JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfo>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='PurchaseInfoResult']/method[@name='setPurchaseInfoList' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setPurchaseInfoList", "(Ljava/util/List;)V", "GetSetPurchaseInfoList_Ljava_util_List_Handler")]
			set {
				const string __id = "setPurchaseInfoList.(Ljava/util/List;)V";
				// Produces a local JNI reference for the list so it can be passed as the setter's
				// single argument.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfo>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs in finally so the local reference is freed even if the Java setter
					// throws; KeepAlive then keeps value reachable until the call is over.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Connector for the RtnCode getter, used like the PageCount one.
		/// </summary>
		static Delegate GetGetRtnCodeHandler ()
		{
			if (cb_getRtnCode == null)
				cb_getRtnCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRtnCode);
			return cb_getRtnCode;
		}

		static IntPtr n_GetRtnCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.PurchaseInfoResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.PurchaseInfoResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java string from the managed value as the callback's return value.
			return JNIEnv.NewString (__this.RtnCode);
		}

		static Delegate GetSetRtnCode_Ljava_lang_String_Handler ()
		{
			if (cb_setRtnCode_Ljava_lang_String_ == null)
				cb_setRtnCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRtnCode_Ljava_lang_String_);
			return cb_setRtnCode_Ljava_lang_String_;
		}

		static void n_SetRtnCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.PurchaseInfoResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.PurchaseInfoResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; DoNotTransfer leaves the argument
			// reference with the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RtnCode = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='PurchaseInfoResult']/method[@name='getRtnCode' and count(parameter)=0]"
		public virtual unsafe string RtnCode {
			[Register ("getRtnCode", "()Ljava/lang/String;", "GetGetRtnCodeHandler")]
			get {
				const string __id = "getRtnCode.()Ljava/lang/String;";
				// The Java string's local reference is handed to GetString with TransferLocalRef,
				// so it is released after the text is copied into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='PurchaseInfoResult']/method[@name='setRtnCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRtnCode", "(Ljava/lang/String;)V", "GetSetRtnCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setRtnCode.(Ljava/lang/String;)V";
				// A temporary Java copy of value is made for the call, and its local reference is
				// freed in finally whether or not setRtnCode throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Connector for the Sign getter; Sign follows the same pattern as RtnCode.
		/// </summary>
		static Delegate GetGetSignHandler ()
		{
			if (cb_getSign == null)
				cb_getSign = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSign);
			return cb_getSign;
		}

		static IntPtr n_GetSign (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.PurchaseInfoResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.PurchaseInfoResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns Sign to Java as a new Java string, as n_GetRtnCode does for RtnCode.
			return JNIEnv.NewString (__this.Sign);
		}

		static Delegate GetSetSign_Ljava_lang_String_Handler ()
		{
			if (cb_setSign_Ljava_lang_String_ == null)
				cb_setSign_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSign_Ljava_lang_String_);
			return cb_setSign_Ljava_lang_String_;
		}

		static void n_SetSign_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Pay.PurchaseInfoResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Pay.PurchaseInfoResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java argument into a managed string before the virtual setter runs, so a
			// managed override receives a plain string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Sign = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='PurchaseInfoResult']/method[@name='getSign' and count(parameter)=0]"
		public virtual unsafe string Sign {
			[Register ("getSign", "()Ljava/lang/String;", "GetGetSignHandler")]
			get {
				const string __id = "getSign.()Ljava/lang/String;";
				// Takes over the returned local reference and copies its text, as the RtnCode
				// getter does.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/class[@name='PurchaseInfoResult']/method[@name='setSign' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSign", "(Ljava/lang/String;)V", "GetSetSign_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSign.(Ljava/lang/String;)V";
				// Temporary Java string for the call, released in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed even when setSign throws, so repeated sets leave no local references
					// behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
