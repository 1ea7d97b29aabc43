/*
 * Lets managed code call a Java object that implements the layout-inflated listener, whose
 * callback receives the inflated View and a Controller. OnLayoutInflated turns both arguments into
 * handles, with null allowed, and dispatches to the Java implementation. In the other direction,
 * Java calls go through the cached delegate from the handler method into n_OnLayoutInflated…,
 * which resolves the managed peers of the listener, the View and the Controller before forwarding.
 * The only state is the global class reference taken in the constructor and released in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.App.Bririnex.Guide.Listener {

	[global::Android.Runtime.Register ("com/app/bririnex/guide/listener/OnLayoutInflatedListener", DoNotGenerateAcw=true)]
	internal partial class IOnLayoutInflatedListenerInvoker : global::Java.Lang.Object, IOnLayoutInflatedListener {
		/// <summary>
		/// Lookup table shared by all instances for the interface's Java methods; the last argument
		/// flags the Java type as an interface.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/app/bririnex/guide/listener/OnLayoutInflatedListener", typeof (IOnLayoutInflatedListenerInvoker), true);

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's own runtime class, captured at construction.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Owned global reference; it is nonzero from construction until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IOnLayoutInflatedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnLayoutInflatedListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor runs, so a handle of an unrelated type never
			// becomes a listener wrapper and raises InvalidCastException instead.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.app.bririnex.guide.listener.OnLayoutInflatedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the class reference only if one is held, then zeroes it so that a later
			// Dispose cannot free it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnLayoutInflatedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference would be invalid after this JNI frame, so it is copied to a
			// global reference and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onLayoutInflated_Landroid_view_View_Lcom_app_bririnex_guide_core_Controller_;
#pragma warning disable 0169
		static Delegate GetOnLayoutInflated_Landroid_view_View_Lcom_app_bririnex_guide_core_Controller_Handler ()
		{
			// Lazily creates and caches the delegate that Java registration uses.
			if (cb_onLayoutInflated_Landroid_view_View_Lcom_app_bririnex_guide_core_Controller_ == null)
				cb_onLayoutInflated_Landroid_view_View_Lcom_app_bririnex_guide_core_Controller_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnLayoutInflated_Landroid_view_View_Lcom_app_bririnex_guide_core_Controller_);
			return cb_onLayoutInflated_Landroid_view_View_Lcom_app_bririnex_guide_core_Controller_;
		}

		static void n_OnLayoutInflated_Landroid_view_View_Lcom_app_bririnex_guide_core_Controller_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Listener.IOnLayoutInflatedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The Controller handle is wrapped in its managed binding type; DoNotTransfer leaves
			// ownership of the reference with the Java caller.
			var p1 = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Core.Controller> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLayoutInflated (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void OnLayoutInflated (global::Android.Views.View p0, global::Com.App.Bririnex.Guide.Core.Controller p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null View or Controller is passed to Java as a null handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Invokes the abstract Java method by its name-and-signature key, so the implementing
			// class supplies the body.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onLayoutInflated.(Landroid/view/View;Lcom/app/bririnex/guide/core/Controller;)V", this, __args);
		}
	}
}
