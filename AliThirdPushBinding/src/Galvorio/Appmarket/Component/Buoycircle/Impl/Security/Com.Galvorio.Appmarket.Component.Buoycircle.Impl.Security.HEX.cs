/*
 * Forwards three Java static methods that take a byte array and return characters: one returns
 * char[] with no flag, one returns char[] with a boolean flag, and one returns a string with the
 * flag. Each call rejects a null array, copies data into a new Java array, invokes the method
 * through the static _members table by name and JNI signature, and copies the Java array back into
 * data. It then converts the result into a managed value and frees the local array reference in a
 * finally block. Nothing is shared between calls but _members, so no call order is needed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Security {


	/// <java-name>
	/// com/galvorio/appmarket/component/buoycircle/impl/security/HEX
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/security/HEX", DoNotGenerateAcw=true)]
	public sealed class HEX : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the bound Java class, the same one ThresholdClass returns.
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
		/// Wraps an existing Java reference; with no public constructor, instances come only from
		/// wrapping.
		/// </summary>
		internal HEX (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.security']/class[@name='HEX']/method[@name='encodeHex' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("encodeHex", "([B)[C", "")]
		public static unsafe char[] EncodeHex (byte[] data)
		{
			// data must not be null; an empty array is still passed through to Java.
			if (data == null)
				throw new global::System.ArgumentNullException ("data");
			var native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			char[] __retval;
			// Signature ([B)[C: byte array in, char array out.
			const string __id = "encodeHex.([B)[C";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Copies the Java array back into data so changes made on the Java side reach the
				// caller.
				global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
				// The Java char[] becomes a new managed char[]; TransferLocalRef frees the
				// returned reference after the copy.
				__retval = (char[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (char));
			} finally {
				// Runs even when the call throws, so the local reference made by NewArray is
				// always released.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
			}
			// Keeps data alive until the Java call and the copy-back are done.
			global::System.GC.KeepAlive (data);
			return __retval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.security']/class[@name='HEX']/method[@name='encodeHex' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("encodeHex", "([BZ)[C", "")]
		public static unsafe char[] EncodeHex (byte[] data, bool toUpperCase)
		{
			if (data == null)
				throw new global::System.ArgumentNullException ("data");
			var native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			char[] __retval;
			// Z is the JNI code for boolean, the type of toUpperCase.
			const string __id = "encodeHex.([BZ)[C";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				// toUpperCase is passed as a JNI boolean argument.
				__args [1] = new JniArgumentValue (toUpperCase);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
				__retval = (char[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (char));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
			}
			global::System.GC.KeepAlive (data);
			return __retval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.security']/class[@name='HEX']/method[@name='encodeHexString' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("encodeHexString", "([BZ)Ljava/lang/String;", "")]
		public static unsafe string EncodeHexString (byte[] data, bool toUpperCase)
		{
			if (data == null)
				throw new global::System.ArgumentNullException ("data");
			var native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			string __retval;
			// Same method name as a string result: the signature ends in Ljava/lang/String;
			// instead of [C.
			const string __id = "encodeHexString.([BZ)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (toUpperCase);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
				// GetString copies the returned java.lang.String into a managed string and frees
				// its local reference.
				__retval = global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
			}
			global::System.GC.KeepAlive (data);
			return __retval;
		}

		/// <summary>
		/// Lookup table for this Java class, built when the type is first used; all three methods
		/// go through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/security/HEX", typeof (HEX));
	}
}
