/*
 * Lets managed code use any Java object that implements the HighLight interface. The constructor
 * first checks the object against the interface, then pins its actual runtime class with a global
 * reference. Each property or GetRectF call looks up its Java method ID on that class once, caches
 * it in this instance and calls it through JNI. The static n_ callbacks run the other way: they
 * turn a Java call on a managed implementation into a call on its IHighLight members and hand the
 * result back as a new local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.App.Bririnex.Guide.Model;

namespace Com.App.Bririnex.Guide.Model {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.app.bririnex.guide.model']/interface[@name='HighLight']"
	[global::Android.Runtime.Register ("com/app/bririnex/guide/model/HighLight", DoNotGenerateAcw=true)]
	internal class IHighLightInvoker : global::Java.Lang.Object, global::Com.App.Bririnex.Guide.Model.IHighLight {
		/// <summary>
		/// Names the interface, not the concrete class; Validate uses this class handle for its
		/// instance-of check, while method IDs come from class_ref.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/app/bririnex/guide/model/HighLight", typeof (IHighLightInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the other wrappers here, the threshold is the wrapped object's runtime class held
		/// in class_ref, not the interface type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// released in Dispose; it is zero after disposal.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed wrapper for the handle or creates one, typed as IHighLight;
		/// transfer decides who releases the handle.
		/// </summary>
		public static new global::Com.App.Bririnex.Guide.Model.IHighLight GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.IHighLight> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a Java object that does not
		/// implement HighLight fails with an InvalidCastException naming its actual class instead
		/// of becoming a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.app.bririnex.guide.model.HighLight"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting the global reference and then zeroing the field makes a second Dispose call
			// skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IHighLightInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame, so it
			// is promoted to a global reference for the wrapper's lifetime and the local one is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getOptions;
#pragma warning disable 0169
		/// <summary>
		/// The delegate around n_GetOptions is built on the first request and kept in a static
		/// field, so later requests get the same delegate back.
		/// </summary>
		static Delegate GetGetOptionsHandler ()
		{
			if (cb_getOptions == null)
				cb_getOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOptions);
			return cb_getOptions;
		}
		/// <summary>
		/// Java passes a borrowed reference to this, hence DoNotTransfer; the Options result goes
		/// back as a fresh local reference that the Java caller owns.
		/// </summary>
		static IntPtr n_GetOptions (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.IHighLight> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Options);
		}
#pragma warning restore 0169

		IntPtr id_getOptions;
		public unsafe global::Com.App.Bririnex.Guide.Model.HighlightOptions Options {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/interface[@name='HighLight']/method[@name='getOptions' and count(parameter)=0]"
			get {
				// The method ID is resolved on first use against the runtime class and kept per
				// instance, so later reads skip the GetMethodID lookup.
				if (id_getOptions == IntPtr.Zero)
					id_getOptions = JNIEnv.GetMethodID (class_ref, "getOptions", "()Lcom/app/bririnex/guide/model/HighlightOptions;");
				// CallObjectMethod returns a local reference, and TransferLocalRef gives it to the
				// returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighlightOptions> (JNIEnv.CallObjectMethod (Handle, id_getOptions), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getRadius;
		
		static Delegate cb_getRadius;
#pragma warning disable 0169
		static Delegate GetGetRadiusHandler ()
		{
			if (cb_getRadius == null)
				cb_getRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetRadius);
			return cb_getRadius;
		}
		static float n_GetRadius (IntPtr jnienv, IntPtr native__this)
		{
			// Same pattern as n_GetOptions, but a float needs no reference conversion and is
			// returned as is.
			return global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.IHighLight> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Radius;
		}
#pragma warning restore 0169

		public unsafe float Radius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/interface[@name='HighLight']/method[@name='getRadius' and count(parameter)=0]"
			get {
				// The descriptor ()F must match the Java getter exactly; a mismatch makes
				// GetMethodID fail on this first read, not at construction.
				if (id_getRadius == IntPtr.Zero)
					id_getRadius = JNIEnv.GetMethodID (class_ref, "getRadius", "()F");
				return JNIEnv.CallFloatMethod(Handle, id_getRadius);
			}
		}

		IntPtr id_getRound;
		
		static Delegate cb_getRound;
#pragma warning disable 0169
		static Delegate GetGetRoundHandler ()
		{
			if (cb_getRound == null)
				cb_getRound = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRound);
			return cb_getRound;
		}
		static int n_GetRound (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.IHighLight> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Round;
		}
#pragma warning restore 0169

		public unsafe int Round {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/interface[@name='HighLight']/method[@name='getRound' and count(parameter)=0]"
			get {
				if (id_getRound == IntPtr.Zero)
					id_getRound = JNIEnv.GetMethodID (class_ref, "getRound", "()I");
				return JNIEnv.CallIntMethod(Handle, id_getRound);
			}
		}

		IntPtr id_getShape;
		
		static Delegate cb_getShape;
#pragma warning disable 0169
		static Delegate GetGetShapeHandler ()
		{
			if (cb_getShape == null)
				cb_getShape = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShape);
			return cb_getShape;
		}
		static IntPtr n_GetShape (IntPtr jnienv, IntPtr native__this)
		{
			// The shape wrapper is turned back into a new local reference so Java receives its own
			// enum constant object.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.IHighLight> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Shape);
		}
#pragma warning restore 0169

		public unsafe global::Com.App.Bririnex.Guide.Model.HighLightShape Shape {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/interface[@name='HighLight']/method[@name='getShape' and count(parameter)=0]"
			get {
				if (id_getShape == IntPtr.Zero)
					id_getShape = JNIEnv.GetMethodID (class_ref, "getShape", "()Lcom/app/bririnex/guide/model/HighLight$Shape;");
				return global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighLightShape> (JNIEnv.CallObjectMethod (Handle, id_getShape), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getRectF_Landroid_view_View_;
		static Delegate cb_getRectF_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetGetRectF_Landroid_view_View_Handler ()
		{
			if (cb_getRectF_Landroid_view_View_ == null)
				cb_getRectF_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRectF_Landroid_view_View_);
			return cb_getRectF_Landroid_view_View_;
		}

		static IntPtr n_GetRectF_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.App.Bririnex.Guide.Model.IHighLight __this = global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.IHighLight> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both Java references are borrowed from the caller, so neither wrapper takes
			// ownership; a null p0 handle becomes a null View.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetRectF (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/interface[@name='HighLight']/method[@name='getRectF' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		public unsafe global::Android.Graphics.RectF GetRectF (global::Android.Views.View p0)
		{
			// Looked up with the full descriptor, including the View parameter, so only the
			// getRectF overload with that parameter list matches.
			if (id_getRectF_Landroid_view_View_ == IntPtr.Zero)
				id_getRectF_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getRectF", "(Landroid/view/View;)Landroid/graphics/RectF;");
			// Uses the older JValue argument buffer, stack-allocated for the single View argument
			// and valid only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The RectF is returned as a new managed wrapper that owns the local reference from
			// the Java call.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (JNIEnv.CallObjectMethod (Handle, id_getRectF_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
