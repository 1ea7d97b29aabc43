/*
 * Binds a Java interface with a Context getter, a cancel method and a downloadPackage method that
 * takes an IUpdateCallback and an UpdateInfo. Because the callback parameter is the interface
 * bound in IUpdateCallback, a C# implementation of that interface can be passed to Java here.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Download.Api {
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/update/download/api/IOtaUpdate", "", "Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Download.Api.IOtaUpdateInvoker")]
	public interface IOtaUpdate : IJavaObject, IDisposable {

		/// <summary>
		/// Context is bound from getContext, returning android/content/Context, so the property
		/// gives back the Java object wrapped as an Android Context.
		/// </summary>
		global::Android.Content.Context Context {
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Download.Api.IOtaUpdateInvoker, TelteRa")] get;
		}

		[Register ("cancel", "()V", "GetCancelHandler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Download.Api.IOtaUpdateInvoker, TelteRa")]
		void Cancel ();

		[Register ("downloadPackage", "(Lcom/galvorio/appmarket/component/buoycircle/impl/update/download/api/IUpdateCallback;Lcom/galvorio/appmarket/component/buoycircle/impl/update/download/api/UpdateInfo;)V", "GetDownloadPackage_Lcom_galvorio_appmarket_component_buoycircle_impl_update_download_api_IUpdateCallback_Lcom_galvorio_appmarket_component_buoycircle_impl_update_download_api_UpdateInfo_Handler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Download.Api.IOtaUpdateInvoker, TelteRa")]
		void DownloadPackage (global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Download.Api.IUpdateCallback p0, global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Download.Api.UpdateInfo p1);

	}
}
