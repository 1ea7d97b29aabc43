using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Sharesdk.System.Text.Login.Utils {

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.sharesdk.system.text.login.utils']/interface[@name='VerifyCodeReadListener']"
	[Register ("cn/sharesdk/system/text/login/utils/VerifyCodeReadListener", "", "CN.Sharesdk.System.Text.Login.Utils.IVerifyCodeReadListenerInvoker")]
	public interface IVerifyCodeReadListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.system.text.login.utils']/interface[@name='VerifyCodeReadListener']/method[@name='onReadVerifyCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onReadVerifyCode", "(Ljava/lang/String;)V", "GetOnReadVerifyCode_Ljava_lang_String_Handler:CN.Sharesdk.System.Text.Login.Utils.IVerifyCodeReadListenerInvoker, BrareFenBinding")]
		void OnReadVerifyCode (string p0);
	}
}
