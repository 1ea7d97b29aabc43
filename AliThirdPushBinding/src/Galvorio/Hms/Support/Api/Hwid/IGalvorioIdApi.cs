using Android.App;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Hwid
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/interface[@name='GalvorioIdApi']"
	[Register ("com/galvorio/hms/support/api/hwid/GalvorioIdApi", "", "Com.Galvorio.Hms.Support.Api.Hwid.IGalvorioIdApiInvoker")]
	public partial interface IGalvorioIdApi : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/interface[@name='GalvorioIdApi']/method[@name='getSignInResultFromIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("getSignInResultFromIntent", "(Landroid/content/Intent;)Lcom/galvorio/hms/support/api/hwid/SignInResult;", "GetGetSignInResultFromIntent_Landroid_content_Intent_Handler:Com.Galvorio.Hms.Support.Api.Hwid.IGalvorioIdApiInvoker, AliThirdPushBinding")]
		global::Com.Galvorio.Hms.Support.Api.Hwid.SignInResult GetSignInResultFromIntent (global::Android.Content.Intent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/interface[@name='GalvorioIdApi']/method[@name='queryShippingAddress' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='com.galvorio.hms.support.api.hwid.SignInGalvorioId']]"
		[Register ("queryShippingAddress", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/hwid/SignInGalvorioId;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetQueryShippingAddress_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_hwid_SignInGalvorioId_Handler:Com.Galvorio.Hms.Support.Api.Hwid.IGalvorioIdApiInvoker, AliThirdPushBinding")]
		global::Com.Galvorio.Hms.Support.Api.Client.PendingResult QueryShippingAddress (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Hwid.SignInGalvorioId p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/interface[@name='GalvorioIdApi']/method[@name='signIn' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.galvorio.hms.api.GalvorioApiClient']]"
		[Register ("signIn", "(Landroid/app/Activity;Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetSignIn_Landroid_app_Activity_Lcom_galvorio_hms_api_GalvorioApiClient_Handler:Com.Galvorio.Hms.Support.Api.Hwid.IGalvorioIdApiInvoker, AliThirdPushBinding")]
		global::Com.Galvorio.Hms.Support.Api.Client.PendingResult SignIn (global::Android.App.Activity p0, global::Com.Galvorio.Hms.Api.GalvorioApiClient p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/interface[@name='GalvorioIdApi']/method[@name='signInBackend' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient']]"
		[Register ("signInBackend", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetSignInBackend_Lcom_galvorio_hms_api_GalvorioApiClient_Handler:Com.Galvorio.Hms.Support.Api.Hwid.IGalvorioIdApiInvoker, AliThirdPushBinding")]
		global::Com.Galvorio.Hms.Support.Api.Client.PendingResult SignInBackend (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/interface[@name='GalvorioIdApi']/method[@name='signOut' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient']]"
		[Register ("signOut", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetSignOut_Lcom_galvorio_hms_api_GalvorioApiClient_Handler:Com.Galvorio.Hms.Support.Api.Hwid.IGalvorioIdApiInvoker, AliThirdPushBinding")]
		global::Com.Galvorio.Hms.Support.Api.Client.PendingResult SignOut (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0);
	}
}
