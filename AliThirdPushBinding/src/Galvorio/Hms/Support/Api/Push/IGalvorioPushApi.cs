using System;
using System.Collections.Generic;
using Android.Runtime;
namespace Com.Galvorio.Hms.Support.Api.Push {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/interface[@name='GalvorioPushApi']"
	[Register ("com/galvorio/hms/support/api/push/GalvorioPushApi", "", "Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApiInvoker")]
	public interface IGalvorioPushApi : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/interface[@name='GalvorioPushApi']/method[@name='deleteTags' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.support.api.client.ApiClient'] and parameter[2][@type='java.util.List']]"
		[Register ("deleteTags", "(Lcom/galvorio/hms/support/api/client/ApiClient;Ljava/util/List;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetDeleteTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_List_Handler:Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult DeleteTags (Com.Galvorio.Hms.Support.Api.Client.IApiClient p0, IList<string> p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/interface[@name='GalvorioPushApi']/method[@name='deleteToken' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.support.api.client.ApiClient'] and parameter[2][@type='java.lang.String']]"
		[Register ("deleteToken", "(Lcom/galvorio/hms/support/api/client/ApiClient;Ljava/lang/String;)V", "GetDeleteToken_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_lang_String_Handler:Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApiInvoker, AliThirdPushBinding")]
		void DeleteToken (Com.Galvorio.Hms.Support.Api.Client.IApiClient p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/interface[@name='GalvorioPushApi']/method[@name='enableReceiveNormalMsg' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.support.api.client.ApiClient'] and parameter[2][@type='boolean']]"
		[Register ("enableReceiveNormalMsg", "(Lcom/galvorio/hms/support/api/client/ApiClient;Z)V", "GetEnableReceiveNormalMsg_Lcom_galvorio_hms_support_api_client_ApiClient_ZHandler:Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApiInvoker, AliThirdPushBinding")]
		void EnableReceiveNormalMsg (Com.Galvorio.Hms.Support.Api.Client.IApiClient p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/interface[@name='GalvorioPushApi']/method[@name='enableReceiveNotifyMsg' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.support.api.client.ApiClient'] and parameter[2][@type='boolean']]"
		[Register ("enableReceiveNotifyMsg", "(Lcom/galvorio/hms/support/api/client/ApiClient;Z)Lcom/galvorio/hms/support/api/client/Status;", "GetEnableReceiveNotifyMsg_Lcom_galvorio_hms_support_api_client_ApiClient_ZHandler:Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.Status EnableReceiveNotifyMsg (Com.Galvorio.Hms.Support.Api.Client.IApiClient p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/interface[@name='GalvorioPushApi']/method[@name='getPushState' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.support.api.client.ApiClient']]"
		[Register ("getPushState", "(Lcom/galvorio/hms/support/api/client/ApiClient;)Z", "GetGetPushState_Lcom_galvorio_hms_support_api_client_ApiClient_Handler:Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApiInvoker, AliThirdPushBinding")]
		bool GetPushState (Com.Galvorio.Hms.Support.Api.Client.IApiClient p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/interface[@name='GalvorioPushApi']/method[@name='getTags' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.support.api.client.ApiClient']]"
		[Register ("getTags", "(Lcom/galvorio/hms/support/api/client/ApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetTags_Lcom_galvorio_hms_support_api_client_ApiClient_Handler:Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult GetTags (Com.Galvorio.Hms.Support.Api.Client.IApiClient p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/interface[@name='GalvorioPushApi']/method[@name='getToken' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.support.api.client.ApiClient']]"
		[Register ("getToken", "(Lcom/galvorio/hms/support/api/client/ApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetToken_Lcom_galvorio_hms_support_api_client_ApiClient_Handler:Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult GetToken (Com.Galvorio.Hms.Support.Api.Client.IApiClient p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/interface[@name='GalvorioPushApi']/method[@name='queryAgreement' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.support.api.client.ApiClient']]"
		[Register ("queryAgreement", "(Lcom/galvorio/hms/support/api/client/ApiClient;)V", "GetQueryAgreement_Lcom_galvorio_hms_support_api_client_ApiClient_Handler:Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApiInvoker, AliThirdPushBinding")]
		void QueryAgreement (Com.Galvorio.Hms.Support.Api.Client.IApiClient p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.push']/interface[@name='GalvorioPushApi']/method[@name='setTags' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.support.api.client.ApiClient'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("setTags", "(Lcom/galvorio/hms/support/api/client/ApiClient;Ljava/util/Map;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetSetTags_Lcom_galvorio_hms_support_api_client_ApiClient_Ljava_util_Map_Handler:Com.Galvorio.Hms.Support.Api.Push.IGalvorioPushApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult SetTags (Com.Galvorio.Hms.Support.Api.Client.IApiClient p0, IDictionary<string, string> p1);

	}
}
