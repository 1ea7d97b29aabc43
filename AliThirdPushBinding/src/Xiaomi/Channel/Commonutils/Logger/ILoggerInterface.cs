using System;
using Android.Runtime;

namespace Com.Xiaomi.Channel.Commonutils.Logger {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.xiaomi.channel.commonutils.logger']/interface[@name='LoggerInterface']"
	[Register ("com/xiaomi/channel/commonutils/logger/LoggerInterface", "", "Com.Xiaomi.Channel.Commonutils.Logger.ILoggerInterfaceInvoker")]
	public partial interface ILoggerInterface : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.channel.commonutils.logger']/interface[@name='LoggerInterface']/method[@name='log' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("log", "(Ljava/lang/String;)V", "GetLog_Ljava_lang_String_Handler:Com.Xiaomi.Channel.Commonutils.Logger.ILoggerInterfaceInvoker, AliThirdPushBinding")]
		void Log (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.channel.commonutils.logger']/interface[@name='LoggerInterface']/method[@name='log' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[Register ("log", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetLog_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Xiaomi.Channel.Commonutils.Logger.ILoggerInterfaceInvoker, AliThirdPushBinding")]
		void Log (string p0, global::Java.Lang.Throwable p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.channel.commonutils.logger']/interface[@name='LoggerInterface']/method[@name='setTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTag", "(Ljava/lang/String;)V", "GetSetTag_Ljava_lang_String_Handler:Com.Xiaomi.Channel.Commonutils.Logger.ILoggerInterfaceInvoker, AliThirdPushBinding")]
		void SetTag (string p0);

	}
}
