/*
 * Lets managed code call the single Java method of an object that implements
 * com/galvorio/appmarket/component/buoycircle/api/ISwitchGameAccountCallBack, and lets Java call
 * managed implementations of it. It follows the IBuoyCircleControl invoker's pattern: validate the
 * handle, hold a global reference to the object's runtime class, then look up and cache the method
 * ID on first call.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.Content;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Api {
	[global::Android.Runtime.RegisterAttribute ("com/galvorio/appmarket/component/buoycircle/api/ISwitchGameAccountCallBack", DoNotGenerateAcw=true)]
	internal class ISwitchGameAccountCallBackInvoker : global::Java.Lang.Object, global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.ISwitchGameAccountCallBack {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.ISwitchGameAccountCallBack GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.ISwitchGameAccountCallBack> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming both classes, when the handle does not refer to an
		/// ISwitchGameAccountCallBack object; it runs before the base constructor stores the
		/// handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.appmarket.component.buoycircle.api.ISwitchGameAccountCallBack"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once, because it is zeroed afterwards, then
		/// lets the base class release the object.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Takes a local reference to the object's class, promotes it to a global one for
		/// class_ref, then frees the local copy.
		/// </summary>
		public ISwitchGameAccountCallBackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_notifySwitchGameAccount;
#pragma warning disable 0169
		static Delegate GetNotifySwitchGameAccountHandler ()
		{
			if (cb_notifySwitchGameAccount == null)
				cb_notifySwitchGameAccount = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifySwitchGameAccount);
			return cb_notifySwitchGameAccount;
		}

		/// <summary>
		/// Finds or creates the managed wrapper for the calling Java object without taking
		/// ownership of its reference, then forwards the notification.
		/// </summary>
		static void n_NotifySwitchGameAccount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.ISwitchGameAccountCallBack __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.ISwitchGameAccountCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifySwitchGameAccount ();
		}
#pragma warning restore 0169

		IntPtr id_notifySwitchGameAccount;
		/// <summary>
		/// The method ID is looked up against class_ref on the first call and reused by later calls
		/// on this instance.
		/// </summary>
		public void NotifySwitchGameAccount ()
		{
			if (id_notifySwitchGameAccount == IntPtr.Zero)
				id_notifySwitchGameAccount = JNIEnv.GetMethodID (class_ref, "notifySwitchGameAccount", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_notifySwitchGameAccount);
		}

		/// <summary>
		/// Static binding of the Java interface name to this invoker type, used by java_class_ref,
		/// JniPeerMembers and ThresholdType.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/galvorio/appmarket/component/buoycircle/api/ISwitchGameAccountCallBack", typeof (ISwitchGameAccountCallBackInvoker));
	}
}
