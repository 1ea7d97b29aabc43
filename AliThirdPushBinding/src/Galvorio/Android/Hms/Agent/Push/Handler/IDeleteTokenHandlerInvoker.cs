/*
 * Wraps a Java object that implements DeleteTokenHandler, so managed code can call its onResult
 * through the IDeleteTokenHandler interface. The constructor first checks the object's type, then
 * keeps a global reference to its runtime class. OnResult uses that reference to look up the
 * method ID once and cache it, and Dispose releases it. n_OnResult_I carries onResult calls from
 * Java to a managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Galvorio.Android.Hms.Agent.Push.Handler {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.android.hms.agent.push.handler']/interface[@name='DeleteTokenHandler']"
	[Register ("com/galvorio/android/hms/agent/push/handler/DeleteTokenHandler", DoNotGenerateAcw=true)]
	internal class IDeleteTokenHandlerInvoker : global::Java.Lang.Object, global::Com.Galvorio.Android.Hms.Agent.Push.Handler.IDeleteTokenHandler {

		/// <summary>
		/// Keyed to the interface name; it feeds JniPeerMembers and ThresholdType, while OnResult
		/// looks up methods through class_ref.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/galvorio/android/hms/agent/push/handler/DeleteTokenHandler", typeof (IDeleteTokenHandlerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, not the interface; zero after
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides Java.Lang.Object.GetObject so the result is already typed as IDeleteTokenHandler.
		/// </summary>
		public static new global::Com.Galvorio.Android.Hms.Agent.Push.Handler.IDeleteTokenHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Android.Hms.Agent.Push.Handler.IDeleteTokenHandler> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so an object that does not implement
		/// DeleteTokenHandler is rejected with an InvalidCastException naming its real class, and
		/// no peer is made for it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.android.hms.agent.push.handler.DeleteTokenHandler"));
			return handle;
		}

		/// <summary>
		/// The class reference is freed before base disposal, and zeroing it means a second Dispose
		/// does not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that lives only in the current JNI frame, so it
		/// is promoted to a global one and the local reference is freed at once.
		/// </summary>
		public IDeleteTokenHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onResult_I;
#pragma warning disable 0169
		static Delegate GetOnResult_IHandler ()
		{
			if (cb_onResult_I == null)
				cb_onResult_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnResult_I);
			return cb_onResult_I;
		}

		/// <summary>
		/// native__this is borrowed from the call frame; the int argument is passed on unchanged.
		/// </summary>
		static void n_OnResult_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Android.Hms.Agent.Push.Handler.IDeleteTokenHandler __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Android.Hms.Agent.Push.Handler.IDeleteTokenHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnResult (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID looked up on the first OnResult call against the object's own class and reused
		/// after that.
		/// </summary>
		IntPtr id_onResult_I;
		public unsafe void OnResult (int p0)
		{
			if (id_onResult_I == IntPtr.Zero)
				id_onResult_I = JNIEnv.GetMethodID (class_ref, "onResult", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onResult_I, __args);
		}

	}
}
