/*
 * Binds a Java class (registered under the name HttpRequestHelper) as NewHttpRequestHelper, which
 * implements IHttpRequestHelper. The public constructor creates the Java object, and each method
 * turns its managed arguments into local JNI references, invokes the Java virtual method through
 * the static _members, and returns any int result unchanged. The local references are released in
 * finally blocks. The static n_ handlers and their cached delegates let Java calls on a managed
 * subclass reach the managed overrides.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;


namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.http']/class[@name='HttpRequestHelper']"
	[Register ("com/galvorio/appmarket/component/buoycircle/impl/update/http/HttpRequestHelper", DoNotGenerateAcw=true)]
	public class NewHttpRequestHelper : global::Java.Lang.Object, IHttpRequestHelper {
		/// <summary>
		/// Mirrors the Java class's HTTP_OK and HTTP_PARTIAL fields as compile-time constants; 200
		/// and 206 are the standard HTTP status codes for OK and Partial Content.
		/// </summary>
		public static class InterfaceConsts {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.http']/class[@name='HttpRequestHelper']/field[@name='HTTP_OK']"
			[Register ("HTTP_OK")]
			public const int HttpOk = (int) 200;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.http']/class[@name='HttpRequestHelper']/field[@name='HTTP_PARTIAL']"
			[Register ("HTTP_PARTIAL")]
			public const int HttpPartial = (int) 206;
		}

		/// <summary>
		/// Keyed by the Java name HttpRequestHelper, not the managed class name, so all lookups
		/// resolve against that Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/update/http/HttpRequestHelper", typeof (NewHttpRequestHelper));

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
		/// Wraps an existing Java object; transfer decides ownership of javaReference.
		/// </summary>
		protected NewHttpRequestHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.http']/class[@name='HttpRequestHelper']/constructor[@name='HttpRequestHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NewHttpRequestHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle is already attached, so each peer has at
			// most one Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument constructor passes a null argument pointer, and SetHandle runs
			// between start and finish so the Java object is tied to this peer first.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_cancel;
#pragma warning disable 0169
		/// <summary>
		/// Creates the cancel callback delegate once and reuses it on every later request.
		/// </summary>
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Resolves the managed peer without owning the reference and calls the virtual Cancel, so
		/// a managed override handles Java's call.
		/// </summary>
		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.NewHttpRequestHelper __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.NewHttpRequestHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Cancel ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.http']/interface[@name='IHttpRequestHelper']/method[@name='cancel' and count(parameter)=0]"
		[Register ("cancel", "()V", "GetCancelHandler")]
		public virtual unsafe void Cancel ()
		{
			// No arguments are marshalled; the Java cancel is invoked virtually on this object.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.()V", this, null);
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
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.NewHttpRequestHelper __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.NewHttpRequestHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.http']/interface[@name='IHttpRequestHelper']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// Close forwards to the Java close with no arguments, the same way as Cancel.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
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
		/// Converts the Java string and OutputStream into a managed string and Stream, then calls
		/// the virtual Get so a subclass override receives them.
		/// </summary>
		static int n_Get_Ljava_lang_String_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_output)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.NewHttpRequestHelper __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.NewHttpRequestHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream? output = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_output, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Get (url, output);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.http']/interface[@name='IHttpRequestHelper']/method[@name='get' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.OutputStream']]"
		[Register ("get", "(Ljava/lang/String;Ljava/io/OutputStream;)I", "GetGet_Ljava_lang_String_Ljava_io_OutputStream_Handler")]
		public virtual unsafe int Get (string? url, global::System.IO.Stream? output)
		{
			// The URL is copied into a new local Java string before the try block, and the finally
			// block below releases it.
			IntPtr native_url = JNIEnv.NewString (url);
			// Wraps the managed Stream as a local Java OutputStream reference so the Java method
			// can write into it.
			global::System.IntPtr native_output = OutputStreamAdapter.ToLocalJniHandle (output);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_output);
				// The Java int result is returned as is; the finally block still runs first.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("get.(Ljava/lang/String;Ljava/io/OutputStream;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_output);
			// Keeps the managed stream alive until the Java call has finished writing through its
			// adapter.
			GC.KeepAlive (output);
			}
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
		/// start and end arrive as ints and go to Get as they are.
		/// </summary>
		static int n_Get_Ljava_lang_String_Ljava_io_OutputStream_II (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_output, int start, int end)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.NewHttpRequestHelper __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.NewHttpRequestHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream? output = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_output, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Get (url, output, start, end);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.http']/interface[@name='IHttpRequestHelper']/method[@name='get' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("get", "(Ljava/lang/String;Ljava/io/OutputStream;II)I", "GetGet_Ljava_lang_String_Ljava_io_OutputStream_IIHandler")]
		public virtual unsafe int Get (string? url, global::System.IO.Stream? output, int start, int end)
		{
			// Marshals the URL and stream the same way as the two-argument Get; start and end need
			// no conversion.
			IntPtr native_url = JNIEnv.NewString (url);
			global::System.IntPtr native_output = OutputStreamAdapter.ToLocalJniHandle (output);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_output);
				__args [2] = new JniArgumentValue (start);
				__args [3] = new JniArgumentValue (end);
				// The JNI signature string picks the four-argument get overload; a mismatch would
				// fail at method lookup.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("get.(Ljava/lang/String;Ljava/io/OutputStream;II)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_output);
			GC.KeepAlive (output);
			}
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
		/// Wraps the Java InputStream and OutputStream as managed Streams, in the order post
		/// declares them, before calling the virtual Post.
		/// </summary>
		static int n_Post_Ljava_lang_String_Ljava_io_InputStream_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_input, IntPtr native_output)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.NewHttpRequestHelper __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.NewHttpRequestHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream? input = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_input, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream? output = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_output, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Post (url, input, output);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.http']/interface[@name='IHttpRequestHelper']/method[@name='post' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='java.io.OutputStream']]"
		[Register ("post", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/io/OutputStream;)I", "GetPost_Ljava_lang_String_Ljava_io_InputStream_Ljava_io_OutputStream_Handler")]
		public virtual unsafe int Post (string? url, global::System.IO.Stream? input, global::System.IO.Stream? output)
		{
			IntPtr native_url = JNIEnv.NewString (url);
			// The input Stream becomes a Java InputStream and the output Stream a Java
			// OutputStream, both as local references.
			global::System.IntPtr native_input = InputStreamAdapter.ToLocalJniHandle (input);
			global::System.IntPtr native_output = OutputStreamAdapter.ToLocalJniHandle (output);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_input);
				__args [2] = new JniArgumentValue (native_output);
				// Invokes post virtually and returns its int result unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("post.(Ljava/lang/String;Ljava/io/InputStream;Ljava/io/OutputStream;)I", this, __args);
				return __rm;
			} finally {
				// All three local references are freed even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_input);
				JNIEnv.DeleteLocalRef (native_output);
			// Both managed streams are kept reachable until the Java call has finished with their
			// adapters.
			GC.KeepAlive (input);
			GC.KeepAlive (output);
			}
		}

	}
}
