/*
 * Binds a Java callback with onCheckUpdate, given an int and an UpdateInfo, and onDownloadPackage,
 * given three ints and a java.io.File.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Download.Api {
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/update/download/api/IUpdateCallback", "", "Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Download.Api.IUpdateCallbackInvoker")]
	public interface IUpdateCallback : IJavaObject, IDisposable {

		[Register ("onCheckUpdate", "(ILcom/galvorio/appmarket/component/buoycircle/impl/update/download/api/UpdateInfo;)V", "GetOnCheckUpdate_ILcom_galvorio_appmarket_component_buoycircle_impl_update_download_api_UpdateInfo_Handler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Download.Api.IUpdateCallbackInvoker, TelteRa")]
		void OnCheckUpdate (int p0, global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Download.Api.UpdateInfo p1);

		/// <summary>
		/// The signature (IIILjava/io/File;)V fixes the argument order as three ints and then the
		/// File; reordering the C# parameters without changing the signature would misbind them.
		/// </summary>
		[Register ("onDownloadPackage", "(IIILjava/io/File;)V", "GetOnDownloadPackage_IIILjava_io_File_Handler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Download.Api.IUpdateCallbackInvoker, TelteRa")]
		void OnDownloadPackage (int p0, int p1, int p2, global::Java.IO.File p3);

	}
}
