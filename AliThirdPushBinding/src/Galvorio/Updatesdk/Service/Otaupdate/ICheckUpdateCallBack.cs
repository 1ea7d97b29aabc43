using System;
using Android.Runtime;
namespace Com.Galvorio.Updatesdk.Service.Otaupdate {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.updatesdk.service.otaupdate']/interface[@name='CheckUpdateCallBack']"
	[Register ("com/galvorio/updatesdk/service/otaupdate/CheckUpdateCallBack", "", "Com.Galvorio.Updatesdk.Service.Otaupdate.ICheckUpdateCallBackInvoker")]
	public interface ICheckUpdateCallBack : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.updatesdk.service.otaupdate']/interface[@name='CheckUpdateCallBack']/method[@name='onMarketInstallInfo' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("onMarketInstallInfo", "(Landroid/content/Intent;)V", "GetOnMarketInstallInfo_Landroid_content_Intent_Handler:Com.Galvorio.Updatesdk.Service.Otaupdate.ICheckUpdateCallBackInvoker, AliThirdPushBinding")]
		void OnMarketInstallInfo (global::Android.Content.Intent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.updatesdk.service.otaupdate']/interface[@name='CheckUpdateCallBack']/method[@name='onMarketStoreError' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onMarketStoreError", "(I)V", "GetOnMarketStoreError_IHandler:Com.Galvorio.Updatesdk.Service.Otaupdate.ICheckUpdateCallBackInvoker, AliThirdPushBinding")]
		void OnMarketStoreError (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.updatesdk.service.otaupdate']/interface[@name='CheckUpdateCallBack']/method[@name='onUpdateInfo' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("onUpdateInfo", "(Landroid/content/Intent;)V", "GetOnUpdateInfo_Landroid_content_Intent_Handler:Com.Galvorio.Updatesdk.Service.Otaupdate.ICheckUpdateCallBackInvoker, AliThirdPushBinding")]
		void OnUpdateInfo (global::Android.Content.Intent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.updatesdk.service.otaupdate']/interface[@name='CheckUpdateCallBack']/method[@name='onUpdateStoreError' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onUpdateStoreError", "(I)V", "GetOnUpdateStoreError_IHandler:Com.Galvorio.Updatesdk.Service.Otaupdate.ICheckUpdateCallBackInvoker, AliThirdPushBinding")]
		void OnUpdateStoreError (int p0);
	}
}
