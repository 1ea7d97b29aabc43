/*
 * Wraps the Java class HighlightView, a HighLight implementation built from a View, a shape and
 * two int values, so managed code can create one and read its properties and the rectangle it
 * computes for a target view. Creation and every member call pass through the _members table to
 * the Java object. Each virtual member also has a static n_ callback and a handler getter named in
 * its Register attribute, so Java can reach a managed subclass that overrides the member. Object
 * arguments travel as JNI handles, with null sent as a zero handle, and GC.KeepAlive holds their
 * wrappers until each call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.App.Bririnex.Guide.Model;

namespace Com.App.Bririnex.Guide.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighlightView']"
	[global::Android.Runtime.Register ("com/app/bririnex/guide/model/HighlightView", DoNotGenerateAcw=true)]
	public class HighlightView : global::Java.Lang.Object, global::Com.App.Bririnex.Guide.Model.IHighLight {
		/// <summary>
		/// Unlike IHighLightInvoker, lookups here use the registered class itself, so class_ref and
		/// ThresholdClass share this one handle.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/app/bririnex/guide/model/HighlightView", typeof (HighlightView));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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
		/// Wraps an existing Java HighlightView without running its Java constructor; transfer
		/// decides whether this wrapper releases the reference.
		/// </summary>
		protected HighlightView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighlightView']/constructor[@name='HighlightView' and count(parameter)=4]"
		[Register (".ctor", "(Landroid/view/View;Lcom/app/bririnex/guide/model/HighLight$Shape;II)V", "")]
		public unsafe HighlightView (global::Android.Views.View mHole, global::Com.App.Bririnex.Guide.Model.HighLightShape shape, int round, int padding) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor descriptor for a View, a HighLight$Shape and two ints, returning
			// void; it must match the Java constructor exactly.
			const string __id = "(Landroid/view/View;Lcom/app/bririnex/guide/model/HighLight$Shape;II)V";

			// A nonzero handle here means a Java object is already bound to this instance, so the
			// Java constructor is not run a second time.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// A null mHole or shape is sent as a zero handle, which Java sees as null; round and
			// padding go by value.
			__args [0] = new JniArgumentValue ((mHole == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mHole).Handle);
			__args [1] = new JniArgumentValue ((shape == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shape).Handle);
			__args [2] = new JniArgumentValue (round);
			__args [3] = new JniArgumentValue (padding);
			// Passing the runtime type lets StartCreateInstance use a managed subclass's Java
			// class when this is not exactly HighlightView; it returns the new object's local
			// reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle is bound before FinishCreateInstance, so this wrapper already owns the
			// Java object while the Java constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the argument wrappers reachable until both JNI calls have returned, so a
			// collection cannot release the handles they supplied mid-call.
			GC.KeepAlive (mHole);
			GC.KeepAlive (shape);
		}

		static Delegate cb_getOptions;
#pragma warning disable 0169
		/// <summary>
		/// Handler getters named in Register attributes are what the runtime asks for when it links
		/// a Java method to a managed override; the delegate is built once and then reused.
		/// </summary>
		static Delegate GetGetOptionsHandler ()
		{
			if (cb_getOptions == null)
				cb_getOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOptions);
			return cb_getOptions;
		}
		static IntPtr n_GetOptions (IntPtr jnienv, IntPtr native__this)
		{
			// Reads Options through the managed property, so a subclass override runs; the result
			// goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighlightView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Options);
		}
#pragma warning restore 0169

		static Delegate cb_setOptions_Lcom_app_bririnex_guide_model_HighlightOptions_;
#pragma warning disable 0169
		static Delegate GetSetOptions_Lcom_app_bririnex_guide_model_HighlightOptions_Handler ()
		{
			if (cb_setOptions_Lcom_app_bririnex_guide_model_HighlightOptions_ == null)
				cb_setOptions_Lcom_app_bririnex_guide_model_HighlightOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOptions_Lcom_app_bririnex_guide_model_HighlightOptions_);
			return cb_setOptions_Lcom_app_bririnex_guide_model_HighlightOptions_;
		}
		static void n_SetOptions_Lcom_app_bririnex_guide_model_HighlightOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
		{
			Com.App.Bririnex.Guide.Model.HighlightView __this = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighlightView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both handles are borrowed from the Java caller, hence DoNotTransfer; a null options
			// handle becomes a null value.
			Com.App.Bririnex.Guide.Model.HighlightOptions options = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighlightOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property reaches any managed override of the setter.
			__this.Options = options;
		}
#pragma warning restore 0169

		// This can't be an override because it is exposed as a C# property.
		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighlightView']/method[@name='getOptions' and count(parameter)=0]"
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.HighlightOptions Options {
			[Register ("getOptions", "()Lcom/app/bririnex/guide/model/HighlightOptions;", "GetGetOptionsHandler")]
			get {
				const string __id = "getOptions.()Lcom/app/bririnex/guide/model/HighlightOptions;";

				// Calls getOptions on the Java object, and the local reference it returns is
				// handed to the wrapper on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighlightOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOptions", "(Lcom/app/bririnex/guide/model/HighlightOptions;)V", "GetSetOptions_Lcom_app_bririnex_guide_model_HighlightOptions_Handler")]
			set {
				const string __id = "setOptions.(Lcom/app/bririnex/guide/model/HighlightOptions;)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a zero handle, so setOptions in Java receives null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Holds value until setOptions returns, so its handle stays valid for the whole
				// call.
				GC.KeepAlive (value);
			}
		}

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
			return global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighlightView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Radius;
		}
#pragma warning restore 0169

		// This can't be an override because it is exposed as a C# property.
		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighlightView']/method[@name='getRadius' and count(parameter)=0]"
		public virtual unsafe float Radius {
			[Register ("getRadius", "()F", "GetGetRadiusHandler")]
			get {
				const string __id = "getRadius.()F";

				// A primitive float comes straight back from the Java call and needs no wrapping
				// or reference release.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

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
			return global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighlightView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Round;
		}
#pragma warning restore 0169

		// This can't be an override because it is exposed as a C# property.
		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighlightView']/method[@name='getRound' and count(parameter)=0]"
		public virtual unsafe int Round {
			[Register ("getRound", "()I", "GetGetRoundHandler")]
			get {
				const string __id = "getRound.()I";

				// The int result from getRound likewise needs no reference handling.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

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
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighlightView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Shape);
		}
#pragma warning restore 0169

		// This can't be an override because it is exposed as a C# property.
		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighlightView']/method[@name='getShape' and count(parameter)=0]"
		public virtual unsafe global::Com.App.Bririnex.Guide.Model.HighLightShape Shape {
			[Register ("getShape", "()Lcom/app/bririnex/guide/model/HighLight$Shape;", "GetGetShapeHandler")]
			get {
				const string __id = "getShape.()Lcom/app/bririnex/guide/model/HighLight$Shape;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java enum constant is wrapped as HighLightShape; a null result from Java
				// yields null.
				return global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Model.HighLightShape> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRectF_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetGetRectF_Landroid_view_View_Handler ()
		{
			if (cb_getRectF_Landroid_view_View_ == null)
				cb_getRectF_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRectF_Landroid_view_View_);
			return cb_getRectF_Landroid_view_View_;
		}
		static IntPtr n_GetRectF_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_target)
		{
			Com.App.Bririnex.Guide.Model.HighlightView __this = global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighlightView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The target handle is borrowed; a null View from Java becomes null and reaches
			// GetRectF as is.
			global::Android.Views.View target = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_target, JniHandleOwnership.DoNotTransfer);
			// GetRectF is virtual, so when Java calls getRectF on a managed subclass its override
			// computes the rectangle.
			return JNIEnv.ToLocalJniHandle (__this.GetRectF (target));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighlightView']/method[@name='getRectF' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getRectF", "(Landroid/view/View;)Landroid/graphics/RectF;", "GetGetRectF_Landroid_view_View_Handler")]
		public virtual unsafe global::Android.Graphics.RectF GetRectF (global::Android.Views.View target)
		{
			const string __id = "getRectF.(Landroid/view/View;)Landroid/graphics/RectF;";

			var __args = stackalloc JniArgumentValue [1];
			// A null target is sent to Java as null; what happens then depends on the Java
			// getRectF.
			__args [0] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __result = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// The result is wrapped first, so target stays reachable until both the Java call and
			// the wrapping are complete.
			GC.KeepAlive (target);
			return __result;
		}

	}
}
