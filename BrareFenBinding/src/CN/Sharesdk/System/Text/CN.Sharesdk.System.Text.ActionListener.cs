using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;

namespace CN.Sharesdk.System.Text {

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.sharesdk.system.text']/interface[@name='ActionListener']"
	[Register ("cn/sharesdk/system/text/ActionListener", "", "CN.Sharesdk.System.Text.IActionListenerInvoker")]
	public interface IActionListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.system.text']/interface[@name='ActionListener']/method[@name='onComplete' and count(parameter)=1 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("onComplete", "(Ljava/util/HashMap;)V", "GetOnComplete_Ljava_util_HashMap_Handler:CN.Sharesdk.System.Text.IActionListenerInvoker, BrareFenBinding")]
		void OnComplete (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.system.text']/interface[@name='ActionListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("onError", "(Ljava/lang/Throwable;)V", "GetOnError_Ljava_lang_Throwable_Handler:CN.Sharesdk.System.Text.IActionListenerInvoker, BrareFenBinding")]
		void OnError (global::Java.Lang.Throwable p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.system.text']/interface[@name='ActionListener']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='java.util.HashMap&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("onStart", "(Ljava/util/HashMap;)V", "GetOnStart_Ljava_util_HashMap_Handler:CN.Sharesdk.System.Text.IActionListenerInvoker, BrareFenBinding")]
		void OnStart (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0);
	}
}
