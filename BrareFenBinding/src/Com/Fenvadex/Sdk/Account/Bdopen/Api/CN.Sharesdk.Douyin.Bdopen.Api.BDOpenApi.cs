using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenvadex.Sdk.Account.Bdopen.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenvadex.sdk.account.bdopen.api']/interface[@name='BDOpenApi']"
	[Register ("com/fenvadex/sdk/account/bdopen/api/BDOpenApi", "", "Com.Fenvadex.Sdk.Account.Bdopen.Api.IBDOpenApiInvoker")]
	public interface IBDOpenApi : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.bdopen.api']/interface[@name='BDOpenApi']/method[@name='getPlatformSDKVersion' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getPlatformSDKVersion", "(Ljava/lang/String;Ljava/lang/String;)I", "GetGetPlatformSDKVersion_Ljava_lang_String_Ljava_lang_String_Handler:Com.Fenvadex.Sdk.Account.Bdopen.Api.IBDOpenApiInvoker, BrareFenBinding")]
		int GetPlatformSDKVersion (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.bdopen.api']/interface[@name='BDOpenApi']/method[@name='handleIntent' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='com.fenvadex.sdk.account.common.api.BDApiEventHandler']]"
		[Register ("handleIntent", "(Landroid/content/Intent;Lcom/fenvadex/sdk/account/common/api/BDApiEventHandler;)Z", "GetHandleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_Handler:Com.Fenvadex.Sdk.Account.Bdopen.Api.IBDOpenApiInvoker, BrareFenBinding")]
		bool HandleIntent (global::Android.Content.Intent p0, global::Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandler p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.bdopen.api']/interface[@name='BDOpenApi']/method[@name='isAppInstalled' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isAppInstalled", "(Ljava/lang/String;)Z", "GetIsAppInstalled_Ljava_lang_String_Handler:Com.Fenvadex.Sdk.Account.Bdopen.Api.IBDOpenApiInvoker, BrareFenBinding")]
		bool IsAppInstalled (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.bdopen.api']/interface[@name='BDOpenApi']/method[@name='isAppSupportAPI' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("isAppSupportAPI", "(Ljava/lang/String;Ljava/lang/String;I)Z", "GetIsAppSupportAPI_Ljava_lang_String_Ljava_lang_String_IHandler:Com.Fenvadex.Sdk.Account.Bdopen.Api.IBDOpenApiInvoker, BrareFenBinding")]
		bool IsAppSupportAPI (string p0, string p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.bdopen.api']/interface[@name='BDOpenApi']/method[@name='openApp' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("openApp", "(Ljava/lang/String;)Z", "GetOpenApp_Ljava_lang_String_Handler:Com.Fenvadex.Sdk.Account.Bdopen.Api.IBDOpenApiInvoker, BrareFenBinding")]
		bool OpenApp (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.bdopen.api']/interface[@name='BDOpenApi']/method[@name='preloadWebAuth' and count(parameter)=4 and parameter[1][@type='com.fenvadex.sdk.account.common.model.SendAuth.Request'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("preloadWebAuth", "(Lcom/fenvadex/sdk/account/common/model/SendAuth$Request;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetPreloadWebAuth_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Fenvadex.Sdk.Account.Bdopen.Api.IBDOpenApiInvoker, BrareFenBinding")]
		bool PreloadWebAuth (global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request p0, string p1, string p2, string p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.bdopen.api']/interface[@name='BDOpenApi']/method[@name='sendInnerResponse' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.fenvadex.sdk.account.common.model.SendAuth.Request'] and parameter[3][@type='com.fenvadex.sdk.account.common.model.BaseResp']]"
		[Register ("sendInnerResponse", "(Ljava/lang/String;Lcom/fenvadex/sdk/account/common/model/SendAuth$Request;Lcom/fenvadex/sdk/account/common/model/BaseResp;)Z", "GetSendInnerResponse_Ljava_lang_String_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_Handler:Com.Fenvadex.Sdk.Account.Bdopen.Api.IBDOpenApiInvoker, BrareFenBinding")]
		bool SendInnerResponse (string p0, global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request p1, global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.bdopen.api']/interface[@name='BDOpenApi']/method[@name='sendInnerWebAuthRequest' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;T&gt;'] and parameter[2][@type='com.fenvadex.sdk.account.common.model.SendAuth.Request']]"
		[Register ("sendInnerWebAuthRequest", "(Ljava/lang/Class;Lcom/fenvadex/sdk/account/common/model/SendAuth$Request;)Z", "GetSendInnerWebAuthRequest_Ljava_lang_Class_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Handler:Com.Fenvadex.Sdk.Account.Bdopen.Api.IBDOpenApiInvoker, BrareFenBinding")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends android.app.Activity"})]
		bool SendInnerWebAuthRequest (global::Java.Lang.Class p0, global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.bdopen.api']/interface[@name='BDOpenApi']/method[@name='sendRemoteRequest' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.fenvadex.sdk.account.common.model.BaseReq']]"
		[Register ("sendRemoteRequest", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/fenvadex/sdk/account/common/model/BaseReq;)Z", "GetSendRemoteRequest_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_fenvadex_sdk_account_common_model_BaseReq_Handler:Com.Fenvadex.Sdk.Account.Bdopen.Api.IBDOpenApiInvoker, BrareFenBinding")]
		bool SendRemoteRequest (string p0, string p1, string p2, global::Com.Fenvadex.Sdk.Account.Common.Model.BaseReq p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.bdopen.api']/interface[@name='BDOpenApi']/method[@name='validateSign' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("validateSign", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetValidateSign_Ljava_lang_String_Ljava_lang_String_Handler:Com.Fenvadex.Sdk.Account.Bdopen.Api.IBDOpenApiInvoker, BrareFenBinding")]
		bool ValidateSign (string p0, string p1);
	}
}
