using System;
using Android.Runtime;
namespace Com.Galvorio.Hms.Support.Api.Pay {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/interface[@name='GalvorioPayApi']"
	[Register ("com/galvorio/hms/support/api/pay/GalvorioPayApi", "", "Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApiInvoker")]
	public interface IGalvorioPayApi : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/interface[@name='GalvorioPayApi']/method[@name='addWithholdingPlan' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='com.galvorio.hms.support.api.entity.pay.WithholdRequest']]"
		[Register ("addWithholdingPlan", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/WithholdRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetAddWithholdingPlan_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_WithholdRequest_Handler:Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult AddWithholdingPlan (Com.Galvorio.Hms.Api.GalvorioApiClient p0, Com.Galvorio.Hms.Support.Api.Entity.Pay.WithholdRequest p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/interface[@name='GalvorioPayApi']/method[@name='getOrderDetail' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='com.galvorio.hms.support.api.entity.pay.OrderRequest']]"
		[Register ("getOrderDetail", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/OrderRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetOrderDetail_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_OrderRequest_Handler:Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult GetOrderDetail (Com.Galvorio.Hms.Api.GalvorioApiClient p0, Com.Galvorio.Hms.Support.Api.Entity.Pay.OrderRequest p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/interface[@name='GalvorioPayApi']/method[@name='getPayResultInfoFromIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("getPayResultInfoFromIntent", "(Landroid/content/Intent;)Lcom/galvorio/hms/support/api/pay/PayResultInfo;", "GetGetPayResultInfoFromIntent_Landroid_content_Intent_Handler:Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApiInvoker, AliThirdPushBinding")]
		PayResultInfo GetPayResultInfoFromIntent (global::Android.Content.Intent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/interface[@name='GalvorioPayApi']/method[@name='getProductDetails' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='com.galvorio.hms.support.api.entity.pay.ProductDetailRequest']]"
		[Register ("getProductDetails", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/ProductDetailRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetProductDetails_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductDetailRequest_Handler:Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult GetProductDetails (Com.Galvorio.Hms.Api.GalvorioApiClient p0, Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductDetailRequest p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/interface[@name='GalvorioPayApi']/method[@name='getProductPayResultFromIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("getProductPayResultFromIntent", "(Landroid/content/Intent;)Lcom/galvorio/hms/support/api/pay/ProductPayResultInfo;", "GetGetProductPayResultFromIntent_Landroid_content_Intent_Handler:Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApiInvoker, AliThirdPushBinding")]
		ProductPayResultInfo GetProductPayResultFromIntent (global::Android.Content.Intent p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/interface[@name='GalvorioPayApi']/method[@name='getPurchaseInfo' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='com.galvorio.hms.support.api.entity.pay.PurchaseInfoRequest']]"
		[Register ("getPurchaseInfo", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/PurchaseInfoRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetPurchaseInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PurchaseInfoRequest_Handler:Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult GetPurchaseInfo (Com.Galvorio.Hms.Api.GalvorioApiClient p0, Com.Galvorio.Hms.Support.Api.Entity.Pay.PurchaseInfoRequest p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/interface[@name='GalvorioPayApi']/method[@name='getWalletUiIntent' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='int']]"
		[Register ("getWalletUiIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;I)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetWalletUiIntent_Lcom_galvorio_hms_api_GalvorioApiClient_IHandler:Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult GetWalletUiIntent (Com.Galvorio.Hms.Api.GalvorioApiClient p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/interface[@name='GalvorioPayApi']/method[@name='internalPay' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='com.galvorio.hms.support.api.entity.pay.InternalPayRequest']]"
		[Register ("internalPay", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/InternalPayRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetInternalPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_InternalPayRequest_Handler:Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult InternalPay (Com.Galvorio.Hms.Api.GalvorioApiClient p0, Com.Galvorio.Hms.Support.Api.Entity.Pay.InternalPayRequest p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/interface[@name='GalvorioPayApi']/method[@name='pay' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='com.galvorio.hms.support.api.entity.pay.PayReq']]"
		[Register ("pay", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/PayReq;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_PayReq_Handler:Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult Pay (Com.Galvorio.Hms.Api.GalvorioApiClient p0, Com.Galvorio.Hms.Support.Api.Entity.Pay.PayReq p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/interface[@name='GalvorioPayApi']/method[@name='productPay' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='com.galvorio.hms.support.api.entity.pay.ProductPayRequest']]"
		[Register ("productPay", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/ProductPayRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetProductPay_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_ProductPayRequest_Handler:Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult ProductPay (Com.Galvorio.Hms.Api.GalvorioApiClient p0, Com.Galvorio.Hms.Support.Api.Entity.Pay.ProductPayRequest p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.pay']/interface[@name='GalvorioPayApi']/method[@name='queryWalletInfo' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.api.GalvorioApiClient'] and parameter[2][@type='com.galvorio.hms.support.api.entity.pay.HwWalletInfoRequest']]"
		[Register ("queryWalletInfo", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/pay/HwWalletInfoRequest;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetQueryWalletInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_pay_HwWalletInfoRequest_Handler:Com.Galvorio.Hms.Support.Api.Pay.IGalvorioPayApiInvoker, AliThirdPushBinding")]
		Com.Galvorio.Hms.Support.Api.Client.PendingResult QueryWalletInfo (Com.Galvorio.Hms.Api.GalvorioApiClient p0, Com.Galvorio.Hms.Support.Api.Entity.Pay.HwWalletInfoRequest p1);
	}
}
