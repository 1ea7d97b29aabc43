/*
 * Wraps a Java class as a managed peer so .NET code can create it and read or write its seven
 * properties (four strings and two 64-bit integers) through JNI. Each property getter or setter
 * forwards to the matching Java getter or setter through the shared `_members` cache. Each
 * property also has a static handler that builds a cached delegate, which lets Java calls reach
 * the managed property when a managed subclass overrides it. All JNI work goes through `_members`,
 * so it must be initialized before any instance member runs. String crossings create JNI local
 * references, and the code frees each one it owns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Entity.Pay {
	/// <summary>
	/// The Register attribute ties this type to the Java class path; DoNotGenerateAcw tells the
	/// build not to emit a Java wrapper for this type itself, since the Java class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/galvorio/hms/support/api/entity/pay/PurchaseInfoRequest", DoNotGenerateAcw=true)]
	public class PurchaseInfoRequest : global::Java.Lang.Object, global::Com.Galvorio.Hms.Core.Aidl.IMessageEntity {

		/// <summary>
		/// Handle of the Java class object as cached by `_members`; `new` hides the base class's
		/// own class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this type's member cache, so base-level JNI
		/// calls resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the runtime tell an instance of exactly this type from
		/// one of a managed subclass, which decides between a virtual and a non-virtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; `transfer` says whether this peer takes over the
		/// reference it is given or leaves it with the caller.
		/// </summary>
		protected PurchaseInfoRequest (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PurchaseInfoRequest ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument Java constructor, used as the lookup key in both
			// create calls below.
			const string __id = "()V";
			
			// A non-zero handle means a more derived constructor has already created and bound the
			// Java object, so creating a second one here would orphan the first.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			
			// Passes the runtime type, not just this class, so an instance of a managed subclass
			// is created as that subclass's Java counterpart.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands the new local reference to this peer, which keeps its own
			// lasting reference and releases the local one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above; it must come after
			// SetHandle because the call needs this peer's handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java calls to getAppId. It is null until its handler first runs, and
		/// after that it is reused for the life of the process.
		/// </summary>
		static Delegate cb_getAppId;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the AppId getter; the runtime calls it to get a
		/// delegate when Java must dispatch into a managed override.
		/// </summary>
		static Delegate GetGetAppIdHandler ()
		{
			if (cb_getAppId == null)
				cb_getAppId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppId);
			return cb_getAppId;
		}

		/// <summary>
		/// Entry point for Java calls to getAppId. It maps the Java object to its managed peer and
		/// returns the property value as a new Java string reference for the caller to own.
		/// </summary>
		static IntPtr n_GetAppId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because `native__this` belongs to the JNI caller; taking ownership
			// would free a reference the caller still uses.
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a managed subclass's override supplies the
			// value Java sees.
			return JNIEnv.NewString (__this.AppId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setAppId, filled lazily the same way as the getter's.
		/// </summary>
		static Delegate cb_setAppId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAppId_Ljava_lang_String_Handler ()
		{
			if (cb_setAppId_Ljava_lang_String_ == null)
				cb_setAppId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppId_Ljava_lang_String_);
			return cb_setAppId_Ljava_lang_String_;
		}

		static void n_SetAppId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the JNI caller, so it is only read here, not
			// freed. The `!` only silences nullable warnings; a Java null still arrives unchecked.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AppId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each access crosses into Java; no value is held on the managed side.
		/// </summary>
		public virtual unsafe string AppId {
			[global::Android.Runtime.Register ("getAppId", "()Ljava/lang/String;", "GetGetAppIdHandler")]
			get {
				// The lookup key joins the method name and JNI signature with a dot.
				// TransferLocalRef lets GetString free the returned local reference after copying
				// it into a .NET string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAppId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setAppId", "(Ljava/lang/String;)V", "GetSetAppId_Ljava_lang_String_Handler")]
			set {
				// Makes a Java string local reference that this setter owns and must free.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One-element argument array on the stack, matching the single parameter in
					// the "(Ljava/lang/String;)V" signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setAppId.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Runs even if the Java call throws, so the local reference is always freed;
					// leaked local references pile up in the thread's limited local reference
					// table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy delegate pattern as AppId, for getMerchantId.
		/// </summary>
		static Delegate cb_getMerchantId;
#pragma warning disable 0169
		static Delegate GetGetMerchantIdHandler ()
		{
			if (cb_getMerchantId == null)
				cb_getMerchantId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMerchantId);
			return cb_getMerchantId;
		}

		static IntPtr n_GetMerchantId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MerchantId);
		}
#pragma warning restore 0169

		static Delegate cb_setMerchantId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMerchantId_Ljava_lang_String_Handler ()
		{
			if (cb_setMerchantId_Ljava_lang_String_ == null)
				cb_setMerchantId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMerchantId_Ljava_lang_String_);
			return cb_setMerchantId_Ljava_lang_String_;
		}

		static void n_SetMerchantId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.MerchantId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as AppId: a string property backed by Java getMerchantId and setMerchantId.
		/// </summary>
		public virtual unsafe string MerchantId {
			[global::Android.Runtime.Register ("getMerchantId", "()Ljava/lang/String;", "GetGetMerchantIdHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMerchantId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setMerchantId", "(Ljava/lang/String;)V", "GetSetMerchantId_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMerchantId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for getPageNo; its shape returns `long` directly, since a JNI long ("J") is a
		/// primitive and needs no reference handling.
		/// </summary>
		static Delegate cb_getPageNo;
#pragma warning disable 0169
		static Delegate GetGetPageNoHandler ()
		{
			if (cb_getPageNo == null)
				cb_getPageNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPageNo);
			return cb_getPageNo;
		}

		/// <summary>
		/// Returns the managed property value straight to Java; no string conversion or reference
		/// cleanup is needed.
		/// </summary>
		static long n_GetPageNo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PageNo;
		}
#pragma warning restore 0169

		static Delegate cb_setPageNo_J;
#pragma warning disable 0169
		static Delegate GetSetPageNo_JHandler ()
		{
			if (cb_setPageNo_J == null)
				cb_setPageNo_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetPageNo_J);
			return cb_setPageNo_J;
		}

		/// <summary>
		/// Writes a Java long into the managed property; a subclass override of PageNo receives the
		/// value.
		/// </summary>
		static void n_SetPageNo_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PageNo = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// 64-bit value backed by Java getPageNo and setPageNo; a C# long maps one-to-one to a JNI
		/// long.
		/// </summary>
		public virtual unsafe long PageNo {
			[global::Android.Runtime.Register ("getPageNo", "()J", "GetGetPageNoHandler")]
			get {
				// Calls the Java getter with no arguments ("()J") and returns its long result
				// unchanged.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getPageNo.()J", this, null);
			}
			[global::Android.Runtime.Register ("setPageNo", "(J)V", "GetSetPageNo_JHandler")]
			set {
				// A primitive argument needs no try/finally because no local reference is created.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPageNo.(J)V", this, __args);
			}
		}

		/// <summary>
		/// Same lazy delegate pattern, for getPriceType.
		/// </summary>
		static Delegate cb_getPriceType;
#pragma warning disable 0169
		static Delegate GetGetPriceTypeHandler ()
		{
			if (cb_getPriceType == null)
				cb_getPriceType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPriceType);
			return cb_getPriceType;
		}

		static IntPtr n_GetPriceType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PriceType);
		}
#pragma warning restore 0169

		static Delegate cb_setPriceType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPriceType_Ljava_lang_String_Handler ()
		{
			if (cb_setPriceType_Ljava_lang_String_ == null)
				cb_setPriceType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPriceType_Ljava_lang_String_);
			return cb_setPriceType_Ljava_lang_String_;
		}

		static void n_SetPriceType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PriceType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property backed by Java getPriceType and setPriceType, with the same local
		/// reference handling as AppId.
		/// </summary>
		public virtual unsafe string PriceType {
			[global::Android.Runtime.Register ("getPriceType", "()Ljava/lang/String;", "GetGetPriceTypeHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPriceType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setPriceType", "(Ljava/lang/String;)V", "GetSetPriceType_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPriceType.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy delegate pattern, for getProductId.
		/// </summary>
		static Delegate cb_getProductId;
#pragma warning disable 0169
		static Delegate GetGetProductIdHandler ()
		{
			if (cb_getProductId == null)
				cb_getProductId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProductId);
			return cb_getProductId;
		}

		static IntPtr n_GetProductId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProductId);
		}
#pragma warning restore 0169

		static Delegate cb_setProductId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProductId_Ljava_lang_String_Handler ()
		{
			if (cb_setProductId_Ljava_lang_String_ == null)
				cb_setProductId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProductId_Ljava_lang_String_);
			return cb_setProductId_Ljava_lang_String_;
		}

		static void n_SetProductId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ProductId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property backed by Java getProductId and setProductId; the setter frees its Java
		/// string in `finally` as AppId does.
		/// </summary>
		public virtual unsafe string ProductId {
			[global::Android.Runtime.Register ("getProductId", "()Ljava/lang/String;", "GetGetProductIdHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getProductId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setProductId", "(Ljava/lang/String;)V", "GetSetProductId_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setProductId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy delegate pattern, for getSign.
		/// </summary>
		static Delegate cb_getSign;
#pragma warning disable 0169
		static Delegate GetGetSignHandler ()
		{
			if (cb_getSign == null)
				cb_getSign = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSign);
			return cb_getSign;
		}

		static IntPtr n_GetSign (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Sign);
		}
#pragma warning restore 0169

		static Delegate cb_setSign_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSign_Ljava_lang_String_Handler ()
		{
			if (cb_setSign_Ljava_lang_String_ == null)
				cb_setSign_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSign_Ljava_lang_String_);
			return cb_setSign_Ljava_lang_String_;
		}

		static void n_SetSign_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Sign = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property backed by Java getSign and setSign, passed through without change either
		/// way.
		/// </summary>
		public virtual unsafe string Sign {
			[global::Android.Runtime.Register ("getSign", "()Ljava/lang/String;", "GetGetSignHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSign.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setSign", "(Ljava/lang/String;)V", "GetSetSign_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSign.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for getTs, a 64-bit getter handled like getPageNo.
		/// </summary>
		static Delegate cb_getTs;
#pragma warning disable 0169
		static Delegate GetGetTsHandler ()
		{
			if (cb_getTs == null)
				cb_getTs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTs);
			return cb_getTs;
		}

		static long n_GetTs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Ts;
		}
#pragma warning restore 0169

		static Delegate cb_setTs_J;
#pragma warning disable 0169
		static Delegate GetSetTs_JHandler ()
		{
			if (cb_setTs_J == null)
				cb_setTs_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetTs_J);
			return cb_setTs_J;
		}

		static void n_SetTs_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Ts = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// 64-bit value backed by Java getTs and setTs; values pass through unchanged in both
		/// directions.
		/// </summary>
		public virtual unsafe long Ts {
			[global::Android.Runtime.Register ("getTs", "()J", "GetGetTsHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getTs.()J", this, null);
			}
			[global::Android.Runtime.Register ("setTs", "(J)V", "GetSetTs_JHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTs.(J)V", this, __args);
			}
		}

		/// <summary>
		/// Resolves the Java class by its JNI path and caches method IDs by their "name.signature"
		/// keys. Every property, constructor and class handle above depends on this static field.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/pay/PurchaseInfoRequest", typeof (PurchaseInfoRequest));
	}
}
