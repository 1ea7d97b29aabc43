using Android.Runtime;
using Java.Interop;

namespace Com.Fenvadex.Sdk.Account.Common.Api {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenvadex.sdk.account.common.api']/interface[@name='BDDataHandler']"
	[Register ("com/fenvadex/sdk/account/common/api/BDDataHandler", "", "Com.Fenvadex.Sdk.Account.Common.Api.IBDDataHandlerInvoker")]
	public interface IBDDataHandler : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenvadex.sdk.account.common.api']/interface[@name='BDDataHandler']/method[@name='handle' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='android.os.Bundle'] and parameter[3][@type='com.fenvadex.sdk.account.common.api.BDApiEventHandler']]"
		[Register ("handle", "(ILandroid/os/Bundle;Lcom/fenvadex/sdk/account/common/api/BDApiEventHandler;)Z", "GetHandle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_Handler:Com.Fenvadex.Sdk.Account.Common.Api.IBDDataHandlerInvoker, BrareFenBinding")]
		bool Handle (int p0, global::Android.OS.Bundle p1, global::Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandler p2);
	}
}
