/*
 * Binds the Java class cn/evbevia/bgabanner/transformer/DepthPageTransformer as a
 * BGAPageTransformer subclass, adding a float constructor and SetMinScale to the three page
 * handlers. Managed calls pack their arguments into stack slots and invoke the Java method through
 * _members; Java calls come back through cached delegates that wrap static n_ methods, which
 * rebuild the managed peer and arguments from raw handles. Each Java method has a delegate field,
 * a getter named in its Register attribute, an n_ callback and a public forwarder, and these four
 * must keep the same JNI signature.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace CN.Evbevia.Bgabanner.Transformer {
	[global::Android.Runtime.RegisterAttribute ("cn/evbevia/bgabanner/transformer/DepthPageTransformer", DoNotGenerateAcw=true)]
	public class DepthPageTransformer : global::CN.Evbevia.Bgabanner.Transformer.BGAPageTransformer {
		/// <summary>
		/// One static table for the whole class, resolving the DepthPageTransformer Java class and
		/// caching method IDs; it hides the base class table.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("cn/evbevia/bgabanner/transformer/DepthPageTransformer", typeof (DepthPageTransformer));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected DepthPageTransformer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DepthPageTransformer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java object already exists and this is only its managed peer,
			// so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Builds the Java object through its (F)V constructor, passing p0 straight through without
		/// any check on this side.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(F)V", "")]
		public unsafe DepthPageTransformer (float p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// One slot for the single float parameter of the (F)V signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(F)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// The same arguments go to both steps, because which step runs the Java constructor
			// depends on whether GetType() is this class or a managed subclass; dropping them here
			// would run the constructor without its float.
			_members.InstanceMethods.FinishCreateInstance ("(F)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for handleInvisiblePage calls arriving from Java; it is built on the
		/// first request.
		/// </summary>
		static Delegate cb_handleInvisiblePage_Landroid_view_View_F;
#pragma warning disable 0169
		static Delegate GetHandleInvisiblePage_Landroid_view_View_FHandler ()
		{
			if (cb_handleInvisiblePage_Landroid_view_View_F == null)
				cb_handleInvisiblePage_Landroid_view_View_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_HandleInvisiblePage_Landroid_view_View_F);
			return cb_handleInvisiblePage_Landroid_view_View_F;
		}

		static void n_HandleInvisiblePage_Landroid_view_View_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
#pragma warning restore 0169
			// DoNotTransfer leaves the JNI references with the Java caller while the managed peer
			// is found or made.
			DepthPageTransformer __this = global::Java.Lang.Object.GetObject<DepthPageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleInvisiblePage (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Sends the view handle, or zero for a null view, and the float to Java
		/// handleInvisiblePage.
		/// </summary>
		[global::Android.Runtime.Register ("handleInvisiblePage", "(Landroid/view/View;F)V", "GetHandleInvisiblePage_Landroid_view_View_FHandler")]
		public override unsafe void HandleInvisiblePage (global::Android.Views.View? p0, float p1)
		{
#pragma warning restore 0169
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("handleInvisiblePage.(Landroid/view/View;F)V", this, __args);
			// Keeps the view wrapper alive until the JNI call has returned.
			GC.KeepAlive (p0);
		}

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
#pragma warning restore 0169
			DepthPageTransformer __this = global::Java.Lang.Object.GetObject<DepthPageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleLeftPage (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Forwards to Java handleLeftPage with the same two-slot packing, view first and then the
		/// float.
		/// </summary>
		[global::Android.Runtime.Register ("handleLeftPage", "(Landroid/view/View;F)V", "GetHandleLeftPage_Landroid_view_View_FHandler")]
		public override unsafe void HandleLeftPage (global::Android.Views.View? p0, float p1)
		{
#pragma warning restore 0169
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("handleLeftPage.(Landroid/view/View;F)V", this, __args);
			GC.KeepAlive (p0);
		}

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
#pragma warning restore 0169
			DepthPageTransformer __this = global::Java.Lang.Object.GetObject<DepthPageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleRightPage (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Forwards to Java handleRightPage; only the method name in the signature string differs
		/// from the other two handlers.
		/// </summary>
		[global::Android.Runtime.Register ("handleRightPage", "(Landroid/view/View;F)V", "GetHandleRightPage_Landroid_view_View_FHandler")]
		public override unsafe void HandleRightPage (global::Android.Views.View? p0, float p1)
		{
#pragma warning restore 0169
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("handleRightPage.(Landroid/view/View;F)V", this, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached delegate for setMinScale calls from Java; its Action type has a single float
		/// argument after the two handles.
		/// </summary>
		static Delegate cb_setMinScale_F;
#pragma warning disable 0169
		static Delegate GetSetMinScale_FHandler ()
		{
			if (cb_setMinScale_F == null)
				cb_setMinScale_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMinScale_F);
			return cb_setMinScale_F;
		}

		/// <summary>
		/// Java entry for setMinScale: rebuilds the peer from native__this and passes p0 on
		/// unchanged.
		/// </summary>
		static void n_SetMinScale_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
#pragma warning restore 0169
			global::CN.Evbevia.Bgabanner.Transformer.DepthPageTransformer __this = global::Java.Lang.Object.GetObject<global::CN.Evbevia.Bgabanner.Transformer.DepthPageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMinScale (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Virtual, so a managed subclass can override it; the base version hands p0 to Java
		/// setMinScale with no range check here.
		/// </summary>
		[global::Android.Runtime.Register ("setMinScale", "(F)V", "GetSetMinScale_FHandler")]
		public virtual unsafe void SetMinScale (float p0)
		{
#pragma warning restore 0169
			// No GC.KeepAlive is needed here, since the only argument is a float and no object
			// handle is passed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMinScale.(F)V", this, __args);
		}

	}
}
