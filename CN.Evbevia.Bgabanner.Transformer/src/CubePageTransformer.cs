/*
 * Wraps a concrete Java page-transformer class so C# can create it and call its three page
 * handlers and its rotation setter. Each call is packed into JNI arguments and forwarded through
 * this class's peer-member table to the Java implementation. Every Java-visible method also has a
 * cached callback delegate and a static n_ entry point, through which Java reaches a C# override
 * when a managed subclass replaces that method. A constructor must attach the Java handle first,
 * because each forwarding call passes that handle to Java.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using AndroidX.ViewPager.Widget;
using Java.Interop;

namespace CN.Evbevia.Bgabanner.Transformer {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.evbevia.bgabanner.transformer']/class[@name='CubePageTransformer']"
	[global::Android.Runtime.Register ("cn/evbevia/bgabanner/transformer/CubePageTransformer", DoNotGenerateAcw=true)]
	public class CubePageTransformer : global::CN.Evbevia.Bgabanner.Transformer.BGAPageTransformer {
		/// <summary>
		/// Lookup table bound to this Java class and managed type. `new` hides the base table so
		/// calls here resolve against this class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("cn/evbevia/bgabanner/transformer/CubePageTransformer", typeof (CubePageTransformer));

		/// <summary>
		/// JNI handle of this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Makes per-instance method lookups use this class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType this marks the declaring class. For a managed subclass,
		/// InvokeVirtualVoidMethod then calls this Java class non-virtually, so an override calling
		/// base does not recurse.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object, with ownership of the reference set by the second
		/// argument.
		/// </summary>
		protected CubePageTransformer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.evbevia.bgabanner.transformer']/class[@name='CubePageTransformer']/constructor[@name='CubePageTransformer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CubePageTransformer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when Java built the object first and only the managed peer is being
			// activated.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() lets a C# subclass instantiate its own Java counterpart. The handle is
			// then owned through SetHandle, and FinishCreateInstance runs the Java no-argument
			// constructor.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType ());
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.evbevia.bgabanner.transformer']/class[@name='CubePageTransformer']/constructor[@name='CubePageTransformer' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register (".ctor", "(F)V", "")]
		public unsafe CubePageTransformer (float p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(F)V";
			// Stack-allocated buffer for the single float, passed unchanged to the Java (F)V
			// constructor.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate, created once on the first request for handleInvisiblePage callbacks.
		/// </summary>
		static Delegate cb_handleInvisiblePage_Landroid_view_View_F;
#pragma warning disable 0169
		/// <summary>
		/// Found by the runtime through the name in the Register attribute when a C# subclass
		/// overrides the handler. Warning 0169 is silenced since no code calls it directly.
		/// </summary>
		static Delegate GetHandleInvisiblePage_Landroid_view_View_FHandler ()
		{
			if (cb_handleInvisiblePage_Landroid_view_View_F == null)
				cb_handleInvisiblePage_Landroid_view_View_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_HandleInvisiblePage_Landroid_view_View_F);
			return cb_handleInvisiblePage_Landroid_view_View_F;
		}

		static void n_HandleInvisiblePage_Landroid_view_View_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			// References stay with the Java caller (DoNotTransfer). The virtual call then selects
			// a C# override if present.
			global::CN.Evbevia.Bgabanner.Transformer.CubePageTransformer __this = global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.CubePageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleInvisiblePage (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.evbevia.bgabanner.transformer']/class[@name='CubePageTransformer']/method[@name='handleInvisiblePage' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='float']]"
		[Register ("handleInvisiblePage", "(Landroid/view/View;F)V", "GetHandleInvisiblePage_Landroid_view_View_FHandler")]
		public override unsafe void HandleInvisiblePage (global::Android.Views.View p0, float p1)
		{
			// Method name plus JNI signature, used by the table to locate the Java method.
			const string __id = "handleInvisiblePage.(Landroid/view/View;F)V";
			var __args = stackalloc JniArgumentValue [2];
			// A null view goes to Java as a zero handle.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the view wrapper alive until the Java call has returned.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Lazily built delegate for handleLeftPage callbacks.
		/// </summary>
		static Delegate cb_handleLeftPage_Landroid_view_View_F;
#pragma warning disable 0169
		static Delegate GetHandleLeftPage_Landroid_view_View_FHandler ()
		{
			if (cb_handleLeftPage_Landroid_view_View_F == null)
				cb_handleLeftPage_Landroid_view_View_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_HandleLeftPage_Landroid_view_View_F);
			return cb_handleLeftPage_Landroid_view_View_F;
		}

		static void n_HandleLeftPage_Landroid_view_View_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			// Unwraps the receiver and view before calling HandleLeftPage.
			global::CN.Evbevia.Bgabanner.Transformer.CubePageTransformer __this = global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.CubePageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleLeftPage (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.evbevia.bgabanner.transformer']/class[@name='CubePageTransformer']/method[@name='handleLeftPage' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='float']]"
		[Register ("handleLeftPage", "(Landroid/view/View;F)V", "GetHandleLeftPage_Landroid_view_View_FHandler")]
		public override unsafe void HandleLeftPage (global::Android.Views.View p0, float p1)
		{
			const string __id = "handleLeftPage.(Landroid/view/View;F)V";
			var __args = stackalloc JniArgumentValue [2];
			// Null maps to a zero handle, as in every page handler.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Lazily built delegate for handleRightPage callbacks.
		/// </summary>
		static Delegate cb_handleRightPage_Landroid_view_View_F;
#pragma warning disable 0169
		static Delegate GetHandleRightPage_Landroid_view_View_FHandler ()
		{
			if (cb_handleRightPage_Landroid_view_View_F == null)
				cb_handleRightPage_Landroid_view_View_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_HandleRightPage_Landroid_view_View_F);
			return cb_handleRightPage_Landroid_view_View_F;
		}

		static void n_HandleRightPage_Landroid_view_View_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::CN.Evbevia.Bgabanner.Transformer.CubePageTransformer __this = global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.CubePageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to HandleRightPage on the resolved wrapper.
			__this.HandleRightPage (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.evbevia.bgabanner.transformer']/class[@name='CubePageTransformer']/method[@name='handleRightPage' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='float']]"
		[Register ("handleRightPage", "(Landroid/view/View;F)V", "GetHandleRightPage_Landroid_view_View_FHandler")]
		public override unsafe void HandleRightPage (global::Android.Views.View p0, float p1)
		{
			// Same forwarding path as the other two handlers, differing only in the method id.
			const string __id = "handleRightPage.(Landroid/view/View;F)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached delegate for setMaxRotation, built once on first request.
		/// </summary>
		static Delegate cb_setMaxRotation_F;
#pragma warning disable 0169
		static Delegate GetSetMaxRotation_FHandler ()
		{
			if (cb_setMaxRotation_F == null)
				cb_setMaxRotation_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMaxRotation_F);
			return cb_setMaxRotation_F;
		}

		static void n_SetMaxRotation_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::CN.Evbevia.Bgabanner.Transformer.CubePageTransformer __this = global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.CubePageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only a float comes from Java, so just the receiver needs wrapping.
			__this.SetMaxRotation (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.evbevia.bgabanner.transformer']/class[@name='CubePageTransformer']/method[@name='setMaxRotation' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setMaxRotation", "(F)V", "GetSetMaxRotation_FHandler")]
		public virtual unsafe void SetMaxRotation (float p0)
		{
			// With only a float argument, no object wrapper has to be kept alive across the Java
			// call.
			const string __id = "setMaxRotation.(F)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
