using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Sharesdk.Framework.Loopshare {

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.sharesdk.framework.loopshare']/interface[@name='MoblinkActionListener']"
	[Register ("cn/sharesdk/framework/loopshare/MoblinkActionListener", "", "CN.Sharesdk.Framework.Loopshare.IMoblinkActionListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IMoblinkActionListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.framework.loopshare']/interface[@name='MoblinkActionListener']/method[@name='onMoblinkActionError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("onMoblinkActionError", "(Ljava/lang/Throwable;)V", "GetOnMoblinkActionError_Ljava_lang_Throwable_Handler:CN.Sharesdk.Framework.Loopshare.IMoblinkActionListenerInvoker, BrareFenBinding")]
		void OnMoblinkActionError (global::Java.Lang.Throwable p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.framework.loopshare']/interface[@name='MoblinkActionListener']/method[@name='onMoblinkActionResult' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("onMoblinkActionResult", "(Ljava/lang/Object;)V", "GetOnMoblinkActionResult_Ljava_lang_Object_Handler:CN.Sharesdk.Framework.Loopshare.IMoblinkActionListenerInvoker, BrareFenBinding")]
		void OnMoblinkActionResult (global::Java.Lang.Object p0);
	}
}
