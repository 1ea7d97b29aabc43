/*
 * Wraps a Java view manager object. The public constructor creates the Java object from an Android
 * Context, and OpenExternalView forwards a task id string to the Java openExternalView. The static
 * peer members cache the class and method lookups. The n_ callback with its lazily built delegate
 * lets Java calls reach an OpenExternalView override in a managed subclass.
 */
using System;
using System.Text;

using Android.Runtime;
using Android.Content;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.remote']/class[@name='ExternalViewManager']"
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/remote/ExternalViewManager", DoNotGenerateAcw=true)]
	public class ExternalViewManager : global::Java.Lang.Object
	{
		/// <summary>
		/// Peer members for this Java class, caching the constructor and method IDs shared by all
		/// instances.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/remote/ExternalViewManager", typeof (ExternalViewManager));

		internal static IntPtr class_ref {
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

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, without running the Java
		/// constructor again.
		/// </summary>
		protected ExternalViewManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.remote']/class[@name='ExternalViewManager']/constructor[@name='ExternalViewManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ExternalViewManager (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// A handle is already set when this managed object is being created for an existing
			// Java instance. In that case the Java constructor must not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Creates the Java object for GetType(), so a managed subclass gets its own Java type.
			// SetHandle then binds and owns the returned local reference before
			// FinishCreateInstance completes construction with the same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the context wrapper reachable until the Java constructor has returned.
			global::System.GC.KeepAlive (context);
		}

		static Delegate cb_openExternalView_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOpenExternalView_Ljava_lang_String_Handler ()
		{
			if (cb_openExternalView_Ljava_lang_String_ == null)
				cb_openExternalView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OpenExternalView_Ljava_lang_String_);
			return cb_openExternalView_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridge for Java calls to an overriding OpenExternalView. The taskId string is copied
		/// without deleting Java's reference.
		/// </summary>
		static void n_OpenExternalView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taskId)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.ExternalViewManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.ExternalViewManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string taskId = JNIEnv.GetString (native_taskId, JniHandleOwnership.DoNotTransfer);
			__this.OpenExternalView (taskId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.remote']/class[@name='ExternalViewManager']/method[@name='openExternalView' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("openExternalView", "(Ljava/lang/String;)V", "GetOpenExternalView_Ljava_lang_String_Handler")]
		public virtual unsafe void OpenExternalView (string taskId)
		{
			const string __id = "openExternalView.(Ljava/lang/String;)V";
			// A null taskId becomes a null Java string. Either way, the reference is released in
			// finally, even if openExternalView throws.
			IntPtr native_taskId = JNIEnv.NewString (taskId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_taskId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_taskId);
			}
		}

	}
}
