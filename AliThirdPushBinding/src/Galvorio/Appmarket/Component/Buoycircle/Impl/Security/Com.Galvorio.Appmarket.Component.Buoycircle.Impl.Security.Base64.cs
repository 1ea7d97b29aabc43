/*
 * Forwards one decode and two encode calls to static methods of a Java class, converting between
 * managed values and JNI references on each call. Each method turns its argument into a JNI local
 * reference, finds the Java method through the static _members table by name and JNI signature,
 * invokes it, and copies the Java result into a managed byte array or string. The encode methods
 * also copy the Java array back into the caller's array after the call. Nothing is shared between
 * calls but _members, and no call order is needed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Security {


	/// <java-name>
	/// com/galvorio/appmarket/component/buoycircle/impl/security/Base64
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/security/Base64", DoNotGenerateAcw=true)]
	public sealed class Base64 : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the bound Java class, read from _members; ThresholdClass below returns the
		/// same handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base Java.Lang.Object the Java class and
		/// managed type held in _members, so every member of this wrapper resolves against one
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference. There is no public constructor, so instances exist only by wrapping.
		/// </summary>
		internal Base64 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.security']/class[@name='Base64']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("decode", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] Decode (string str)
		{
			// The string becomes a new JNI local reference, freed in the finally block even if the
			// Java call throws.
			var native_str = global::Android.Runtime.JNIEnv.NewString (str);
			// Lookup key: Java method name, a dot, then its JNI signature, here String in and
			// byte[] out.
			const string __id = "decode.(Ljava/lang/String;)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetArray copies the Java array into a new managed byte[] and, with
				// TransferLocalRef, takes over the returned reference and frees it.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_str);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.security']/class[@name='Base64']/method[@name='encode' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("encode", "([B)Ljava/lang/String;", "")]
		public static unsafe string Encode (byte[] data)
		{
			// Null is rejected before any JNI work, so no reference is created for it.
			if (data == null)
				throw new global::System.ArgumentNullException ("data");
			// NewArray makes a Java copy of the bytes; the Java method works on that copy, not on
			// data itself.
			var native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			string __retval;
			const string __id = "encode.([B)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Copies the Java array back into data, so any change the Java method made to its
				// argument shows up in the caller's array.
				global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
				__retval = global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
			}
			// Keeps data reachable until the call and the copy-back have finished.
			global::System.GC.KeepAlive (data);
			return __retval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.security']/class[@name='Base64']/method[@name='encode' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("encode", "([BI)Ljava/lang/String;", "")]
		public static unsafe string Encode (byte[] data, int length)
		{
			if (data == null)
				throw new global::System.ArgumentNullException ("data");
			var native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			string __retval;
			const string __id = "encode.([BI)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				// length goes to Java unchanged as a JNI int; nothing here compares it with
				// data.Length.
				__args [1] = new JniArgumentValue (length);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
				__retval = global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
			}
			global::System.GC.KeepAlive (data);
			return __retval;
		}

		/// <summary>
		/// Binds the Java class name to this managed type; built once when the type is first used,
		/// and every method above looks up its Java method through it by its __id key.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/security/Base64", typeof (Base64));
	}
}
