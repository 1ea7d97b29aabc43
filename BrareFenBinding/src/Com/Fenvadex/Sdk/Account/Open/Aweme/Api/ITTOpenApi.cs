/*
 * Declares the managed face of the Java interface TTOpenApi: app presence and version checks,
 * sign-in and web-auth requests, intent handling and sharing, most of them returning a boolean.
 * Each member's Register ties it to a Java name and JNI signature. Its connector string names a
 * handler in ITTOpenApiInvoker in the BrareFenBinding assembly, the same type the interface's own
 * Register names for wrapping Java objects that implement it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenvadex.Sdk.Account.Open.Aweme.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenvadex.sdk.account.open.aweme.api']/interface[@name='TTOpenApi']"
	[Register ("com/fenvadex/sdk/account/open/aweme/api/TTOpenApi", "", "Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApiInvoker")]
	public interface ITTOpenApi : IJavaObject, IJavaPeerable
	{
		/// <summary>
		/// Read-only properties map to Java getters; isAppInstalled and isAppSupportShare both have
		/// signature ()Z and return a boolean.
		/// </summary>
		bool IsAppInstalled {
			[Register ("isAppInstalled", "()Z", "GetIsAppInstalledHandler:Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApiInvoker, BrareFenBinding")] get;
		}

		bool IsAppSupportShare {
			[Register ("isAppSupportShare", "()Z", "GetIsAppSupportShareHandler:Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApiInvoker, BrareFenBinding")] get;
		}

		int PlatformSDKVersion {
			[Register ("getPlatformSDKVersion", "()I", "GetGetPlatformSDKVersionHandler:Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApiInvoker, BrareFenBinding")] get;
		}

		/// <summary>
		/// Takes the nested SendAuth$Response class and returns a Java String, which surfaces as a
		/// managed string.
		/// </summary>
		[Register ("getWapUrlIfAuthByWap", "(Lcom/fenvadex/sdk/account/common/model/SendAuth$Response;)Ljava/lang/String;", "GetGetWapUrlIfAuthByWap_Lcom_fenvadex_sdk_account_common_model_SendAuth_Response_Handler:Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApiInvoker, BrareFenBinding")]
		string GetWapUrlIfAuthByWap (global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Response p0);

		/// <summary>
		/// HandleIntent and HandleShareIntent share one signature: an Intent and an
		/// IBDApiEventHandler in, a boolean out.
		/// </summary>
		[Register ("handleIntent", "(Landroid/content/Intent;Lcom/fenvadex/sdk/account/common/api/BDApiEventHandler;)Z", "GetHandleIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_Handler:Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApiInvoker, BrareFenBinding")]
		bool HandleIntent (global::Android.Content.Intent p0, global::Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandler p1);

		[Register ("handleShareIntent", "(Landroid/content/Intent;Lcom/fenvadex/sdk/account/common/api/BDApiEventHandler;)Z", "GetHandleShareIntent_Landroid_content_Intent_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_Handler:Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApiInvoker, BrareFenBinding")]
		bool HandleShareIntent (global::Android.Content.Intent p0, global::Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandler p1);

		/// <summary>
		/// (I)Z means one int argument and a boolean result.
		/// </summary>
		[Register ("isAppSupportAPI", "(I)Z", "GetIsAppSupportAPI_IHandler:Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApiInvoker, BrareFenBinding")]
		bool IsAppSupportAPI (int p0);

		[Register ("openApp", "()Z", "GetOpenAppHandler:Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApiInvoker, BrareFenBinding")]
		bool OpenApp ();

		/// <summary>
		/// PreloadWebAuth, SendAuthLogin and SendInnerWebAuthRequest all take the nested
		/// SendAuth$Request class and return a boolean.
		/// </summary>
		[Register ("preloadWebAuth", "(Lcom/fenvadex/sdk/account/common/model/SendAuth$Request;)Z", "GetPreloadWebAuth_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Handler:Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApiInvoker, BrareFenBinding")]
		bool PreloadWebAuth (global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request p0);

		[Register ("sendAuthLogin", "(Lcom/fenvadex/sdk/account/common/model/SendAuth$Request;)Z", "GetSendAuthLogin_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Handler:Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApiInvoker, BrareFenBinding")]
		bool SendAuthLogin (global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request p0);

		/// <summary>
		/// Takes the request first and then a BaseResp, in the order the Java signature lists them.
		/// </summary>
		[Register ("sendInnerResponse", "(Lcom/fenvadex/sdk/account/common/model/SendAuth$Request;Lcom/fenvadex/sdk/account/common/model/BaseResp;)Z", "GetSendInnerResponse_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Lcom_fenvadex_sdk_account_common_model_BaseResp_Handler:Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApiInvoker, BrareFenBinding")]
		bool SendInnerResponse (global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request p0, global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp p1);

		[Register ("sendInnerWebAuthRequest", "(Lcom/fenvadex/sdk/account/common/model/SendAuth$Request;)Z", "GetSendInnerWebAuthRequest_Lcom_fenvadex_sdk_account_common_model_SendAuth_Request_Handler:Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApiInvoker, BrareFenBinding")]
		bool SendInnerWebAuthRequest (global::Com.Fenvadex.Sdk.Account.Common.Model.SendAuth.Request p0);

		/// <summary>
		/// Declared against the abstract BaseReq, so any subclass, or a wrapped Java object, can be
		/// passed.
		/// </summary>
		[Register ("sendRemoteRequest", "(Lcom/fenvadex/sdk/account/common/model/BaseReq;)Z", "GetSendRemoteRequest_Lcom_fenvadex_sdk_account_common_model_BaseReq_Handler:Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApiInvoker, BrareFenBinding")]
		bool SendRemoteRequest (global::Com.Fenvadex.Sdk.Account.Common.Model.BaseReq p0);

		/// <summary>
		/// The $ in Share$Request marks Request as a class nested in Share within the aweme.share
		/// package, which is why the managed type reads Share.Share.Request.
		/// </summary>
		[Register ("share", "(Lcom/fenvadex/sdk/account/open/aweme/share/Share$Request;)Z", "GetShare_Lcom_fenvadex_sdk_account_open_aweme_share_Share_Request_Handler:Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApiInvoker, BrareFenBinding")]
		bool Share (global::Com.Fenvadex.Sdk.Account.Open.Aweme.Share.Share.Request p0);

		[Register ("validateSign", "()Z", "GetValidateSignHandler:Com.Fenvadex.Sdk.Account.Open.Aweme.Api.ITTOpenApiInvoker, BrareFenBinding")]
		bool ValidateSign ();
	}
}
