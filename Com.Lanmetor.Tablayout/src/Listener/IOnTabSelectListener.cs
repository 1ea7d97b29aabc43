/*
 * Gives managed code a typed view of the Java tab-selection listener, whose two callbacks each
 * carry a tab position. Calls run both ways. A managed call to OnTabSelect or OnTabReselect on the
 * invoker packs the int into a one-slot argument buffer and dispatches to the Java implementation
 * by its name-and-signature key. A Java call on a managed implementation goes to a cached delegate
 * from the matching Get…Handler method, which finds the managed peer and forwards. Each invoker
 * owns a global reference to the wrapped object's runtime class from construction until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lanmetor.Tablayout.Listener {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanmetor.tablayout.listener']/interface[@name='OnTabSelectListener']"
	[Register ("com/lanmetor/tablayout/listener/OnTabSelectListener", "", "Com.Lanmetor.Tablayout.Listener.IOnTabSelectListenerInvoker")]
	public partial interface IOnTabSelectListener : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout.listener']/interface[@name='OnTabSelectListener']/method[@name='onTabReselect' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onTabReselect", "(I)V", "GetOnTabReselect_IHandler:Com.Lanmetor.Tablayout.Listener.IOnTabSelectListenerInvoker, Com.Lanmetor.Tablayout")]
		void OnTabReselect (int position);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanmetor.tablayout.listener']/interface[@name='OnTabSelectListener']/method[@name='onTabSelect' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onTabSelect", "(I)V", "GetOnTabSelect_IHandler:Com.Lanmetor.Tablayout.Listener.IOnTabSelectListenerInvoker, Com.Lanmetor.Tablayout")]
		void OnTabSelect (int position);
	}

	[global::Android.Runtime.Register ("com/lanmetor/tablayout/listener/OnTabSelectListener", DoNotGenerateAcw=true)]
	internal partial class IOnTabSelectListenerInvoker : global::Java.Lang.Object, IOnTabSelectListener {
		/// <summary>
		/// Lookup table shared by every invoker for the listener's Java methods; the third argument
		/// marks the Java type as an interface.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanmetor/tablayout/listener/OnTabSelectListener", typeof (IOnTabSelectListenerInvoker), true);

		/// <summary>
		/// Handle of the interface's Java class; only Validate uses it, for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's concrete runtime class captured in the constructor, not the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance; it is created in the constructor, deleted in
		/// Dispose and is Zero afterwards.
		/// </summary>
		IntPtr class_ref;

		public static IOnTabSelectListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnTabSelectListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException before any managed peer is bound to it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.lanmetor.tablayout.listener.OnTabSelectListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The Zero check and the reset below make a second Dispose skip DeleteGlobalRef
			// instead of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnTabSelectListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference, which dies with the current JNI frame; it is
			// promoted to a global one and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onTabReselect_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the marshalling delegate on the first request and hands back the same cached
		/// delegate on every later one.
		/// </summary>
		static Delegate GetOnTabReselect_IHandler ()
		{
			if (cb_onTabReselect_I == null)
				cb_onTabReselect_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnTabReselect_I);
			return cb_onTabReselect_I;
		}

		static void n_OnTabReselect_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			// The Java caller keeps ownership of its this reference, hence DoNotTransfer; the
			// lookup yields the managed object that implements the interface.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Lanmetor.Tablayout.Listener.IOnTabSelectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTabReselect (position);
		}
#pragma warning restore 0169

		public unsafe void OnTabReselect (int position)
		{
			// One stack slot for the int argument; it lives only until this method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			// Abstract dispatch, so whichever Java class implements the interface supplies the
			// body.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onTabReselect.(I)V", this, __args);
		}

		static Delegate? cb_onTabSelect_I;
#pragma warning disable 0169
		static Delegate GetOnTabSelect_IHandler ()
		{
			if (cb_onTabSelect_I == null)
				cb_onTabSelect_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnTabSelect_I);
			return cb_onTabSelect_I;
		}

		static void n_OnTabSelect_I (IntPtr jnienv, IntPtr native__this, int position)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Lanmetor.Tablayout.Listener.IOnTabSelectListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTabSelect (position);
		}
#pragma warning restore 0169

		public unsafe void OnTabSelect (int position)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onTabSelect.(I)V", this, __args);
		}
	}
}
