/*
 * Lets managed code use a Java abstract class over JNI: it can read and write the Java object's
 * instance fields, call its methods, and override them in C#. Every field property and method call
 * looks up its Java member by a "name.signature" key in the shared static _members table. Each
 * virtual or abstract member is paired with a static n_ callback, wrapped lazily into a cached
 * delegate by its Get…Handler method, through which Java calls reach a managed override. Object
 * and string values are turned into JNI local references for each call, and those references are
 * released afterward. A managed subclass has to implement OnBridgeActivityResult and RequestCode.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.mydelegate']/class[@name='AbsUpdateDelegate']"
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/mydelegate/AbsUpdateDelegate", DoNotGenerateAcw=true)]
	public abstract partial class AbsUpdateDelegate : global::Java.Lang.Object, global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.IBridgeActivityDelegate {

		/// <summary>
		/// These constants mirror Java static fields named in Register. Because C# consts are
		/// copied into calling code at build time, changing a value here affects only managed
		/// callers, not the Java code that uses its own field.
		/// </summary>
		[Register ("HIAPP_DL_REQUEST_CODE")]
		protected const int HiappDlRequestCode = 2006;

		[Register ("HIAPP_REQUEST_CODE")]
		protected const int HiappRequestCode = 2005;

		/// <summary>
		/// The four result values (0, 8, 13, 14) are distinct from one another and from the request
		/// codes (2000, 2005, 2006), so a caller comparing against them cannot confuse the two
		/// groups.
		/// </summary>
		[Register ("RESULT_CANCELED")]
		public const int ResultCanceled = 13;

		[Register ("RESULT_FAILURE")]
		public const int ResultFailure = 8;

		[Register ("RESULT_SUCCESS")]
		public const int ResultSuccess = 0;

		[Register ("RESULT_TIMEOUT")]
		public const int ResultTimeout = 14;

		[Register ("SILENT_DOWNLOAD_REQUEST_CODE")]
		protected const int SilentDownloadRequestCode = 2000;

		/// <summary>
		/// Each get reads the Java field again, with no managed caching. GetObject takes ownership
		/// of the returned local reference through TransferLocalRef and yields the managed peer for
		/// that Java object. The setter stores the new reference and then frees its temporary local
		/// one.
		/// </summary>
		[Register ("bean")]
		protected global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.UpdateBean Bean {
			get {
				// The key is the Java field name, a dot, then its JNI type descriptor. A mismatch
				// in either part makes the lookup fail at run time, not at build time.
				const string __id = "bean.Lcom/galvorio/appmarket/component/buoycircle/impl/update/ui/UpdateBean;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.UpdateBean> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "bean.Lcom/galvorio/appmarket/component/buoycircle/impl/update/ui/UpdateBean;";
				// ToLocalJniHandle makes a fresh local reference for the value. Once SetValue
				// returns, the Java field holds its own reference, so the temporary one is no
				// longer needed.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference in finally releases it even when SetValue
					// throws. Without this, repeated sets from a long-running thread would pile up
					// local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This field has the same interface type as the one this class implements, so one bridge
		/// delegate can hold another. Reads wrap whatever Java object is stored there as the
		/// managed interface.
		/// </summary>
		[Register ("mBridgeActivityDelegate")]
		public global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.IBridgeActivityDelegate MBridgeActivityDelegate {
			get {
				const string __id = "mBridgeActivityDelegate.Lcom/galvorio/appmarket/component/buoycircle/impl/delegete/IBridgeActivityDelegate;";
				// The field's value is read as a raw object reference first and then handed to
				// GetObject, which owns that reference from this point on.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.IBridgeActivityDelegate> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mBridgeActivityDelegate.Lcom/galvorio/appmarket/component/buoycircle/impl/delegete/IBridgeActivityDelegate;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// String fields cross as new objects both ways. GetString copies the Java string into a
		/// managed string, and NewString builds a new Java string from the managed one.
		/// </summary>
		[Register ("mClientAppId")]
		protected string MClientAppId {
			get {
				const string __id = "mClientAppId.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mClientAppId.Ljava/lang/String;";
				// NewString creates a local reference owned by this setter, which is why the
				// finally block deletes it after the field assignment.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("mClientAppName")]
		protected string MClientAppName {
			get {
				const string __id = "mClientAppName.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mClientAppName.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Primitive fields such as this int travel by value through GetInt32Value and SetValue, so
		/// no JNI reference is created and nothing needs releasing.
		/// </summary>
		[Register ("mClientVersionCode")]
		protected int MClientVersionCode {
			get {
				const string __id = "mClientVersionCode.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "mClientVersionCode.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// The dialog is held only in the Java field. Replacing it here changes which dialog the
		/// Java code sees next, and the previous dialog object is left as it was.
		/// </summary>
		[Register ("mLatestDialog")]
		protected global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.AbstractDialog MLatestDialog {
			get {
				const string __id = "mLatestDialog.Lcom/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/AbstractDialog;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.AbstractDialog> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mLatestDialog.Lcom/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/AbstractDialog;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Works the same way as the other string fields: each get returns a new managed copy, so
		/// changing that copy does not write back to Java.
		/// </summary>
		[Register ("mPackageName")]
		protected string MPackageName {
			get {
				const string __id = "mPackageName.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mPackageName.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The stored value is a Java WeakReference object, not a managed WeakReference. Reads
		/// return a peer for that Java object, and resolving it is left to Java's reference API.
		/// </summary>
		[Register ("mThisWeakRef")]
		public global::Java.Lang.Ref.WeakReference MThisWeakRef {
			get {
				const string __id = "mThisWeakRef.Ljava/lang/ref/WeakReference;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Ref.WeakReference> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mThisWeakRef.Ljava/lang/ref/WeakReference;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This boolean travels through GetBooleanValue and SetValue under the "Z" descriptor,
		/// which JNI uses for boolean.
		/// </summary>
		[Register ("needTransfer")]
		protected bool NeedTransfer {
			get {
				const string __id = "needTransfer.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "needTransfer.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// The property wraps the Java field "updateType", but C# cannot give it that name because
		/// the nested class UpdateType below already uses it in this type. The __id must keep the
		/// Java name "updateType.I" whatever this property is called.
		/// </summary>
		[Register ("updateType")]
		protected int NewUpdateType {
			get {
				const string __id = "updateType.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "updateType.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// A holder for int constants that mirror the Java nested class. The internal constructor
		/// stops code in other assemblies from creating or subclassing it, so callers only use its
		/// constants, for example UpdateType.Hiapp, which is 5.
		/// </summary>
		[Register ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/mydelegate/AbsUpdateDelegate$UpdateType", DoNotGenerateAcw=true)]
		public abstract class UpdateType : global::Java.Lang.Object {

			[Register ("HIAPP")]
			public const int Hiapp = 5;

			[Register ("HIAPP_DL")]
			public const int HiappDl = 6;

			[Register ("HIAPP_WAP")]
			public const int HiappWap = 4;

			/// <summary>
			/// Init is -1 while the other values are 0 or greater, so it is the one negative entry
			/// in this set.
			/// </summary>
			[Register ("INIT")]
			public const int Init = -1;

			[Register ("SILENT")]
			public const int Silent = 0;

			internal UpdateType ()
			{
			}
		}

		/// <summary>
		/// This obsolete alias is registered to the same Java class and inherits every constant, so
		/// code written as UpdateTypeConsts.Silent still compiles, with a warning. Its private
		/// constructor means nothing can create or subclass it.
		/// </summary>
		[Register ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/mydelegate/AbsUpdateDelegate$UpdateType", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("Use the 'UpdateType' type. This type will be removed in a future release.")]
		public abstract class UpdateTypeConsts : UpdateType {

			private UpdateTypeConsts ()
			{
			}
		}

		/// <summary>
		/// One shared table of cached JNI class and member IDs for the Java class, used by every
		/// field and method accessor in this type. A key that does not match a real Java member
		/// fails at the first call that uses it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/mydelegate/AbsUpdateDelegate", typeof (AbsUpdateDelegate));

		/// <summary>
		/// Raw handle of the Java class itself, taken from the shared member table and not from any
		/// instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the class's own table tells the Java.Lang.Object base to look up and dispatch
		/// members against this Java class, not against java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The JNI class handle and the managed type below tell the base class where this wrapper's
		/// type hierarchy starts.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped rather than created. transfer says whether
		/// the wrapper takes over the given reference, and a subclass must offer this signature for
		/// the runtime to wrap Java-created instances of it.
		/// </summary>
		protected AbsUpdateDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java object that backs a new managed instance, using the runtime type so
		/// that a subclass gets its own Java counterpart.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe AbsUpdateDelegate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle here means the Java object already exists and the runtime is only
			// building its managed peer, so creating a second Java object would be wrong.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The order is StartCreateInstance, then SetHandle, then FinishCreateInstance. The
			// handle is attached before the Java constructor finishes, so any callback it makes
			// into overridden members can already find this managed object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Kept in a static field so the delegate is built only once and stays reachable. Java
		/// holds a native pointer to it, and collecting the delegate would leave that pointer
		/// dangling.
		/// </summary>
		static Delegate cb_getActivity;
#pragma warning disable 0169
		/// <summary>
		/// Register on the Activity getter refers to this method by the string
		/// "GetGetActivityHandler". Renaming the method without changing that string breaks
		/// override registration.
		/// </summary>
		static Delegate GetGetActivityHandler ()
		{
			if (cb_getActivity == null)
				cb_getActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivity);
			return cb_getActivity;
		}

		/// <summary>
		/// Entry point for Java calls to getActivity. DoNotTransfer is used because Java still owns
		/// native__this. The result is returned as a new local reference whose ownership passes to
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Activity);
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter calls the Java getActivity virtually. When the managed runtime type is a
		/// subclass, the member table dispatches non-virtually, so an override that calls
		/// base.Activity reaches the Java code and does not loop back into itself.
		/// </summary>
		public virtual unsafe global::Android.App.Activity Activity {
			[Register ("getActivity", "()Landroid/app/Activity;", "GetGetActivityHandler")]
			get {
				const string __id = "getActivity.()Landroid/app/Activity;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_biReportEvent_II;
#pragma warning disable 0169
		static Delegate GetBiReportEvent_IIHandler ()
		{
			if (cb_biReportEvent_II == null)
				cb_biReportEvent_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_BiReportEvent_II);
			return cb_biReportEvent_II;
		}

		/// <summary>
		/// The ints from Java are passed unchanged to the possibly overridden managed method, and
		/// no reference handling is needed.
		/// </summary>
		static void n_BiReportEvent_II (IntPtr jnienv, IntPtr native__this, int result, int type)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BiReportEvent (result, type);
		}
#pragma warning restore 0169

		[Register ("biReportEvent", "(II)V", "GetBiReportEvent_IIHandler")]
		protected virtual unsafe void BiReportEvent (int result, int type)
		{
			const string __id = "biReportEvent.(II)V";
			// The argument block is allocated on the stack and filled in the order of the (II)
			// signature. Swapping result and type would silently swap the values Java receives.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (result);
			__args [1] = new JniArgumentValue (type);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_dismissDialog;
#pragma warning disable 0169
		static Delegate GetDismissDialogHandler ()
		{
			if (cb_dismissDialog == null)
				cb_dismissDialog = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DismissDialog);
			return cb_dismissDialog;
		}

		/// <summary>
		/// This callback only forwards to DismissDialog. A managed override is therefore run
		/// whenever the Java side calls dismissDialog on this object.
		/// </summary>
		static void n_DismissDialog (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DismissDialog ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Has no arguments, so the JNI call is made with a null argument pointer.
		/// </summary>
		[Register ("dismissDialog", "()V", "GetDismissDialogHandler")]
		protected virtual unsafe void DismissDialog ()
		{
			const string __id = "dismissDialog.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_finishBridgeActivity_II;
#pragma warning disable 0169
		static Delegate GetFinishBridgeActivity_IIHandler ()
		{
			if (cb_finishBridgeActivity_II == null)
				cb_finishBridgeActivity_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_FinishBridgeActivity_II);
			return cb_finishBridgeActivity_II;
		}

		static void n_FinishBridgeActivity_II (IntPtr jnienv, IntPtr native__this, int result, int type)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FinishBridgeActivity (result, type);
		}
#pragma warning restore 0169

		/// <summary>
		/// The arguments are passed by value in (II) order, the same way as for BiReportEvent. The
		/// Java method decides what result and type mean.
		/// </summary>
		[Register ("finishBridgeActivity", "(II)V", "GetFinishBridgeActivity_IIHandler")]
		protected virtual unsafe void FinishBridgeActivity (int result, int type)
		{
			const string __id = "finishBridgeActivity.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (result);
			__args [1] = new JniArgumentValue (type);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// A static Java method can't be overridden, so there is no n_ callback or handler here. If
		/// Java returns null, GetString yields null, and the caller must check for it.
		/// </summary>
		[Register ("getClassName", "(I)Ljava/lang/String;", "")]
		public static unsafe string GetClassName (int type)
		{
			const string __id = "getClassName.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (type);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_isUpdated_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetIsUpdated_Ljava_lang_String_IHandler ()
		{
			if (cb_isUpdated_Ljava_lang_String_I == null)
				cb_isUpdated_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_IsUpdated_Ljava_lang_String_I);
			return cb_isUpdated_Ljava_lang_String_I;
		}

		/// <summary>
		/// The package name is read with DoNotTransfer because the local reference for a JNI
		/// argument belongs to Java's call frame and is freed when the call returns.
		/// </summary>
		static bool n_IsUpdated_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, int versionNeed)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsUpdated (packageName, versionNeed);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("isUpdated", "(Ljava/lang/String;I)Z", "GetIsUpdated_Ljava_lang_String_IHandler")]
		protected virtual unsafe bool IsUpdated (string packageName, int versionNeed)
		{
			const string __id = "isUpdated.(Ljava/lang/String;I)Z";
			// A new Java string is made for the call and freed in finally. This also happens if
			// the Java method throws, and that exception surfaces in managed code.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_packageName);
				__args [1] = new JniArgumentValue (versionNeed);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		static Delegate cb_onBridgeActivityCreate_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetOnBridgeActivityCreate_Landroid_app_Activity_Handler ()
		{
			if (cb_onBridgeActivityCreate_Landroid_app_Activity_ == null)
				cb_onBridgeActivityCreate_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnBridgeActivityCreate_Landroid_app_Activity_);
			return cb_onBridgeActivityCreate_Landroid_app_Activity_;
		}

		/// <summary>
		/// The activity argument is wrapped without taking ownership. A Java null arrives as
		/// IntPtr.Zero and reaches the override as a null activity.
		/// </summary>
		static void n_OnBridgeActivityCreate_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			__this.OnBridgeActivityCreate (activity);
		}
#pragma warning restore 0169

		[Register ("onBridgeActivityCreate", "(Landroid/app/Activity;)V", "GetOnBridgeActivityCreate_Landroid_app_Activity_Handler")]
		public virtual unsafe void OnBridgeActivityCreate (global::Android.App.Activity activity)
		{
			const string __id = "onBridgeActivityCreate.(Landroid/app/Activity;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null activity is sent to Java as a zero handle, which Java sees as null. The cast
			// picks Java.Lang.Object.Handle when reading the handle of a non-null activity.
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_onBridgeActivityDestroy;
#pragma warning disable 0169
		static Delegate GetOnBridgeActivityDestroyHandler ()
		{
			if (cb_onBridgeActivityDestroy == null)
				cb_onBridgeActivityDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBridgeActivityDestroy);
			return cb_onBridgeActivityDestroy;
		}

		/// <summary>
		/// Forwards the Java destroy callback to the managed method. Any managed override runs on
		/// whatever thread Java calls from.
		/// </summary>
		static void n_OnBridgeActivityDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBridgeActivityDestroy ();
		}
#pragma warning restore 0169

		[Register ("onBridgeActivityDestroy", "()V", "GetOnBridgeActivityDestroyHandler")]
		public virtual unsafe void OnBridgeActivityDestroy ()
		{
			const string __id = "onBridgeActivityDestroy.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onBridgeConfigurationChanged;
#pragma warning disable 0169
		static Delegate GetOnBridgeConfigurationChangedHandler ()
		{
			if (cb_onBridgeConfigurationChanged == null)
				cb_onBridgeConfigurationChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBridgeConfigurationChanged);
			return cb_onBridgeConfigurationChanged;
		}

		/// <summary>
		/// Like the destroy callback, this has no arguments to convert and only finds the managed
		/// peer before forwarding.
		/// </summary>
		static void n_OnBridgeConfigurationChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBridgeConfigurationChanged ();
		}
#pragma warning restore 0169

		[Register ("onBridgeConfigurationChanged", "()V", "GetOnBridgeConfigurationChangedHandler")]
		public virtual unsafe void OnBridgeConfigurationChanged ()
		{
			const string __id = "onBridgeConfigurationChanged.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_onCancel_Lcom_galvorio_appmarket_component_buoycircle_impl_update_ui_dialog_AbstractDialog_;
#pragma warning disable 0169
		static Delegate GetOnCancel_Lcom_galvorio_appmarket_component_buoycircle_impl_update_ui_dialog_AbstractDialog_Handler ()
		{
			if (cb_onCancel_Lcom_galvorio_appmarket_component_buoycircle_impl_update_ui_dialog_AbstractDialog_ == null)
				cb_onCancel_Lcom_galvorio_appmarket_component_buoycircle_impl_update_ui_dialog_AbstractDialog_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCancel_Lcom_galvorio_appmarket_component_buoycircle_impl_update_ui_dialog_AbstractDialog_);
			return cb_onCancel_Lcom_galvorio_appmarket_component_buoycircle_impl_update_ui_dialog_AbstractDialog_;
		}

		/// <summary>
		/// The dialog that triggered the cancel is wrapped without ownership and passed on. A null
		/// Java dialog reaches the override as null.
		/// </summary>
		static void n_OnCancel_Lcom_galvorio_appmarket_component_buoycircle_impl_update_ui_dialog_AbstractDialog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_abstractDialog)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.AbstractDialog abstractDialog = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.AbstractDialog> (native_abstractDialog, JniHandleOwnership.DoNotTransfer);
			__this.OnCancel (abstractDialog);
		}
#pragma warning restore 0169

		[Register ("onCancel", "(Lcom/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/AbstractDialog;)V", "GetOnCancel_Lcom_galvorio_appmarket_component_buoycircle_impl_update_ui_dialog_AbstractDialog_Handler")]
		public virtual unsafe void OnCancel (global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.AbstractDialog abstractDialog)
		{
			const string __id = "onCancel.(Lcom/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/AbstractDialog;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null dialog becomes a zero handle, so Java receives null and not an error from
			// managed code.
			__args [0] = new JniArgumentValue ((abstractDialog == null) ? IntPtr.Zero : abstractDialog.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_onDoWork_Lcom_galvorio_appmarket_component_buoycircle_impl_update_ui_dialog_AbstractDialog_;
#pragma warning disable 0169
		static Delegate GetOnDoWork_Lcom_galvorio_appmarket_component_buoycircle_impl_update_ui_dialog_AbstractDialog_Handler ()
		{
			if (cb_onDoWork_Lcom_galvorio_appmarket_component_buoycircle_impl_update_ui_dialog_AbstractDialog_ == null)
				cb_onDoWork_Lcom_galvorio_appmarket_component_buoycircle_impl_update_ui_dialog_AbstractDialog_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDoWork_Lcom_galvorio_appmarket_component_buoycircle_impl_update_ui_dialog_AbstractDialog_);
			return cb_onDoWork_Lcom_galvorio_appmarket_component_buoycircle_impl_update_ui_dialog_AbstractDialog_;
		}

		/// <summary>
		/// Forwards work requests from a Java dialog in the same way as OnCancel, changing only
		/// which managed method receives the dialog.
		/// </summary>
		static void n_OnDoWork_Lcom_galvorio_appmarket_component_buoycircle_impl_update_ui_dialog_AbstractDialog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_abstractDialog)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.AbstractDialog abstractDialog = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.AbstractDialog> (native_abstractDialog, JniHandleOwnership.DoNotTransfer);
			__this.OnDoWork (abstractDialog);
		}
#pragma warning restore 0169

		[Register ("onDoWork", "(Lcom/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/AbstractDialog;)V", "GetOnDoWork_Lcom_galvorio_appmarket_component_buoycircle_impl_update_ui_dialog_AbstractDialog_Handler")]
		public virtual unsafe void OnDoWork (global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.AbstractDialog abstractDialog)
		{
			const string __id = "onDoWork.(Lcom/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/AbstractDialog;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((abstractDialog == null) ? IntPtr.Zero : abstractDialog.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_onKeyUp_ILandroid_view_KeyEvent_;
#pragma warning disable 0169
		static Delegate GetOnKeyUp_ILandroid_view_KeyEvent_Handler ()
		{
			if (cb_onKeyUp_ILandroid_view_KeyEvent_ == null)
				cb_onKeyUp_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnKeyUp_ILandroid_view_KeyEvent_);
			return cb_onKeyUp_ILandroid_view_KeyEvent_;
		}

		/// <summary>
		/// The key code arrives as a plain int, and the KeyEvent is wrapped without taking over
		/// Java's argument reference.
		/// </summary>
		static void n_OnKeyUp_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, int keyCode, IntPtr native_e)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.KeyEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnKeyUp (keyCode, e);
		}
#pragma warning restore 0169

		[Register ("onKeyUp", "(ILandroid/view/KeyEvent;)V", "GetOnKeyUp_ILandroid_view_KeyEvent_Handler")]
		public virtual unsafe void OnKeyUp (int keyCode, global::Android.Views.KeyEvent e)
		{
			const string __id = "onKeyUp.(ILandroid/view/KeyEvent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (keyCode);
			// A null KeyEvent is passed as a zero handle. The keyCode is still sent, so Java
			// receives (keyCode, null).
			__args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_startNextWizard_Z;
#pragma warning disable 0169
		static Delegate GetStartNextWizard_ZHandler ()
		{
			if (cb_startNextWizard_Z == null)
				cb_startNextWizard_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool>) n_StartNextWizard_Z);
			return cb_startNextWizard_Z;
		}

		/// <summary>
		/// The bool from Java goes straight to StartNextWizard, and the managed result is returned
		/// to Java as its boolean return value.
		/// </summary>
		static bool n_StartNextWizard_Z (IntPtr jnienv, IntPtr native__this, bool needConfirm)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartNextWizard (needConfirm);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns whatever the Java method returns, unchanged. needConfirm is passed through as a
		/// JNI boolean.
		/// </summary>
		[Register ("startNextWizard", "(Z)Z", "GetStartNextWizard_ZHandler")]
		protected virtual unsafe bool StartNextWizard (bool needConfirm)
		{
			const string __id = "startNextWizard.(Z)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (needConfirm);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		static Delegate cb_onBridgeActivityResult_IILandroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnBridgeActivityResult_IILandroid_content_Intent_Handler ()
		{
			if (cb_onBridgeActivityResult_IILandroid_content_Intent_ == null)
				cb_onBridgeActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool>) n_OnBridgeActivityResult_IILandroid_content_Intent_);
			return cb_onBridgeActivityResult_IILandroid_content_Intent_;
		}

		/// <summary>
		/// Converts the Intent without ownership and returns the override's bool to Java. A null
		/// Intent from Java reaches the override as null.
		/// </summary>
		static bool n_OnBridgeActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnBridgeActivityResult (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Has no Java-calling body, so every concrete managed subclass must implement it, and Java
		/// calls reach that implementation through the callback above.
		/// </summary>
		[Register ("onBridgeActivityResult", "(IILandroid/content/Intent;)Z", "GetOnBridgeActivityResult_IILandroid_content_Intent_Handler")]
		public abstract bool OnBridgeActivityResult (int p0, int p1, global::Android.Content.Intent p2);

		static Delegate cb_getRequestCode;
#pragma warning disable 0169
		static Delegate GetGetRequestCodeHandler ()
		{
			if (cb_getRequestCode == null)
				cb_getRequestCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRequestCode);
			return cb_getRequestCode;
		}

		/// <summary>
		/// Java reads the request code through this callback, which returns the managed subclass's
		/// RequestCode value unchanged.
		/// </summary>
		static int n_GetRequestCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RequestCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract with only a getter. A managed subclass supplies the value, and Java code asking
		/// for getRequestCode receives that same number.
		/// </summary>
		public abstract int RequestCode {
			[Register ("getRequestCode", "()I", "GetGetRequestCodeHandler")] get;
		}
	}
}
