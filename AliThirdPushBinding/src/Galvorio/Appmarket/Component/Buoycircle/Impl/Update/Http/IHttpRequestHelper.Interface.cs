/*
 * Binds a Java HTTP helper interface with cancel and close, two get overloads and one post, each
 * request returning an int. Java OutputStream and InputStream parameters surface in C# as
 * System.IO.Stream, so the binding wraps each Stream for Java when a call crosses over.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http {
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/update/http/IHttpRequestHelper", "", "Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.IHttpRequestHelperInvoker")]
	public interface IHttpRequestHelper : IJavaObject, IDisposable {

		[Register ("cancel", "()V", "GetCancelHandler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.IHttpRequestHelperInvoker, TelteRa")]
		void Cancel ();

		[Register ("close", "()V", "GetCloseHandler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.IHttpRequestHelperInvoker, TelteRa")]
		void Close ();

		[Register ("get", "(Ljava/lang/String;Ljava/io/OutputStream;)I", "GetGet_Ljava_lang_String_Ljava_io_OutputStream_Handler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.IHttpRequestHelperInvoker, TelteRa")]
		int Get (string p0, global::System.IO.Stream p1);

		/// <summary>
		/// This get overload differs from the first only by the trailing II in its signature, two
		/// extra ints, and its connector ends in IIHandler to keep the two handlers apart.
		/// </summary>
		[Register ("get", "(Ljava/lang/String;Ljava/io/OutputStream;II)I", "GetGet_Ljava_lang_String_Ljava_io_OutputStream_IIHandler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.IHttpRequestHelperInvoker, TelteRa")]
		int Get (string p0, global::System.IO.Stream p1, int p2, int p3);

		/// <summary>
		/// In post the InputStream precedes the OutputStream in the signature, so Java reads from
		/// p1 and writes to p2.
		/// </summary>
		[Register ("post", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/io/OutputStream;)I", "GetPost_Ljava_lang_String_Ljava_io_InputStream_Ljava_io_OutputStream_Handler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Http.IHttpRequestHelperInvoker, TelteRa")]
		int Post (string p0, global::System.IO.Stream p1, global::System.IO.Stream p2);

	}
}
