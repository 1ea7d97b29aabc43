/*
 * Exposes an abstract Java response class to managed code: three Java fields (an int error code, a
 * string message and a Bundle of extras) are read and written straight through JNI on every
 * access, and the status, validation and Bundle methods are forwarded to their Java
 * implementations. Every lookup goes through the static _members table, keyed by the class's JNI
 * name and by "name.signature" strings. Each overridable member pairs a lazily cached handler
 * delegate with a static n_ callback, so Java can reach a managed override. BaseRespInvoker is the
 * concrete type used to wrap a Java instance whose managed subclass isn't known, and it answers
 * the abstract Type by calling getType in Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenvadex.Sdk.Account.Common.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='BaseResp']"
	[global::Android.Runtime.Register ("com/fenvadex/sdk/account/common/model/BaseResp", DoNotGenerateAcw=true)]
	public abstract class BaseResp : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='BaseResp']/field[@name='errorCode']"
		[Register ("errorCode")]
		public int ErrorCode {
			get {
				return _members.InstanceFields.GetInt32Value ("errorCode.I", this);
			}
			set {
				// Writes straight into the Java object, so Java code reading errorCode sees the
				// new value at once.
				_members.InstanceFields.SetValue ("errorCode.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='BaseResp']/field[@name='errorMsg']"
		[Register ("errorMsg")]
		public string ErrorMsg {
			get {
				// The field value arrives as a local reference; TransferLocalRef lets GetString
				// release it after copying the characters, so repeated reads don't build up local
				// references.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("errorMsg.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString creates a Java string plus a local reference to it; the finally block
				// deletes that reference even if SetValue throws, because the Java field holds its
				// own reference to the string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("errorMsg.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='BaseResp']/field[@name='extras']"
		[Register ("extras")]
		public global::Android.OS.Bundle Extras {
			get {
				// GetObject wraps the Java Bundle and takes over the local reference returned by
				// the field read.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (_members.InstanceFields.GetObjectValue ("extras.Landroid/os/Bundle;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A fresh local reference is made to the Bundle's Java object and deleted in the
				// finally block, so the caller's Bundle wrapper keeps its own handle untouched.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("extras.Landroid/os/Bundle;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java class handle for BaseResp, taken from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, marks the Java class and managed type where this class's
		/// bindings stop; the runtime compares them with the instance's real type when forwarding
		/// calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected BaseResp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='BaseResp']/constructor[@name='BaseResp' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseResp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is paired with this instance, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get an instance of its own Java class
			// rather than plain BaseResp.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is set before FinishCreateInstance runs the Java constructor, so calls
			// back into managed code during that constructor find this instance.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_isCancel;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IsCancel; returns one delegate cached in cb_isCancel,
		/// and JNINativeWrapper.CreateDelegate wraps n_IsCancel so managed exceptions are caught
		/// before they reach Java.
		/// </summary>
		static Delegate GetIsCancelHandler ()
		{
			if (cb_isCancel == null)
				cb_isCancel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCancel);
			return cb_isCancel;
		}

		static bool n_IsCancel (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller; the managed peer is
			// looked up, and the virtual IsCancel is called so a managed override gives the
			// answer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCancel;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='BaseResp']/method[@name='isCancel' and count(parameter)=0]"
		[Register ("isCancel", "()Z", "GetIsCancelHandler")]
		public virtual unsafe bool IsCancel {
			get {
				// For an instance of a managed subclass the Java method is called non-virtually,
				// so an override that reads base.IsCancel doesn't loop back into itself.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isCancel.()Z", this, null);
			}
		}

		static Delegate? cb_isSuccess;
#pragma warning disable 0169
		static Delegate GetIsSuccessHandler ()
		{
			if (cb_isSuccess == null)
				cb_isSuccess = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSuccess);
			return cb_isSuccess;
		}

		static bool n_IsSuccess (IntPtr jnienv, IntPtr native__this)
		{
			// Same lookup as n_IsCancel; IsSuccess is virtual, so an override answers the Java
			// call.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSuccess;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='BaseResp']/method[@name='isSuccess' and count(parameter)=0]"
		[Register ("isSuccess", "()Z", "GetIsSuccessHandler")]
		public virtual unsafe bool IsSuccess {
			get {
				// Returns the Java isSuccess result as is; nothing is computed on the managed
				// side.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSuccess.()Z", this, null);
			}
		}

		static Delegate? cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			// Type is abstract here, so this resolves to the concrete managed override or to
			// BaseRespInvoker.Type.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='BaseResp']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()I", "GetGetTypeHandler")]
		public abstract int Type {
			// No body here; each concrete subclass maps it to the Java getType.
			get;
		}

		static Delegate? cb_checkArgs;
#pragma warning disable 0169
		static Delegate GetCheckArgsHandler ()
		{
			if (cb_checkArgs == null)
				cb_checkArgs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CheckArgs);
			return cb_checkArgs;
		}

		static bool n_CheckArgs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java call of checkArgs on an instance of a managed subclass ends up in the
			// managed CheckArgs below.
			return __this.CheckArgs ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='BaseResp']/method[@name='checkArgs' and count(parameter)=0]"
		[Register ("checkArgs", "()Z", "GetCheckArgsHandler")]
		public virtual unsafe bool CheckArgs ()
		{
			// Returns whatever the Java checkArgs returns; the managed side performs no checks of
			// its own.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("checkArgs.()Z", this, null);
		}

		static Delegate? cb_fromBundle_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetFromBundle_Landroid_os_Bundle_Handler ()
		{
			if (cb_fromBundle_Landroid_os_Bundle_ == null)
				cb_fromBundle_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FromBundle_Landroid_os_Bundle_);
			return cb_fromBundle_Landroid_os_Bundle_;
		}

		static void n_FromBundle_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bundle reference also belongs to the Java caller, so it is wrapped without
			// taking ownership.
			var bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			__this.FromBundle (bundle);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='BaseResp']/method[@name='fromBundle' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("fromBundle", "(Landroid/os/Bundle;)V", "GetFromBundle_Landroid_os_Bundle_Handler")]
		public virtual unsafe void FromBundle (global::Android.OS.Bundle? bundle)
		{
			// The id joins the method name and its JNI signature: one Bundle argument, void
			// return.
			const string __id = "fromBundle.(Landroid/os/Bundle;)V";
			// One argument slot on the stack, so the call allocates nothing on the heap; this is
			// why the method is unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null bundle is passed as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
			// Any effect lands on the Java object; the field properties above don't cache, so they
			// show it on their next read.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_toBundle_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetToBundle_Landroid_os_Bundle_Handler ()
		{
			if (cb_toBundle_Landroid_os_Bundle_ == null)
				cb_toBundle_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ToBundle_Landroid_os_Bundle_);
			return cb_toBundle_Landroid_os_Bundle_;
		}

		static void n_ToBundle_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's Bundle without taking ownership, then lets a managed override of
			// ToBundle handle it.
			var bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			__this.ToBundle (bundle);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='BaseResp']/method[@name='toBundle' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("toBundle", "(Landroid/os/Bundle;)V", "GetToBundle_Landroid_os_Bundle_Handler")]
		public virtual unsafe void ToBundle (global::Android.OS.Bundle? bundle)
		{
			const string __id = "toBundle.(Landroid/os/Bundle;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The Bundle's own Java object is passed, not a copy, so changes the Java method makes
			// to it show through the caller's Bundle wrapper.
			__args [0] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The one lookup table for this class; field and method IDs are found by the key strings
		/// above, so those strings must match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenvadex/sdk/account/common/model/BaseResp", typeof (BaseResp));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='BaseResp']"
	[global::Android.Runtime.Register ("com/fenvadex/sdk/account/common/model/BaseResp", DoNotGenerateAcw=true)]
	internal class BaseRespInvoker : BaseResp {

		/// <summary>
		/// The invoker never creates a Java object; it only wraps one handed to it.
		/// </summary>
		public BaseRespInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type, so the runtime treats it as the final managed type and
		/// forwards calls virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.common.model']/class[@name='BaseResp']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()I", "GetGetTypeHandler")]
		public override unsafe int Type {
			get {
				// Always dispatches virtually, since the abstract Java method has no body that
				// could be called non-virtually.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getType.()I", this, null);
			}
		}

		/// <summary>
		/// The new member hides BaseResp._members so ManagedPeerType reports BaseRespInvoker, while
		/// the JNI class name stays the same.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenvadex/sdk/account/common/model/BaseResp", typeof (BaseRespInvoker));
	}
}
