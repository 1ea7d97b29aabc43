/*
 * Wraps a concrete Java page-transformer class so C# can create it and call its three page
 * handlers and its scale setter. Each call packs its arguments into JNI values and forwards them
 * through this class's peer-member table to the Java implementation. Every Java-visible method is
 * paired with a cached callback delegate and a static n_ entry point. These let Java reach a
 * managed override when a C# subclass replaces the method. A constructor must attach the Java
 * handle before any method is called, because every forwarding call passes that handle to Java.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using AndroidX.ViewPager.Widget;
using Java.Interop;

namespace CN.Evbevia.Bgabanner.Transformer {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.evbevia.bgabanner.transformer']/class[@name='AlphaPageTransformer']"
	[global::Android.Runtime.Register ("cn/evbevia/bgabanner/transformer/AlphaPageTransformer", DoNotGenerateAcw=true)]
	public class AlphaPageTransformer : global::CN.Evbevia.Bgabanner.Transformer.BGAPageTransformer {
		/// <summary>
		/// Method and constructor lookup table bound to this Java class name and this managed type.
		/// `new` hides the parent's table, so every call in this class resolves against this Java
		/// class rather than the base one.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("cn/evbevia/bgabanner/transformer/AlphaPageTransformer", typeof (AlphaPageTransformer));

		/// <summary>
		/// JNI handle of the Java class itself, read from the lookup table above.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this class's table makes per-instance lookups by the runtime use this class's
		/// methods instead of the parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This and ThresholdType name the class these wrappers were declared for. When the object
		/// is a managed subclass, InvokeVirtualVoidMethod calls this Java class non-virtually, so
		/// an override that calls base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The ownership value
		/// decides whether this wrapper takes over the incoming reference.
		/// </summary>
		protected AlphaPageTransformer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.evbevia.bgabanner.transformer']/class[@name='AlphaPageTransformer']/constructor[@name='AlphaPageTransformer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AlphaPageTransformer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when Java created the object and this constructor only
			// activates its managed peer. In that case a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() lets a C# subclass create its own Java counterpart instead of this
			// class. SetHandle then takes ownership of the returned local reference, and
			// FinishCreateInstance runs the Java constructor with the same signature.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType ());
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.evbevia.bgabanner.transformer']/class[@name='AlphaPageTransformer']/constructor[@name='AlphaPageTransformer' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register (".ctor", "(F)V", "")]
		public unsafe AlphaPageTransformer (float p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(F)V";
			// The single float sits in a stack buffer, so building the arguments needs no heap
			// allocation. The value reaches the Java constructor unchanged.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate, built on the first request and reused for every later Java-to-managed
		/// call of handleInvisiblePage.
		/// </summary>
		static Delegate cb_handleInvisiblePage_Landroid_view_View_F;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute when a C#
		/// subclass overrides the handler. Warning 0169 is silenced because nothing here calls it
		/// directly.
		/// </summary>
		static Delegate GetHandleInvisiblePage_Landroid_view_View_FHandler ()
		{
			if (cb_handleInvisiblePage_Landroid_view_View_F == null)
				cb_handleInvisiblePage_Landroid_view_View_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_HandleInvisiblePage_Landroid_view_View_F);
			return cb_handleInvisiblePage_Landroid_view_View_F;
		}

		static void n_HandleInvisiblePage_Landroid_view_View_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			// Both references belong to the Java caller, hence DoNotTransfer. Calling the virtual
			// method on the resolved wrapper then runs a C# override if one exists.
			global::CN.Evbevia.Bgabanner.Transformer.AlphaPageTransformer __this = global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.AlphaPageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleInvisiblePage (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.evbevia.bgabanner.transformer']/class[@name='AlphaPageTransformer']/method[@name='handleInvisiblePage' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='float']]"
		[Register ("handleInvisiblePage", "(Landroid/view/View;F)V", "GetHandleInvisiblePage_Landroid_view_View_FHandler")]
		public override unsafe void HandleInvisiblePage (global::Android.Views.View p0, float p1)
		{
			// The id joins the Java method name with its JNI signature, and the table uses it to
			// find and cache the method ID.
			const string __id = "handleInvisiblePage.(Landroid/view/View;F)V";
			var __args = stackalloc JniArgumentValue [2];
			// A null view is sent as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the view wrapper reachable until the Java call returns, so its handle cannot
			// be released during the call.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Same lazy caching as the invisible-page delegate, here for handleLeftPage.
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
			// Wraps the Java receiver and view without taking their references, then dispatches to
			// HandleLeftPage.
			global::CN.Evbevia.Bgabanner.Transformer.AlphaPageTransformer __this = global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.AlphaPageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleLeftPage (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.evbevia.bgabanner.transformer']/class[@name='AlphaPageTransformer']/method[@name='handleLeftPage' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='float']]"
		[Register ("handleLeftPage", "(Landroid/view/View;F)V", "GetHandleLeftPage_Landroid_view_View_FHandler")]
		public override unsafe void HandleLeftPage (global::Android.Views.View p0, float p1)
		{
			const string __id = "handleLeftPage.(Landroid/view/View;F)V";
			var __args = stackalloc JniArgumentValue [2];
			// Null view becomes a zero handle, as in the other handlers.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Lazily built delegate for Java-to-managed calls of handleRightPage.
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
			global::CN.Evbevia.Bgabanner.Transformer.AlphaPageTransformer __this = global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.AlphaPageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleRightPage (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.evbevia.bgabanner.transformer']/class[@name='AlphaPageTransformer']/method[@name='handleRightPage' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='float']]"
		[Register ("handleRightPage", "(Landroid/view/View;F)V", "GetHandleRightPage_Landroid_view_View_FHandler")]
		public override unsafe void HandleRightPage (global::Android.Views.View p0, float p1)
		{
			// Same forwarding path as the left and invisible handlers, differing only in the
			// method id.
			const string __id = "handleRightPage.(Landroid/view/View;F)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached delegate for setMinScale, built once on first request.
		/// </summary>
		static Delegate cb_setMinScale_F;
#pragma warning disable 0169
		static Delegate GetSetMinScale_FHandler ()
		{
			if (cb_setMinScale_F == null)
				cb_setMinScale_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMinScale_F);
			return cb_setMinScale_F;
		}

		static void n_SetMinScale_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::CN.Evbevia.Bgabanner.Transformer.AlphaPageTransformer __this = global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.AlphaPageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Only a float arrives from Java, so the receiver is the only object that needs
			// wrapping.
			__this.SetMinScale (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.evbevia.bgabanner.transformer']/class[@name='AlphaPageTransformer']/method[@name='setMinScale' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setMinScale", "(F)V", "GetSetMinScale_FHandler")]
		public virtual unsafe void SetMinScale (float p0)
		{
			// Only a float crosses into Java, so unlike the page handlers there is no wrapper to
			// keep alive after the call.
			const string __id = "setMinScale.(F)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
