using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hianalytics.Process
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstance']"
	[Register ("com/galvorio/hianalytics/process/HiAnalyticsInstance", "", "Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceInvoker")]
	public partial interface IHiAnalyticsInstance : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstance']/method[@name='clearData' and count(parameter)=0]"
		[Register ("clearData", "()V", "GetClearDataHandler:Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceInvoker, AliThirdPushBinding")]
		void ClearData ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstance']/method[@name='onBackground' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onBackground", "(J)V", "GetOnBackground_JHandler:Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceInvoker, AliThirdPushBinding")]
		void OnBackground (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstance']/method[@name='onEvent' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("onEvent", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "GetOnEvent_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceInvoker, AliThirdPushBinding")]
		void OnEvent (global::Android.Content.Context p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstance']/method[@name='onEvent' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.LinkedHashMap&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("onEvent", "(ILjava/lang/String;Ljava/util/LinkedHashMap;)V", "GetOnEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_Handler:Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceInvoker, AliThirdPushBinding")]
		void OnEvent (int p0, string p1, global::Java.Util.LinkedHashMap p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstance']/method[@name='onEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.LinkedHashMap&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("onEvent", "(Ljava/lang/String;Ljava/util/LinkedHashMap;)V", "GetOnEvent_Ljava_lang_String_Ljava_util_LinkedHashMap_Handler:Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceInvoker, AliThirdPushBinding")]
		void OnEvent (string p0, global::Java.Util.LinkedHashMap p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstance']/method[@name='onForeground' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onForeground", "(J)V", "GetOnForeground_JHandler:Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceInvoker, AliThirdPushBinding")]
		void OnForeground (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstance']/method[@name='onPause' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("onPause", "(Landroid/content/Context;)V", "GetOnPause_Landroid_content_Context_Handler:Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceInvoker, AliThirdPushBinding")]
		void OnPause (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstance']/method[@name='onPause' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.LinkedHashMap&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("onPause", "(Landroid/content/Context;Ljava/util/LinkedHashMap;)V", "GetOnPause_Landroid_content_Context_Ljava_util_LinkedHashMap_Handler:Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceInvoker, AliThirdPushBinding")]
		void OnPause (global::Android.Content.Context p0, global::Java.Util.LinkedHashMap p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstance']/method[@name='onPause' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.LinkedHashMap&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("onPause", "(Ljava/lang/String;Ljava/util/LinkedHashMap;)V", "GetOnPause_Ljava_lang_String_Ljava_util_LinkedHashMap_Handler:Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceInvoker, AliThirdPushBinding")]
		void OnPause (string p0, global::Java.Util.LinkedHashMap p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstance']/method[@name='onReport' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onReport", "(I)V", "GetOnReport_IHandler:Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceInvoker, AliThirdPushBinding")]
		void OnReport (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstance']/method[@name='onReport' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("onReport", "(Landroid/content/Context;I)V", "GetOnReport_Landroid_content_Context_IHandler:Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceInvoker, AliThirdPushBinding")]
		void OnReport (global::Android.Content.Context p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstance']/method[@name='onResume' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("onResume", "(Landroid/content/Context;)V", "GetOnResume_Landroid_content_Context_Handler:Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceInvoker, AliThirdPushBinding")]
		void OnResume (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstance']/method[@name='onResume' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.LinkedHashMap&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("onResume", "(Landroid/content/Context;Ljava/util/LinkedHashMap;)V", "GetOnResume_Landroid_content_Context_Ljava_util_LinkedHashMap_Handler:Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceInvoker, AliThirdPushBinding")]
		void OnResume (global::Android.Content.Context p0, global::Java.Util.LinkedHashMap p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstance']/method[@name='onResume' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.LinkedHashMap&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("onResume", "(Ljava/lang/String;Ljava/util/LinkedHashMap;)V", "GetOnResume_Ljava_lang_String_Ljava_util_LinkedHashMap_Handler:Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceInvoker, AliThirdPushBinding")]
		void OnResume (string p0, global::Java.Util.LinkedHashMap p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstance']/method[@name='onStreamEvent' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.LinkedHashMap&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("onStreamEvent", "(ILjava/lang/String;Ljava/util/LinkedHashMap;)V", "GetOnStreamEvent_ILjava_lang_String_Ljava_util_LinkedHashMap_Handler:Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceInvoker, AliThirdPushBinding")]
		void OnStreamEvent (int p0, string p1, global::Java.Util.LinkedHashMap p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstance']/method[@name='refresh' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.galvorio.hianalytics.process.HiAnalyticsConfig']]"
		[Register ("refresh", "(ILcom/galvorio/hianalytics/process/HiAnalyticsConfig;)V", "GetRefresh_ILcom_galvorio_hianalytics_process_HiAnalyticsConfig_Handler:Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceInvoker, AliThirdPushBinding")]
		void Refresh (int p0, global::Com.Galvorio.Hianalytics.Process.HiAnalyticsConfig p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstance']/method[@name='setCommonProp' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("setCommonProp", "(ILjava/util/Map;)V", "GetSetCommonProp_ILjava_util_Map_Handler:Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceInvoker, AliThirdPushBinding")]
		void SetCommonProp (int p0, global::System.Collections.Generic.IDictionary<string, string> p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstance']/method[@name='setOAID' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("setOAID", "(ILjava/lang/String;)V", "GetSetOAID_ILjava_lang_String_Handler:Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceInvoker, AliThirdPushBinding")]
		void SetOAID (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstance']/method[@name='setOAIDTrackingFlag' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("setOAIDTrackingFlag", "(IZ)V", "GetSetOAIDTrackingFlag_IZHandler:Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceInvoker, AliThirdPushBinding")]
		void SetOAIDTrackingFlag (int p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hianalytics.process']/interface[@name='HiAnalyticsInstance']/method[@name='setUpid' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("setUpid", "(ILjava/lang/String;)V", "GetSetUpid_ILjava_lang_String_Handler:Com.Galvorio.Hianalytics.Process.IHiAnalyticsInstanceInvoker, AliThirdPushBinding")]
		void SetUpid (int p0, string p1);
	}
}
