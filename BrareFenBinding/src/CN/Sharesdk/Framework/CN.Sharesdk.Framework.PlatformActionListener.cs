using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;

namespace CN.Sharesdk.Framework {

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.sharesdk.framework']/interface[@name='PlatformActionListener']"
	[Register ("cn/sharesdk/framework/PlatformActionListener", "", "CN.Sharesdk.Framework.IPlatformActionListenerInvoker")]
	public interface IPlatformActionListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.framework']/interface[@name='PlatformActionListener']/method[@name='onCancel' and count(parameter)=2 and parameter[1][@type='cn.sharesdk.framework.Platform'] and parameter[2][@type='int']]"
		[Register ("onCancel", "(Lcn/sharesdk/framework/Platform;I)V", "GetOnCancel_Lcn_sharesdk_framework_Platform_IHandler:CN.Sharesdk.Framework.IPlatformActionListenerInvoker, BrareFenBinding")]
		void OnCancel (global::CN.Sharesdk.Framework.Platform p0, int p1);
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.framework']/interface[@name='PlatformActionListener']/method[@name='onComplete' and count(parameter)=3 and parameter[1][@type='cn.sharesdk.framework.Platform'] and parameter[2][@type='int'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("onComplete", "(Lcn/sharesdk/framework/Platform;ILjava/util/HashMap;)V", "GetOnComplete_Lcn_sharesdk_framework_Platform_ILjava_util_HashMap_Handler:CN.Sharesdk.Framework.IPlatformActionListenerInvoker, BrareFenBinding")]
		void OnComplete (global::CN.Sharesdk.Framework.Platform p0, int p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p2);
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.framework']/interface[@name='PlatformActionListener']/method[@name='onError' and count(parameter)=3 and parameter[1][@type='cn.sharesdk.framework.Platform'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Throwable']]"
		[Register ("onError", "(Lcn/sharesdk/framework/Platform;ILjava/lang/Throwable;)V", "GetOnError_Lcn_sharesdk_framework_Platform_ILjava_lang_Throwable_Handler:CN.Sharesdk.Framework.IPlatformActionListenerInvoker, BrareFenBinding")]
		void OnError (global::CN.Sharesdk.Framework.Platform p0, int p1, global::Java.Lang.Throwable p2);
	}
}
