using Android.Runtime;
using Java.Interop;

namespace CN.Sharesdk.Framework.Authorize {
	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.sharesdk.framework.authorize']/interface[@name='AuthorizeListener']"
	[Register ("cn/sharesdk/framework/authorize/AuthorizeListener", "", "CN.Sharesdk.Framework.Authorize.IAuthorizeListenerInvoker")]
	public interface IAuthorizeListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.framework.authorize']/interface[@name='AuthorizeListener']/method[@name='onCancel' and count(parameter)=0]"
		[Register ("onCancel", "()V", "GetOnCancelHandler:CN.Sharesdk.Framework.Authorize.IAuthorizeListenerInvoker, BrareFenBinding")]
		void OnCancel ();

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.framework.authorize']/interface[@name='AuthorizeListener']/method[@name='onComplete' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onComplete", "(Landroid/os/Bundle;)V", "GetOnComplete_Landroid_os_Bundle_Handler:CN.Sharesdk.Framework.Authorize.IAuthorizeListenerInvoker, BrareFenBinding")]
		void OnComplete (global::Android.OS.Bundle p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.framework.authorize']/interface[@name='AuthorizeListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("onError", "(Ljava/lang/Throwable;)V", "GetOnError_Ljava_lang_Throwable_Handler:CN.Sharesdk.Framework.Authorize.IAuthorizeListenerInvoker, BrareFenBinding")]
		void OnError (global::Java.Lang.Throwable p0);
	}
}
