/*
 * Exposes a Java output stream class to managed code as a subclass of Java.IO.OutputStream. The
 * public constructor creates the Java object from a file and an int length, and Seek and Write
 * pass their arguments to the Java methods through the shared static _members lookup. The static
 * handler getters and n_ methods carry calls the other way: when Java calls seek or write on a
 * managed subclass, the call reaches the managed override. Each handler delegate is built on first
 * request and then reused.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Download {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.download']/class[@name='RandomFileOutputStream']"
	[Register ("com/galvorio/appmarket/component/buoycircle/impl/update/download/RandomFileOutputStream", DoNotGenerateAcw=true)]
	public class RandomFileOutputStream : global::Java.IO.OutputStream {
		/// <summary>
		/// Holds the JNI class reference and method lookups for this Java class, keyed by its JNI
		/// name; every instance call below goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/update/download/RandomFileOutputStream", typeof (RandomFileOutputStream));

		internal static new IntPtr class_ref {
			get {return _members.JniPeerType.PeerReference.Handle;}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this peer takes ownership of javaReference.
		/// </summary>
		protected RandomFileOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.download']/class[@name='RandomFileOutputStream']/constructor[@name='RandomFileOutputStream' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/io/File;I)V", "")]
		public unsafe RandomFileOutputStream (global::Java.IO.File? @file, int length) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this peer, so creating
			// another would leave two Java objects for one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// A null file is passed to Java as a null reference (IntPtr.Zero), not as an error.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (@file == null ? IntPtr.Zero : ((global::Java.Lang.Object) @file).Handle);
			__args [1] = new JniArgumentValue (length);
			// SetHandle sits between the start and finish calls so the new Java object is tied to
			// this managed peer before its Java constructor completes; TransferLocalRef hands the
			// local reference to this object.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/File;I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/File;I)V", this, __args);
			// Keeps the file wrapper reachable until the JNI call has finished with its handle.
			GC.KeepAlive (@file);
		}

		/// <summary>
		/// Cached callback delegate for Java-to-managed calls of seek; it stays null until first
		/// requested.
		/// </summary>
		static Delegate? cb_seek_J;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Seek; the runtime calls it when binding Java's seek
		/// to managed code, and it builds the delegate only once.
		/// </summary>
		static Delegate GetSeek_JHandler ()
		{
			if (cb_seek_J == null)
				cb_seek_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_Seek_J);
			return cb_seek_J;
		}

		/// <summary>
		/// Finds the managed peer for the Java object without taking ownership of the reference,
		/// then calls the virtual Seek, so a managed override runs.
		/// </summary>
		static void n_Seek_J (IntPtr jnienv, IntPtr native__this, long offset)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Download.RandomFileOutputStream __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Download.RandomFileOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Seek (offset);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.download']/class[@name='RandomFileOutputStream']/method[@name='seek' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("seek", "(J)V", "GetSeek_JHandler")]
		public virtual unsafe void Seek (long offset)
		{
			// The offset goes to Java as a long (JNI signature J) and is invoked virtually, so a
			// Java override of seek is honoured.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("seek.(J)V", this, __args);
		}

		static Delegate? cb_write_I;
#pragma warning disable 0169
		static Delegate GetWrite_IHandler ()
		{
			if (cb_write_I == null)
				cb_write_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Write_I);
			return cb_write_I;
		}

		/// <summary>
		/// Java-to-managed entry for write(int): it resolves the peer the same way and dispatches
		/// to the virtual Write.
		/// </summary>
		static void n_Write_I (IntPtr jnienv, IntPtr native__this, int oneByte)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Download.RandomFileOutputStream __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Download.RandomFileOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Write (oneByte);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.download']/class[@name='RandomFileOutputStream']/method[@name='write' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("write", "(I)V", "GetWrite_IHandler")]
		public override unsafe void Write (int oneByte)
		{
			// Under the java.io.OutputStream contract only the low eight bits of oneByte are
			// written, so a value such as 0x1FF writes the byte 0xFF.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (oneByte);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("write.(I)V", this, __args);
		}

	}
}
