/*
 * Binds the generic Java callback ResultCallback<R>; C# sees the type parameter only through the
 * JavaTypeParameters attribute.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Support.Api.Client
{
	[Register ("com/galvorio/hms/support/api/client/ResultCallback", "", "Com.Galvorio.Hms.Support.Api.Client.IResultCallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "R" })]
	public partial interface IResultCallback : global::Android.Runtime.IJavaObject
	{

		// Because R is erased, p0 arrives as Java.Lang.Object and must be cast to the expected
		// result type.
		[Register ("onResult", "(Ljava/lang/Object;)V", "GetOnResult_Ljava_lang_Object_Handler:Com.Galvorio.Hms.Support.Api.Client.IResultCallbackInvoker, AliThirdPushBinding")]
		void OnResult (global::Java.Lang.Object p0);
	}
}
