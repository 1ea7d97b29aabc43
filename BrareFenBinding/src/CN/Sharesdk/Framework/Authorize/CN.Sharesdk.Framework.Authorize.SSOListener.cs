using Android.Runtime;
using Java.Interop;

namespace CN.Sharesdk.Framework.Authorize {
	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.sharesdk.framework.authorize']/interface[@name='SSOListener']"
	[Register ("cn/sharesdk/framework/authorize/SSOListener", "", "CN.Sharesdk.Framework.Authorize.ISSOListenerInvoker")]
	public interface ISSOListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.framework.authorize']/interface[@name='SSOListener']/method[@name='onCancel' and count(parameter)=0]"
		[Register ("onCancel", "()V", "GetOnCancelHandler:CN.Sharesdk.Framework.Authorize.ISSOListenerInvoker, BrareFenBinding")]
		void OnCancel ();

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.framework.authorize']/interface[@name='SSOListener']/method[@name='onComplete' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onComplete", "(Landroid/os/Bundle;)V", "GetCompleted_Landroid_os_Bundle_Handler:CN.Sharesdk.Framework.Authorize.ISSOListenerInvoker, BrareFenBinding")]
		void Completed (global::Android.OS.Bundle p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.framework.authorize']/interface[@name='SSOListener']/method[@name='onFailed' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("onFailed", "(Ljava/lang/Throwable;)V", "GetOnFailed_Ljava_lang_Throwable_Handler:CN.Sharesdk.Framework.Authorize.ISSOListenerInvoker, BrareFenBinding")]
		void OnFailed (global::Java.Lang.Throwable p0);
	}
}
