/*
 * Forwards calls to static Java methods through JNI. Each method packs its arguments into a
 * stack-allocated array, turns a null object into a zero handle, and invokes the Java method by
 * name and JNI signature through the shared _members table. It then keeps the managed argument
 * alive until the call has returned.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;

namespace Com.Fenvadex.Sdk.Account.Open.Aweme.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenvadex.sdk.account.open.aweme.utils']/class[@name='ViewUtils']"
	[global::Android.Runtime.Register ("com/fenvadex/sdk/account/open/aweme/utils/ViewUtils", DoNotGenerateAcw=true)]
	public sealed class ViewUtils : Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenvadex/sdk/account/open/aweme/utils/ViewUtils", typeof (ViewUtils));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor wraps an existing Java reference, so managed code cannot create
		/// ViewUtils objects and uses the static methods instead.
		/// </summary>
		internal ViewUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("getStatusBarHeight", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetStatusBarHeight (global::Android.Content.Context context)
		{
			// The stack array avoids a heap allocation, and its length must equal the number of
			// parameters in the JNI signature.
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
			// The lookup key joins the method name and JNI signature, which must match the Java
			// method exactly, or the call fails to resolve.
			int result = _members.StaticMethods.InvokeInt32Method ("getStatusBarHeight.(Landroid/content/Context;)I", args);
			// Keeps the context wrapper from being collected, which would release its handle,
			// while Java is still using the raw handle passed in args.
			GC.KeepAlive (context);
			return result;
		}

		[global::Android.Runtime.Register ("setStatusBarColor", "(Landroid/app/Activity;I)V", "")]
		public static unsafe void SetStatusBarColor (global::Android.App.Activity activity, int color)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [2];
			args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((Java.Lang.Object) activity).Handle);
			// A plain int is passed by value, so unlike activity it needs no KeepAlive.
			args [1] = new JniArgumentValue (color);
			_members.StaticMethods.InvokeVoidMethod ("setStatusBarColor.(Landroid/app/Activity;I)V", args);
			GC.KeepAlive (activity);
		}

		[global::Android.Runtime.Register ("setTranslucentStatusBar", "(Landroid/app/Activity;)V", "")]
		public static unsafe void SetTranslucentStatusBar (global::Android.App.Activity activity)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((Java.Lang.Object) activity).Handle);
			_members.StaticMethods.InvokeVoidMethod ("setTranslucentStatusBar.(Landroid/app/Activity;)V", args);
			GC.KeepAlive (activity);
		}
	}
}
