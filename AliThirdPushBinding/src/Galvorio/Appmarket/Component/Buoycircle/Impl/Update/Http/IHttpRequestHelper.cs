/*
 * Declares a managed interface matching a Java interface with cancel, close, two get overloads and
 * post, plus an internal invoker that wraps any Java object implementing it. The invoker is used
 * when a Java reference of this interface type reaches managed code. It checks the object's type,
 * keeps a global reference to the object's concrete class, and looks up method IDs against that
 * class the first time each method is called. The static n_ handlers work in the opposite
 * direction: they turn JNI strings and streams into managed string and Stream values and call the
 * managed implementation. Int results pass through unchanged in both directions.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;


namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.http']/interface[@name='IHttpRequestHelper']"
	[Register ("com/galvorio/appmarket/component/buoycircle/impl/update/http/IHttpRequestHelper", "", "Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.IHttpRequestHelperInvoker")]
	public interface IHttpRequestHelper : IJavaObject, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.http']/interface[@name='IHttpRequestHelper']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.IHttpRequestHelperInvoker, TelteRa")]
		void Cancel ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.http']/interface[@name='IHttpRequestHelper']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.IHttpRequestHelperInvoker, TelteRa")]
		void Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.http']/interface[@name='IHttpRequestHelper']/method[@name='get' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.OutputStream']]"
		[Register ("get", "(Ljava/lang/String;Ljava/io/OutputStream;)I", "GetGet_Ljava_lang_String_Ljava_io_OutputStream_Handler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.IHttpRequestHelperInvoker, TelteRa")]
		int Get (string? p0, global::System.IO.Stream? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.http']/interface[@name='IHttpRequestHelper']/method[@name='get' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("get", "(Ljava/lang/String;Ljava/io/OutputStream;II)I", "GetGet_Ljava_lang_String_Ljava_io_OutputStream_IIHandler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.IHttpRequestHelperInvoker, TelteRa")]
		int Get (string? p0, global::System.IO.Stream? p1, int p2, int p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.http']/interface[@name='IHttpRequestHelper']/method[@name='post' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='java.io.OutputStream']]"
		[Register ("post", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/io/OutputStream;)I", "GetPost_Ljava_lang_String_Ljava_io_InputStream_Ljava_io_OutputStream_Handler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.IHttpRequestHelperInvoker, TelteRa")]
		int Post (string? p0, global::System.IO.Stream? p1, global::System.IO.Stream? p2);

	}

	/// <summary>
	/// Maps the invoker to the Java interface name; DoNotGenerateAcw means no Java wrapper class is
	/// produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/update/http/IHttpRequestHelper", DoNotGenerateAcw=true)]
	internal class IHttpRequestHelperInvoker : global::Java.Lang.Object, IHttpRequestHelper {
		/// <summary>
		/// Here _members describes the interface itself, so its class reference is the interface
		/// type, which Validate needs for its instance check.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/update/http/IHttpRequestHelper", typeof (IHttpRequestHelperInvoker));

		/// <summary>
		/// The interface's class handle, used only for the instance-of test in Validate; method
		/// lookups use class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class of the wrapped object rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class. It is set in the constructor,
		/// released in Dispose, and every method ID is resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns a managed view of handle typed as the interface, reusing an existing peer where
		/// the runtime has one.
		/// </summary>
		public static new IHttpRequestHelper? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IHttpRequestHelper> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so an object that does not implement
		/// the Java interface is rejected with an InvalidCastException naming its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.appmarket.component.buoycircle.impl.update.http.IHttpRequestHelper"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted only while non-zero and then zeroed, so a second
		/// Dispose call does not delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) runs inside the base-constructor call, so the type check comes before
		/// the handle is taken.
		/// </summary>
		public IHttpRequestHelperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that becomes invalid when the current JNI
			// frame ends. It is promoted to a global reference to outlive this call, and the local
			// one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_cancel;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Java-to-managed delegate for cancel on first request and returns the cached
		/// one afterwards.
		/// </summary>
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Looks up the managed implementation for the Java object without taking ownership of the
		/// reference and calls its Cancel.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.IHttpRequestHelper __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.IHttpRequestHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Cancel ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for cancel, cached per instance because it is looked up on this object's
		/// class_ref; zero means not yet looked up.
		/// </summary>
		IntPtr id_cancel;
		public void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			// JNI Call*Method dispatches on the object's runtime class, so the concrete Java
			// class's cancel runs.
			JNIEnv.CallVoidMethod  (Handle, id_cancel);
		}

		static Delegate? cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.IHttpRequestHelper __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.IHttpRequestHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		/// <summary>
		/// Close follows the same lazy-lookup pattern as Cancel, with its own cached method ID.
		/// </summary>
		public void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_close);
		}

		static Delegate? cb_get_Ljava_lang_String_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_String_Ljava_io_OutputStream_Handler ()
		{
			if (cb_get_Ljava_lang_String_Ljava_io_OutputStream_ == null)
				cb_get_Ljava_lang_String_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Get_Ljava_lang_String_Ljava_io_OutputStream_);
			return cb_get_Ljava_lang_String_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// The string and stream handles belong to the calling JNI frame, so they are read with
		/// DoNotTransfer; the Java OutputStream is exposed to the implementation as a managed
		/// Stream.
		/// </summary>
		static int n_Get_Ljava_lang_String_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.IHttpRequestHelper __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.IHttpRequestHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream? p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Get (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first Get(string, Stream) call looks up the two-argument get.
		/// </summary>
		IntPtr id_get_Ljava_lang_String_Ljava_io_OutputStream_;
		public unsafe int Get (string? p0, global::System.IO.Stream? p1)
		{
			if (id_get_Ljava_lang_String_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_get_Ljava_lang_String_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;Ljava/io/OutputStream;)I");
			// Both arguments become local JNI references: the string is copied into a new Java
			// string, and the managed Stream is wrapped as a Java OutputStream.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = OutputStreamAdapter.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The int the Java method returns is handed back unchanged.
			int __ret = JNIEnv.CallIntMethod (Handle, id_get_Ljava_lang_String_Ljava_io_OutputStream_, __args);
			// Local references are released after the call so repeated calls from a long-running
			// native frame do not use up the local-reference table.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate? cb_get_Ljava_lang_String_Ljava_io_OutputStream_II;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_String_Ljava_io_OutputStream_IIHandler ()
		{
			if (cb_get_Ljava_lang_String_Ljava_io_OutputStream_II == null)
				cb_get_Ljava_lang_String_Ljava_io_OutputStream_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, int>) n_Get_Ljava_lang_String_Ljava_io_OutputStream_II);
			return cb_get_Ljava_lang_String_Ljava_io_OutputStream_II;
		}

		/// <summary>
		/// Same marshalling as the two-argument handler; p2 and p3 arrive as plain ints and need no
		/// conversion.
		/// </summary>
		static int n_Get_Ljava_lang_String_Ljava_io_OutputStream_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.IHttpRequestHelper __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.IHttpRequestHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream? p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Get (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached ID, because the four-argument get has its own JNI signature and so its
		/// own method ID.
		/// </summary>
		IntPtr id_get_Ljava_lang_String_Ljava_io_OutputStream_II;
		public unsafe int Get (string? p0, global::System.IO.Stream? p1, int p2, int p3)
		{
			if (id_get_Ljava_lang_String_Ljava_io_OutputStream_II == IntPtr.Zero)
				id_get_Ljava_lang_String_Ljava_io_OutputStream_II = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;Ljava/io/OutputStream;II)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = OutputStreamAdapter.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The two int arguments go to Java as they are, with no range checks on the managed
			// side.
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			int __ret = JNIEnv.CallIntMethod (Handle, id_get_Ljava_lang_String_Ljava_io_OutputStream_II, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate? cb_post_Ljava_lang_String_Ljava_io_InputStream_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetPost_Ljava_lang_String_Ljava_io_InputStream_Ljava_io_OutputStream_Handler ()
		{
			if (cb_post_Ljava_lang_String_Ljava_io_InputStream_Ljava_io_OutputStream_ == null)
				cb_post_Ljava_lang_String_Ljava_io_InputStream_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_Post_Ljava_lang_String_Ljava_io_InputStream_Ljava_io_OutputStream_);
			return cb_post_Ljava_lang_String_Ljava_io_InputStream_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// The first stream handle is read as a Java InputStream and the second as an OutputStream,
		/// matching the order in the post signature.
		/// </summary>
		static int n_Post_Ljava_lang_String_Ljava_io_InputStream_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.IHttpRequestHelper __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.IHttpRequestHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream? p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream? p2 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Post (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for post, resolved on the first Post call.
		/// </summary>
		IntPtr id_post_Ljava_lang_String_Ljava_io_InputStream_Ljava_io_OutputStream_;
		public unsafe int Post (string? p0, global::System.IO.Stream? p1, global::System.IO.Stream? p2)
		{
			if (id_post_Ljava_lang_String_Ljava_io_InputStream_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_post_Ljava_lang_String_Ljava_io_InputStream_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "post", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/io/OutputStream;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The input Stream is wrapped as a Java InputStream and the output Stream as a Java
			// OutputStream; swapping them would not match the JNI signature.
			IntPtr native_p1 = InputStreamAdapter.ToLocalJniHandle (p1);
			IntPtr native_p2 = OutputStreamAdapter.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			int __ret = JNIEnv.CallIntMethod (Handle, id_post_Ljava_lang_String_Ljava_io_InputStream_Ljava_io_OutputStream_, __args);
			// All three local references created above are released once Java returns.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

	}
}
