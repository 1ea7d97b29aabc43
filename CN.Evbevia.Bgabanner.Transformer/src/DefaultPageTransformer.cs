/*
 * Exposes the Java class cn/evbevia/bgabanner/transformer/DefaultPageTransformer to managed code
 * as a subclass of BGAPageTransformer, and carries its constructor and three page handlers across
 * JNI in both directions. A managed call to HandleInvisiblePage, HandleLeftPage or HandleRightPage
 * packs the view handle and the float into JNI argument slots and invokes the Java method through
 * the static _members table. A call from Java goes the other way: the runtime asks the getter
 * named in each Register attribute for a delegate, which wraps a static n_ method that turns raw
 * handles back into managed objects and calls the public override.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace CN.Evbevia.Bgabanner.Transformer {
	[global::Android.Runtime.RegisterAttribute ("cn/evbevia/bgabanner/transformer/DefaultPageTransformer", DoNotGenerateAcw=true)]
	public class DefaultPageTransformer : global::CN.Evbevia.Bgabanner.Transformer.BGAPageTransformer {
		/// <summary>
		/// Every instance and every call in this class shares this table, which finds the Java
		/// class by name and caches its method IDs; new hides the base class table so that lookups
		/// go to this class rather than BGAPageTransformer.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("cn/evbevia/bgabanner/transformer/DefaultPageTransformer", typeof (DefaultPageTransformer));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Android binding runtime which Java class and
		/// which managed type this binding level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DefaultPageTransformer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DefaultPageTransformer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java object was made first and only its managed
			// peer is being built, so going on would create a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance runs, because that step works on
			// this peer; TransferLocalRef hands the local reference to the peer.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of handleInvisiblePage; it stays null until
		/// the runtime first asks for it and is then reused.
		/// </summary>
		static Delegate cb_handleInvisiblePage_Landroid_view_View_F;
#pragma warning disable 0169
		static Delegate GetHandleInvisiblePage_Landroid_view_View_FHandler ()
		{
			if (cb_handleInvisiblePage_Landroid_view_View_F == null)
				cb_handleInvisiblePage_Landroid_view_View_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float>) n_HandleInvisiblePage_Landroid_view_View_F);
			return cb_handleInvisiblePage_Landroid_view_View_F;
		}

		/// <summary>
		/// Receives calls from Java: native__this is the Java object, native_p0 is the view handle,
		/// and p1 is the float, passed through unchanged.
		/// </summary>
		static void n_HandleInvisiblePage_Landroid_view_View_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
#pragma warning restore 0169
			// DoNotTransfer is used because these references still belong to the Java caller; the
			// peer is found or made without taking them over.
			DefaultPageTransformer __this = global::Java.Lang.Object.GetObject<DefaultPageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleInvisiblePage (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Forwards to the Java method handleInvisiblePage on this object; a null view is sent as a
		/// zero handle.
		/// </summary>
		[global::Android.Runtime.Register ("handleInvisiblePage", "(Landroid/view/View;F)V", "GetHandleInvisiblePage_Landroid_view_View_FHandler")]
		public override unsafe void HandleInvisiblePage (global::Android.Views.View? p0, float p1)
		{
#pragma warning restore 0169
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("handleInvisiblePage.(Landroid/view/View;F)V", this, __args);
			// Keeps the view wrapper reachable until the Java call returns, so its handle is not
			// released during the call.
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
			DefaultPageTransformer __this = global::Java.Lang.Object.GetObject<DefaultPageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleLeftPage (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Forwards to Java handleLeftPage with the same argument packing; p1 reaches Java with no
		/// range check on this side.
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
			DefaultPageTransformer __this = global::Java.Lang.Object.GetObject<DefaultPageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleRightPage (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Differs from the other two forwarders only in the Java method name inside the signature
		/// string.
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

	}
}
