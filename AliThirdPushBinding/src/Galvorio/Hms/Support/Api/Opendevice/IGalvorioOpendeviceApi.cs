using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Opendevice
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.support.api.opendevice']/interface[@name='GalvorioOpendeviceApi']"
	[Register ("com/galvorio/hms/support/api/opendevice/GalvorioOpendeviceApi", "", "Com.Galvorio.Hms.Support.Api.Opendevice.IGalvorioOpendeviceApiInvoker")]
	public partial interface IGalvorioOpendeviceApi : global::Android.Runtime.IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.opendevice']/interface[@name='GalvorioOpendeviceApi']/method[@name='getOaid' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient']]"
		[Register ("getOaid", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetOaid_Lcom_galvorio_hms_api_GalvorioApiClient_Handler:Com.Galvorio.Hms.Support.Api.Opendevice.IGalvorioOpendeviceApiInvoker, AliThirdPushBinding")]
		global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetOaid (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.opendevice']/interface[@name='GalvorioOpendeviceApi']/method[@name='getOdid' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient']]"
		[Register ("getOdid", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetOdid_Lcom_galvorio_hms_api_GalvorioApiClient_Handler:Com.Galvorio.Hms.Support.Api.Opendevice.IGalvorioOpendeviceApiInvoker, AliThirdPushBinding")]
		global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetOdid (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0);
	}
}
