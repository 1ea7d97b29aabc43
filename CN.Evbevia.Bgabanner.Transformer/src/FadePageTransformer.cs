/*
 * Wraps the Java class cn/evbevia/bgabanner/transformer/FadePageTransformer as a managed
 * BGAPageTransformer, with a no-argument constructor and three handlers that take a view and a
 * float. Managed calls go out through the static _members table as virtual JNI calls with a
 * two-slot argument array. Java calls come in through a cached delegate per method, which the
 * runtime gets from the getter named in the Register attribute; that delegate runs a static n_
 * method that turns the handles into managed objects and calls the override.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace CN.Evbevia.Bgabanner.Transformer {
	[global::Android.Runtime.RegisterAttribute ("cn/evbevia/bgabanner/transformer/FadePageTransformer", DoNotGenerateAcw=true)]
	public class FadePageTransformer : global::CN.Evbevia.Bgabanner.Transformer.BGAPageTransformer {
		/// <summary>
		/// Static and shared: it resolves the FadePageTransformer Java class once and caches method
		/// IDs for all instances; new hides the base class's table.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("cn/evbevia/bgabanner/transformer/FadePageTransformer", typeof (FadePageTransformer));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold values telling the binding runtime which Java class and managed type this
		/// binding level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this peer
		/// takes over the reference.
		/// </summary>
		protected FadePageTransformer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FadePageTransformer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Handle is already set, the Java object came first and only its managed peer is
			// being built, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get a Java object of its own registered
			// class.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs after SetHandle because it works on this peer's handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached handleInvisiblePage callback delegate; it is null until first requested and then
		/// reused.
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
		/// Java calls land here; native_p0 is the view handle and p1 the float, passed on as is.
		/// </summary>
		static void n_HandleInvisiblePage_Landroid_view_View_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
#pragma warning restore 0169
			// Neither reference is taken over, since both still belong to the Java caller.
			FadePageTransformer __this = global::Java.Lang.Object.GetObject<FadePageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleInvisiblePage (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Calls Java handleInvisiblePage; a null view becomes a zero handle.
		/// </summary>
		[global::Android.Runtime.Register ("handleInvisiblePage", "(Landroid/view/View;F)V", "GetHandleInvisiblePage_Landroid_view_View_FHandler")]
		public override unsafe void HandleInvisiblePage (global::Android.Views.View? p0, float p1)
		{
#pragma warning restore 0169
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("handleInvisiblePage.(Landroid/view/View;F)V", this, __args);
			// Keeps the view alive across the JNI call so its handle stays valid.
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
			FadePageTransformer __this = global::Java.Lang.Object.GetObject<FadePageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleLeftPage (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Forwards to Java handleLeftPage with the view slot first and the float slot second,
		/// matching the signature.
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
			FadePageTransformer __this = global::Java.Lang.Object.GetObject<FadePageTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.HandleRightPage (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Forwards to Java handleRightPage; it differs from the other handlers only in the
		/// signature string.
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
