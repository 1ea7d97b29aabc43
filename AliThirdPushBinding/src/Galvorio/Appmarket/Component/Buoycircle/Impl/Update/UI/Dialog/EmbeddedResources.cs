/*
 * Exposes a family of Java update-dialog classes to managed code over JNI, in both directions. For
 * each bound Java method there is a cached static delegate, a getter that builds that delegate on
 * first use, a static n_ callback that Java enters with raw handles, and the managed member that
 * calls into Java by method name and signature through the class's shared _members table.
 * Java-to-managed callbacks first resolve the managed peer from the native this handle and then
 * call the virtual member, so managed overrides run. Three public dialogs derive from
 * AbstractDialog, and two sealed classes offer only construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog
{
	/// <java-name>
	/// com/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/AbstractDialog
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/AbstractDialog", DoNotGenerateAcw=true)]
	public abstract class AbstractDialog : global::Java.Lang.Object {

		/// <summary>
		/// Holds the Java-callable delegate for n_GetActivity; it stays null until
		/// GetGetActivityHandler first runs and is reused after that.
		/// </summary>
		static Delegate cb_getActivity;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Activity names this getter, so the runtime calls it when it
		/// connects a managed override of getActivity to Java. CreateDelegate wraps n_GetActivity
		/// so that managed exceptions go through the runtime's JNI exception handling.
		/// </summary>
		static Delegate GetGetActivityHandler ()
		{
			if (cb_getActivity == null)
				cb_getActivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActivity);
			return cb_getActivity;
		}

		/// <summary>
		/// Java enters here when getActivity reaches a managed override. GetObject finds or creates
		/// the peer for native__this with DoNotTransfer, because the Java caller still owns that
		/// reference. The virtual Activity property is then read, and ToLocalJniHandle turns the
		/// managed result into a new local reference that becomes Java's return value.
		/// </summary>
		static IntPtr n_GetActivity (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.AbstractDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Activity);
		}

		protected virtual unsafe global::Android.App.Activity Activity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.dialog']/class[@name='AbstractDialog']/method[@name='getActivity' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getActivity", "()Landroid/app/Activity;", "GetGetActivityHandler")]
			get {
				const string __id = "getActivity.()Landroid/app/Activity;";
				// The id has the form "name.signature", and _members uses it to look up and cache
				// the method ID. When this is a managed subclass, the call goes non-virtually to
				// AbstractDialog's Java method, so an override that calls base.Activity does not
				// loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to GetObject. GetObject
				// wraps it in an Activity peer, or reuses an existing one, so no JNI reference is
				// left behind for the caller.
				return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for n_GetDialogThemeId. It is filled lazily in the same way as
		/// cb_getActivity.
		/// </summary>
		static Delegate cb_getDialogThemeId;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this getter by the name given in DialogThemeId's Register attribute.
		/// </summary>
		static Delegate GetGetDialogThemeIdHandler ()
		{
			if (cb_getDialogThemeId == null)
				cb_getDialogThemeId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDialogThemeId);
			return cb_getDialogThemeId;
		}

		/// <summary>
		/// Unlike n_GetActivity, the result is a primitive int, so it goes straight back to Java
		/// with no reference conversion.
		/// </summary>
		static int n_GetDialogThemeId (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.AbstractDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DialogThemeId;
		}

		protected virtual unsafe int DialogThemeId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.dialog']/class[@name='AbstractDialog']/method[@name='getDialogThemeId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDialogThemeId", "()I", "GetGetDialogThemeIdHandler")]
			get {
				const string __id = "getDialogThemeId.()I";
				// The Java int comes back as a C# int. No peer wrapping or reference cleanup is
				// needed.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate cache for n_Cancel. It is null until GetCancelHandler first builds it.
		/// </summary>
		static Delegate cb_cancel;
#pragma warning disable 0169
		/// <summary>
		/// The runtime uses this getter when Cancel has a managed override that Java must be able
		/// to reach.
		/// </summary>
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Resolves the peer without taking ownership of native__this, then calls the virtual
		/// Cancel so that any managed override runs.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.AbstractDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Cancel ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.dialog']/class[@name='AbstractDialog']/method[@name='cancel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler")]
		public virtual unsafe void Cancel ()
		{
			const string __id = "cancel.()V";
			// A null argument pointer is enough here because cancel takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for n_Dismiss, filled on the first call to GetDismissHandler.
		/// </summary>
		static Delegate cb_dismiss;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Dismiss names this getter. It is only needed when a subclass
		/// overrides Dismiss.
		/// </summary>
		static Delegate GetDismissHandler ()
		{
			if (cb_dismiss == null)
				cb_dismiss = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dismiss);
			return cb_dismiss;
		}

		/// <summary>
		/// Java calls this to dispatch dismiss to the managed peer's virtual Dismiss.
		/// </summary>
		static void n_Dismiss (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.AbstractDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Dismiss ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.dialog']/class[@name='AbstractDialog']/method[@name='dismiss' and count(parameter)=0]"
		[global::Android.Runtime.Register ("dismiss", "()V", "GetDismissHandler")]
		public virtual unsafe void Dismiss ()
		{
			const string __id = "dismiss.()V";
			// Calls Java dismiss with no arguments. Subclass and non-subclass cases are handled by
			// the virtual or non-virtual choice described at ThresholdClass.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for n_FireCancel, filled lazily by GetFireCancelHandler.
		/// </summary>
		static Delegate cb_fireCancel;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this getter only to register a managed override of the protected
		/// FireCancel method.
		/// </summary>
		static Delegate GetFireCancelHandler ()
		{
			if (cb_fireCancel == null)
				cb_fireCancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FireCancel);
			return cb_fireCancel;
		}

		/// <summary>
		/// Lets Java code in the dialog trigger fireCancel on a managed subclass's override, not
		/// only on the Java method.
		/// </summary>
		static void n_FireCancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.AbstractDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FireCancel ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.dialog']/class[@name='AbstractDialog']/method[@name='fireCancel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("fireCancel", "()V", "GetFireCancelHandler")]
		protected virtual unsafe void FireCancel ()
		{
			const string __id = "fireCancel.()V";
			// FireCancel is protected, so only subclasses reach this Java call. It takes no
			// arguments, so none are marshalled.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for n_FireDoWork, built on first request.
		/// </summary>
		static Delegate cb_fireDoWork;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on FireDoWork names this getter as the connector.
		/// </summary>
		static Delegate GetFireDoWorkHandler ()
		{
			if (cb_fireDoWork == null)
				cb_fireDoWork = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FireDoWork);
			return cb_fireDoWork;
		}

		/// <summary>
		/// Java enters here when fireDoWork is dispatched to a managed peer. The peer lookup leaves
		/// ownership of native__this with the caller.
		/// </summary>
		static void n_FireDoWork (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.AbstractDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FireDoWork ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.dialog']/class[@name='AbstractDialog']/method[@name='fireDoWork' and count(parameter)=0]"
		[global::Android.Runtime.Register ("fireDoWork", "()V", "GetFireDoWorkHandler")]
		protected virtual unsafe void FireDoWork ()
		{
			const string __id = "fireDoWork.()V";
			// Protected, like FireCancel. Subclasses call it to reach the Java fireDoWork body.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// AbstractDialog's delegate cache for n_OnCreateDialog. Each concrete subclass declares
		/// its own field and getter with the same names, and those hide these.
		/// </summary>
		static Delegate cb_onCreateDialog;
#pragma warning disable 0169
		/// <summary>
		/// The abstract OnCreateDialog declaration names this getter in its Register attribute. A
		/// managed subclass that implements the method gets connected through it.
		/// </summary>
		static Delegate GetOnCreateDialogHandler ()
		{
			if (cb_onCreateDialog == null)
				cb_onCreateDialog = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OnCreateDialog);
			return cb_onCreateDialog;
		}

		/// <summary>
		/// Calls whichever OnCreateDialog the resolved peer has. That is a managed subclass's
		/// implementation, or AbstractDialogInvoker's call back into Java when no managed subclass
		/// exists. The returned AlertDialog goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_OnCreateDialog (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.AbstractDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnCreateDialog ());
		}

		/// <summary>
		/// The method has no managed body, so the Register attribute is what maps a subclass's
		/// implementation onto Java's onCreateDialog.
		/// </summary>
		[global::Android.Runtime.Register ("onCreateDialog", "()Landroid/app/AlertDialog;", "GetOnCreateDialogHandler")]
		protected abstract global::Android.App.AlertDialog OnCreateDialog ();

		/// <summary>
		/// Delegate cache for n_Show_..., the single-argument show callback.
		/// </summary>
		static Delegate cb_show_Lcom_galvorio_appmarket_component_buoycircle_impl_update_ui_mydelegate_AbsUpdateDelegate_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Action delegate that takes the JNI environment, this, and the argument
		/// handle, and caches it for later registrations.
		/// </summary>
		static Delegate GetShow_Lcom_galvorio_appmarket_component_buoycircle_impl_update_ui_mydelegate_AbsUpdateDelegate_Handler ()
		{
			if (cb_show_Lcom_galvorio_appmarket_component_buoycircle_impl_update_ui_mydelegate_AbsUpdateDelegate_ == null)
				cb_show_Lcom_galvorio_appmarket_component_buoycircle_impl_update_ui_mydelegate_AbsUpdateDelegate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Show_Lcom_galvorio_appmarket_component_buoycircle_impl_update_ui_mydelegate_AbsUpdateDelegate_);
			return cb_show_Lcom_galvorio_appmarket_component_buoycircle_impl_update_ui_mydelegate_AbsUpdateDelegate_;
		}

		/// <summary>
		/// Both handles arrive from Java. Each one is converted to its managed peer before the
		/// virtual Show is called.
		/// </summary>
		static void n_Show_Lcom_galvorio_appmarket_component_buoycircle_impl_update_ui_mydelegate_AbsUpdateDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_updateWizard)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.AbstractDialog __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.AbstractDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is resolved with DoNotTransfer because the reference belongs to the
			// Java caller and must not be released here.
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate updateWizard = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate> (native_updateWizard, JniHandleOwnership.DoNotTransfer);
			__this.Show (updateWizard);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.dialog']/class[@name='AbstractDialog']/method[@name='show' and count(parameter)=1 and parameter[1][@type='com.galvorio.appmarket.component.buoycircle.impl.update.ui.mydelegate.AbsUpdateDelegate']]"
		[global::Android.Runtime.Register ("show", "(Lcom/galvorio/appmarket/component/buoycircle/impl/update/ui/mydelegate/AbsUpdateDelegate;)V", "GetShow_Lcom_galvorio_appmarket_component_buoycircle_impl_update_ui_mydelegate_AbsUpdateDelegate_Handler")]
		public virtual unsafe void Show (global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate updateWizard)
		{
			const string __id = "show.(Lcom/galvorio/appmarket/component/buoycircle/impl/update/ui/mydelegate/AbsUpdateDelegate;)V";
			// Room for the one argument is taken on the stack. It is only needed for the duration
			// of this call, which is why the method is unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null updateWizard becomes IntPtr.Zero, which is null on the Java side. Otherwise
			// the cast to Java.Lang.Object exposes the peer's Handle.
			__args [0] = new JniArgumentValue ((updateWizard == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updateWizard).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.dialog']/class[@name='AbstractDialog']/constructor[@name='AbstractDialog' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AbstractDialog ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// "()V" selects the Java constructor that takes no arguments.
			const string __id = "()V";

			// Handle is already non-zero when the runtime is activating this peer for a Java
			// object that exists. Returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type matters. AbstractDialog is abstract, so this runs only
				// from a subclass, and StartCreateInstance creates the Java type that corresponds
				// to that subclass.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The peer takes ownership of the new local reference. Its handle is set before
				// the Java constructor runs, so callbacks made during construction can find this
				// object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that was just created, which completes
				// the two-step creation.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Hides Java.Lang.Object's class_ref and returns the JNI class reference that _members
		/// holds for AbstractDialog.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// A per-class table of the Java class reference and cached method IDs. Every member call
		/// in this class goes through it. Subclasses declare their own with new, so their lookups
		/// use their own Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/AbstractDialog", typeof (AbstractDialog));
		/// <summary>
		/// Gives the runtime this class's member table, so shared base-class logic resolves methods
		/// against the right Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class used for non-virtual calls. When a managed subclass calls a member
		/// declared here, the call is bound to this class's implementation rather than dispatched
		/// through the override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type compared against the instance's runtime type. Only an exact match lets
		/// a call use ordinary virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. The transfer value says
		/// whether the new peer takes ownership of javaReference.
		/// </summary>
		protected AbstractDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}

	/// <summary>
	/// Registered under the same Java name, so a Java object whose class has no managed peer type
	/// can still appear as an AbstractDialog. AbstractDialog itself cannot be instantiated.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/AbstractDialog", DoNotGenerateAcw=true)]
	internal class AbstractDialogInvoker : AbstractDialog {

		/// <summary>
		/// The only way to create an invoker is from an existing handle, because it never creates a
		/// Java object of its own.
		/// </summary>
		public AbstractDialogInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.dialog']/class[@name='AbstractDialog']/method[@name='onCreateDialog' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCreateDialog", "()Landroid/app/AlertDialog;", "GetOnCreateDialogHandler")]
		protected override unsafe global::Android.App.AlertDialog OnCreateDialog ()
		{
			const string __id = "onCreateDialog.()Landroid/app/AlertDialog;";
			// Always dispatched virtually. Java's onCreateDialog has no body in the abstract
			// class, so a non-virtual call would have nothing to run.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.App.AlertDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Uses typeof(AbstractDialogInvoker), so ManagedPeerType matches the invoker and calls on
		/// it take the plain virtual path.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/AbstractDialog", typeof (AbstractDialogInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass is inherited unchanged because the invoker maps to the same Java class as
		/// its base.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}


	/// <java-name>
	/// com/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/CheckUpdateDialog
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/CheckUpdateDialog", DoNotGenerateAcw=true)]
	public class CheckUpdateDialog : global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.AbstractDialog {

		/// <summary>
		/// CheckUpdateDialog's own cache for n_OnCreateDialog. It hides the base field so this
		/// class's override is registered separately.
		/// </summary>
		static Delegate cb_onCreateDialog;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from this class's Register attribute on OnCreateDialog, not from the base
		/// class's attribute.
		/// </summary>
		static Delegate GetOnCreateDialogHandler ()
		{
			if (cb_onCreateDialog == null)
				cb_onCreateDialog = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OnCreateDialog);
			return cb_onCreateDialog;
		}

		/// <summary>
		/// Resolves the peer as a CheckUpdateDialog and calls its OnCreateDialog, which may be a
		/// further managed override.
		/// </summary>
		static IntPtr n_OnCreateDialog (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.CheckUpdateDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnCreateDialog ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.dialog']/class[@name='CheckUpdateDialog']/method[@name='onCreateDialog' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCreateDialog", "()Landroid/app/AlertDialog;", "GetOnCreateDialogHandler")]
		protected override unsafe global::Android.App.AlertDialog OnCreateDialog ()
		{
			const string __id = "onCreateDialog.()Landroid/app/AlertDialog;";
			// Unlike the invoker, this call is virtual or non-virtual by the threshold rule. The
			// Java class CheckUpdateDialog has a concrete onCreateDialog that a managed override
			// can reach through base.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.App.AlertDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.dialog']/class[@name='CheckUpdateDialog']/constructor[@name='CheckUpdateDialog' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CheckUpdateDialog ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips Java creation when the runtime is wrapping an existing CheckUpdateDialog
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java type for the actual runtime type: CheckUpdateDialog itself or a
				// managed subclass of it.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hides AbstractDialog._members with new, so members bound on this class resolve against
		/// the Java CheckUpdateDialog class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/CheckUpdateDialog", typeof (CheckUpdateDialog));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Non-virtual calls from a managed subclass bind to CheckUpdateDialog's Java methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected because CheckUpdateDialog is not sealed, so subclasses can forward the
		/// runtime's wrap-an-existing-object constructor.
		/// </summary>
		protected CheckUpdateDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}

	/// <java-name>
	/// com/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/ConfirmUpdateDialog
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/ConfirmUpdateDialog", DoNotGenerateAcw=true)]
	public sealed class ConfirmUpdateDialog : global::Java.Lang.Object {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.dialog']/class[@name='ConfirmUpdateDialog']/constructor[@name='ConfirmUpdateDialog' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ConfirmUpdateDialog ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// ConfirmUpdateDialog binds only the no-argument Java constructor. It exposes no other
			// Java members.
			const string __id = "()V";

			// An existing handle means the runtime is activating a wrapper, so no new Java object
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The class is sealed, so GetType() is always ConfirmUpdateDialog here.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Declared without new, since its base Java.Lang.Object has no _members field of its own
		/// for it to hide.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/ConfirmUpdateDialog", typeof (ConfirmUpdateDialog));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal rather than protected, because a sealed class has no subclasses that would need
		/// it.
		/// </summary>
		internal ConfirmUpdateDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}

	/// <java-name>
	/// com/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/DownloadProgressDialog
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/DownloadProgressDialog", DoNotGenerateAcw=true)]
	public class DownloadProgressDialog : global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.AbstractDialog {

		/// <summary>
		/// Delegate cache for n_IntProgress_I, the int-argument progress callback.
		/// </summary>
		static Delegate cb_intProgress_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds an Action over the environment, this, and one int, and caches it for registration
		/// of a managed IntProgress override.
		/// </summary>
		static Delegate GetIntProgress_IHandler ()
		{
			if (cb_intProgress_I == null)
				cb_intProgress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_IntProgress_I);
			return cb_intProgress_I;
		}

		/// <summary>
		/// The int progress value arrives from Java by value and is passed on unchanged.
		/// </summary>
		static void n_IntProgress_I (IntPtr jnienv, IntPtr native__this, int progress)
		{
			global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.DownloadProgressDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IntProgress (progress);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.dialog']/class[@name='DownloadProgressDialog']/method[@name='intProgress' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("intProgress", "(I)V", "GetIntProgress_IHandler")]
		public virtual unsafe void IntProgress (int progress)
		{
			const string __id = "intProgress.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A primitive argument carries no JNI reference, so nothing has to be freed
			// afterwards, unlike IntAppName.
			__args [0] = new JniArgumentValue (progress);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// DownloadProgressDialog's own onCreateDialog cache. It hides AbstractDialog's so
		/// overrides on this type register separately.
		/// </summary>
		static Delegate cb_onCreateDialog;
#pragma warning disable 0169
		static Delegate GetOnCreateDialogHandler ()
		{
			if (cb_onCreateDialog == null)
				cb_onCreateDialog = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OnCreateDialog);
			return cb_onCreateDialog;
		}

		static IntPtr n_OnCreateDialog (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the dialog built by the peer's OnCreateDialog to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.DownloadProgressDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnCreateDialog ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.dialog']/class[@name='DownloadProgressDialog']/method[@name='onCreateDialog' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCreateDialog", "()Landroid/app/AlertDialog;", "GetOnCreateDialogHandler")]
		protected override unsafe global::Android.App.AlertDialog OnCreateDialog ()
		{
			const string __id = "onCreateDialog.()Landroid/app/AlertDialog;";
			// Calls the Java DownloadProgressDialog onCreateDialog, which is concrete here, so
			// base calls from a managed override can reach it.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.App.AlertDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for n_SetDownloading_I. It is separate from the IntProgress cache even
		/// though both take a single int.
		/// </summary>
		static Delegate cb_setDownloading_I;
#pragma warning disable 0169
		static Delegate GetSetDownloading_IHandler ()
		{
			if (cb_setDownloading_I == null)
				cb_setDownloading_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDownloading_I);
			return cb_setDownloading_I;
		}

		/// <summary>
		/// Dispatches Java's setDownloading to the managed peer's virtual SetDownloading.
		/// </summary>
		static void n_SetDownloading_I (IntPtr jnienv, IntPtr native__this, int progress)
		{
			global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.DownloadProgressDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetDownloading (progress);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.dialog']/class[@name='DownloadProgressDialog']/method[@name='setDownloading' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setDownloading", "(I)V", "GetSetDownloading_IHandler")]
		public virtual unsafe void SetDownloading (int progress)
		{
			const string __id = "setDownloading.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The same single-int argument layout as IntProgress, but sent to the Java method
			// setDownloading.
			__args [0] = new JniArgumentValue (progress);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.dialog']/class[@name='DownloadProgressDialog']/constructor[@name='DownloadProgressDialog' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DownloadProgressDialog ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creating a Java object when the runtime is wrapping one that already exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java type that matches DownloadProgressDialog or a managed subclass
				// of it.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This class's member table. Both int-argument methods and onCreateDialog resolve against
		/// the Java DownloadProgressDialog class through it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/DownloadProgressDialog", typeof (DownloadProgressDialog));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class that non-virtual base calls from managed subclasses bind to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DownloadProgressDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}

	/// <java-name>
	/// com/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/InstallConfirmDialog
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/InstallConfirmDialog", DoNotGenerateAcw=true)]
	public class InstallConfirmDialog : global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.AbstractDialog {

		/// <summary>
		/// Delegate cache for n_IntAppName_Ljava_lang_String_, the string-argument callback.
		/// </summary>
		static Delegate cb_intAppName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connects a managed IntAppName override to Java through the delegate built here on first
		/// use.
		/// </summary>
		static Delegate GetIntAppName_Ljava_lang_String_Handler ()
		{
			if (cb_intAppName_Ljava_lang_String_ == null)
				cb_intAppName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_IntAppName_Ljava_lang_String_);
			return cb_intAppName_Ljava_lang_String_;
		}

		static void n_IntAppName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.InstallConfirmDialog __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.InstallConfirmDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string's characters into a managed string. DoNotTransfer leaves the
			// caller's reference untouched.
			string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.IntAppName (text);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.dialog']/class[@name='InstallConfirmDialog']/method[@name='intAppName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("intAppName", "(Ljava/lang/String;)V", "GetIntAppName_Ljava_lang_String_Handler")]
		public virtual unsafe void IntAppName (string text)
		{
			// Creates a Java string from text as a local reference, which has to be released
			// explicitly.
			IntPtr native_text = JNIEnv.NewString (text);
			const string __id = "intAppName.(Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_text);
				// If the Java method throws, the finally block still runs before the exception
				// propagates.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the local reference on every path, so repeated calls do not fill the
				// thread's local reference table.
				JNIEnv.DeleteLocalRef (native_text);
			}

		}

		/// <summary>
		/// InstallConfirmDialog's own cache for its onCreateDialog callback.
		/// </summary>
		static Delegate cb_onCreateDialog;
#pragma warning disable 0169
		static Delegate GetOnCreateDialogHandler ()
		{
			if (cb_onCreateDialog == null)
				cb_onCreateDialog = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OnCreateDialog);
			return cb_onCreateDialog;
		}

		static IntPtr n_OnCreateDialog (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the peer as an InstallConfirmDialog and hands its OnCreateDialog result
			// back to Java.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Dialog.InstallConfirmDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnCreateDialog ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.dialog']/class[@name='InstallConfirmDialog']/method[@name='onCreateDialog' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCreateDialog", "()Landroid/app/AlertDialog;", "GetOnCreateDialogHandler")]
		protected override unsafe global::Android.App.AlertDialog OnCreateDialog ()
		{
			const string __id = "onCreateDialog.()Landroid/app/AlertDialog;";
			// Calls the concrete Java onCreateDialog of InstallConfirmDialog and wraps the
			// AlertDialog it returns.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.App.AlertDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.dialog']/class[@name='InstallConfirmDialog']/constructor[@name='InstallConfirmDialog' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InstallConfirmDialog ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// An existing handle means activation for a Java object already in place, so nothing
			// more is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates a Java object for this class or for the managed subclass that is running
				// the constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hides the base table so that intAppName and onCreateDialog are looked up on the Java
		/// InstallConfirmDialog class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/InstallConfirmDialog", typeof (InstallConfirmDialog));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so that subclasses can forward handle wrapping to this class.
		/// </summary>
		protected InstallConfirmDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}

	/// <java-name>
	/// com/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/PromptDialogs
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/PromptDialogs", DoNotGenerateAcw=true)]
	public sealed class PromptDialogs : global::Java.Lang.Object {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.dialog']/class[@name='PromptDialogs']/constructor[@name='PromptDialogs' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PromptDialogs ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// PromptDialogs binds only the no-argument Java constructor and exposes no methods.
			const string __id = "()V";

			// Returns early when the runtime already attached a Java object to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The class is sealed, so the Java object created is always a PromptDialogs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Holds PromptDialogs' Java class reference. It is used here only for construction and for
		/// the threshold members.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/dialog/PromptDialogs", typeof (PromptDialogs));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, like ConfirmUpdateDialog's, because a sealed class has no subclasses that
		/// would need it.
		/// </summary>
		internal PromptDialogs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
