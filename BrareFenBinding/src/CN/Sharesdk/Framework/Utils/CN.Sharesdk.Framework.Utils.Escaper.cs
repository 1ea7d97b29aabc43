using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Sharesdk.Framework.Utils {

	// Metadata.xml XPath interface reference: path="/api/package[@name='cn.sharesdk.framework.utils']/interface[@name='Escaper']"
	[Register ("cn/sharesdk/framework/utils/Escaper", "", "CN.Sharesdk.Framework.Utils.IEscaperInvoker")]
	public interface IEscaper : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.framework.utils']/interface[@name='Escaper']/method[@name='escape' and count(parameter)=1 and parameter[1][@type='java.lang.Appendable']]"
		[Register ("escape", "(Ljava/lang/Appendable;)Ljava/lang/Appendable;", "GetEscape_Ljava_lang_Appendable_Handler:CN.Sharesdk.Framework.Utils.IEscaperInvoker, BrareFenBinding")]
		global::Java.Lang.IAppendable Escape (global::Java.Lang.IAppendable p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.framework.utils']/interface[@name='Escaper']/method[@name='escape' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("escape", "(Ljava/lang/String;)Ljava/lang/String;", "GetEscape_Ljava_lang_String_Handler:CN.Sharesdk.Framework.Utils.IEscaperInvoker, BrareFenBinding")]
		string Escape (string p0);
	}
}
