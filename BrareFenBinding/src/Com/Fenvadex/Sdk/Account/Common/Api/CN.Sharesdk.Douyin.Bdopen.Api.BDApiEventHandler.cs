using Android.Runtime;
using Java.Interop;

namespace Com.Fenvadex.Sdk.Account.Common.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenvadex.sdk.account.common.api']/interface[@name='BDApiEventHandler']"
	[Register ("com/fenvadex/sdk/account/common/api/BDApiEventHandler", "", "Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandlerInvoker")]
	public interface IBDApiEventHandler : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.common.api']/interface[@name='BDApiEventHandler']/method[@name='onErrorIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("onErrorIntent", "(Landroid/content/Intent;)V", "GetOnErrorIntent_Landroid_content_Intent_Handler:Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandlerInvoker, BrareFenBinding")]
		void OnErrorIntent (global::Android.Content.Intent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.common.api']/interface[@name='BDApiEventHandler']/method[@name='onReq' and count(parameter)=1 and parameter[1][@type='com.fenvadex.sdk.account.common.model.BaseReq']]"
		[Register ("onReq", "(Lcom/fenvadex/sdk/account/common/model/BaseReq;)V", "GetOnReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_Handler:Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandlerInvoker, BrareFenBinding")]
		void OnReq (global::Com.Fenvadex.Sdk.Account.Common.Model.BaseReq p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.common.api']/interface[@name='BDApiEventHandler']/method[@name='onResp' and count(parameter)=1 and parameter[1][@type='com.fenvadex.sdk.account.common.model.BaseResp']]"
		[Register ("onResp", "(Lcom/fenvadex/sdk/account/common/model/BaseResp;)V", "GetOnResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_Handler:Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandlerInvoker, BrareFenBinding")]
		void OnResp (global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp p0);
	}
}
