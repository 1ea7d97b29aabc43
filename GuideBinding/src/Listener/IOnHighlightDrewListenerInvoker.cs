/*
 * Lets managed code call a Java object that implements the highlight-drawn listener, whose one
 * callback receives a Canvas and a RectF. A managed call to OnHighlightDrew passes both arguments
 * as handles and dispatches to the Java implementation. A Java call on a managed implementation
 * goes through the cached delegate from the handler method, which looks up the managed peers of
 * the listener and of both arguments before forwarding. The invoker holds a global reference to
 * the wrapped object's class until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.App.Bririnex.Guide.Listener {

	[global::Android.Runtime.Register ("com/app/bririnex/guide/listener/OnHighlightDrewListener", DoNotGenerateAcw=true)]
	internal partial class IOnHighlightDrewListenerInvoker : global::Java.Lang.Object, IOnHighlightDrewListener {
		/// <summary>
		/// Per-type lookup table for the listener interface's Java methods; the final argument
		/// marks the Java type as an interface.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/app/bririnex/guide/listener/OnHighlightDrewListener", typeof (IOnHighlightDrewListenerInvoker), true);

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Uses the concrete class stored by the constructor, not the interface class behind
			// java_class_ref.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IOnHighlightDrewListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnHighlightDrewListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle that is not an instance of the listener interface throws before the base
			// constructor can bind it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.app.bririnex.guide.listener.OnHighlightDrewListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the owned global class reference once; resetting it to Zero makes repeat
			// disposal a no-op.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnHighlightDrewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Turns the short-lived local class reference into a global one kept in class_ref,
			// then frees the local one.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onHighlightDrew_Landroid_graphics_Canvas_Landroid_graphics_RectF_;
#pragma warning disable 0169
		static Delegate GetOnHighlightDrew_Landroid_graphics_Canvas_Landroid_graphics_RectF_Handler ()
		{
			// Builds the four-pointer delegate on first use and caches it for later registrations.
			if (cb_onHighlightDrew_Landroid_graphics_Canvas_Landroid_graphics_RectF_ == null)
				cb_onHighlightDrew_Landroid_graphics_Canvas_Landroid_graphics_RectF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnHighlightDrew_Landroid_graphics_Canvas_Landroid_graphics_RectF_);
			return cb_onHighlightDrew_Landroid_graphics_Canvas_Landroid_graphics_RectF_;
		}

		static void n_OnHighlightDrew_Landroid_graphics_Canvas_Landroid_graphics_RectF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Listener.IOnHighlightDrewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments are borrowed from the Java caller, so DoNotTransfer leaves their
			// references with Java; the ! only silences nullability warnings and adds no check.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHighlightDrew (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void OnHighlightDrew (global::Android.Graphics.Canvas p0, global::Android.Graphics.RectF p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Null managed arguments become null handles, so the Java implementation receives
			// null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Dispatches by name and signature to the Java class that implements the abstract
			// interface method.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onHighlightDrew.(Landroid/graphics/Canvas;Landroid/graphics/RectF;)V", this, __args);
		}
	}
}
