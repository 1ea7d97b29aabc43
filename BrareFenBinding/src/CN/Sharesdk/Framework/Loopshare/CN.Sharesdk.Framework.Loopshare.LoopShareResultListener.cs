using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Sharesdk.Framework.Loopshare {

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.sharesdk.framework.loopshare']/interface[@name='LoopShareResultListener']"
	[Register ("cn/sharesdk/framework/loopshare/LoopShareResultListener", "", "CN.Sharesdk.Framework.Loopshare.ILoopShareResultListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface ILoopShareResultListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.framework.loopshare']/interface[@name='LoopShareResultListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("onError", "(Ljava/lang/Throwable;)V", "GetOnError_Ljava_lang_Throwable_Handler:CN.Sharesdk.Framework.Loopshare.ILoopShareResultListenerInvoker, BrareFenBinding")]
		void OnError (global::Java.Lang.Throwable p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.framework.loopshare']/interface[@name='LoopShareResultListener']/method[@name='onResult' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("onResult", "(Ljava/lang/Object;)V", "GetOnResult_Ljava_lang_Object_Handler:CN.Sharesdk.Framework.Loopshare.ILoopShareResultListenerInvoker, BrareFenBinding")]
		void OnResult (global::Java.Lang.Object p0);
	}
}
