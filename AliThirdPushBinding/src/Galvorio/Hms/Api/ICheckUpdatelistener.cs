/*
 * Binds the Java callback type CheckUpdatelistener, whose one method receives a single int result.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Api
{
	[Register ("com/galvorio/hms/api/CheckUpdatelistener", "", "Com.Galvorio.Hms.Api.ICheckUpdatelistenerInvoker")]
	public partial interface ICheckUpdatelistener : global::Android.Runtime.IJavaObject
	{

		/// <summary>
		/// The JNI signature "(I)V" means it takes one Java int and returns nothing.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onResult", "(I)V", "GetOnResult_IHandler:Com.Galvorio.Hms.Api.ICheckUpdatelistenerInvoker, AliThirdPushBinding")]
		void OnResult (int p0);
	}
}
