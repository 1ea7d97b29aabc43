/*
 * Binds an abstract Java class that has a static digest method taking a java.io.File and returning
 * bytes, plus a public constructor so managed code can derive from it. The constructor creates the
 * Java object for the actual runtime managed type unless a handle is already set. SHA256Invoker
 * gives the abstract type a concrete class, so an existing Java reference to this class can be
 * given a managed wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Security {


	/// <java-name>
	/// com/galvorio/appmarket/component/buoycircle/impl/security/SHA256
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/security/SHA256", DoNotGenerateAcw=true)]
	public abstract class SHA256 : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the bound Java class, read from _members.
		/// </summary>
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

		/// <summary>
		/// Used when a Java object already exists; derived wrappers pass the reference and
		/// ownership flag through here.
		/// </summary>
		protected SHA256 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.security']/class[@name='SHA256']/constructor[@name='SHA256' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SHA256 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this object was made from an existing Java reference,
			// so no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() makes the Java instance match the runtime managed type, which may
			// be a subclass.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds this wrapper to the new Java object, taking over the local reference, before
			// FinishCreateInstance completes construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.security']/class[@name='SHA256']/method[@name='digest' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[global::Android.Runtime.Register ("digest", "(Ljava/io/File;)[B", "")]
		public static unsafe byte[] Digest (global::Java.IO.File? file)
		{
			const string __id = "digest.(Ljava/io/File;)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// file is nullable here and is passed straight to the Java method.
			__args [0] = new JniArgumentValue (file);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The returned Java byte array is copied into a new managed byte[] and its local
			// reference is freed.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/security/SHA256", typeof (SHA256));
	}

	/// <java-name>
	/// com/galvorio/appmarket/component/buoycircle/impl/security/SHA256
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/security/SHA256", DoNotGenerateAcw=true)]
	internal class SHA256Invoker : SHA256 {

		/// <summary>
		/// Only wraps an existing reference; it never creates a Java object.
		/// </summary>
		public SHA256Invoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base _members with a plain JniPeerMembers for the same Java class, keyed to
		/// the invoker type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/security/SHA256", typeof (SHA256Invoker));
	}
}
