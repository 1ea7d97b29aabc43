using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;

namespace CN.Sharesdk.System.Text.Login {

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.sharesdk.system.text.login']/interface[@name='LoginActionListener']"
	[Register ("cn/sharesdk/system/text/login/LoginActionListener", "", "CN.Sharesdk.System.Text.Login.ILoginActionListenerInvoker")]
	public interface ILoginActionListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.system.text.login']/interface[@name='LoginActionListener']/method[@name='onCancel' and count(parameter)=0]"
		[Register ("onCancel", "()V", "GetOnCancelHandler:CN.Sharesdk.System.Text.Login.ILoginActionListenerInvoker, BrareFenBinding")]
		void OnCancel ();

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.system.text.login']/interface[@name='LoginActionListener']/method[@name='onFail' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("onFail", "(Ljava/lang/Throwable;)V", "GetOnFail_Ljava_lang_Throwable_Handler:CN.Sharesdk.System.Text.Login.ILoginActionListenerInvoker, BrareFenBinding")]
		void OnFail (global::Java.Lang.Throwable p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.system.text.login']/interface[@name='LoginActionListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("onSuccess", "(Ljava/util/HashMap;)V", "GetOnSuccess_Ljava_util_HashMap_Handler:CN.Sharesdk.System.Text.Login.ILoginActionListenerInvoker, BrareFenBinding")]
		void OnSuccess (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0);
	}
}
