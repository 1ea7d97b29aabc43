using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hianalytics.Process
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstanceEx']"
	[Register ("com/galvorio/hianalytics/process/HiAnalyticsInstanceEx", "", "Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceExInvoker")]
	public partial interface IHiAnalyticsInstanceEx : global::Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstance
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstanceEx']/method[@name='enableLogCollection' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.hianalytics.process.HiAnalyticsLogConfig']]"
		[Register ("enableLogCollection", "(Landroid/content/Context;Lcom/galvorio/hianalytics/process/HiAnalyticsLogConfig;)V", "GetEnableLogCollection_Landroid_content_Context_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_Handler:Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceExInvoker, AliThirdPushBinding")]
		void EnableLogCollection (global::Android.Content.Context p0, global::Com.Galvorio.Hianalytics.Process.HiAnalyticsLogConfig p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstanceEx']/method[@name='handleV1Cache' and count(parameter)=0]"
		[Register ("handleV1Cache", "()V", "GetHandleV1CacheHandler:Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceExInvoker, AliThirdPushBinding")]
		void HandleV1Cache ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstanceEx']/method[@name='onStartApp' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("onStartApp", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnStartApp_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceExInvoker, AliThirdPushBinding")]
		void OnStartApp (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstanceEx']/method[@name='refreshLogCollection' and count(parameter)=2 and parameter[1][@type='com.galvorio.hianalytics.process.HiAnalyticsLogConfig'] and parameter[2][@type='boolean']]"
		[Register ("refreshLogCollection", "(Lcom/galvorio/hianalytics/process/HiAnalyticsLogConfig;Z)V", "GetRefreshLogCollection_Lcom_galvorio_hianalytics_process_HiAnalyticsLogConfig_ZHandler:Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceExInvoker, AliThirdPushBinding")]
		void RefreshLogCollection (global::Com.Galvorio.Hianalytics.Process.HiAnalyticsLogConfig p0, bool p1);
	}
}
