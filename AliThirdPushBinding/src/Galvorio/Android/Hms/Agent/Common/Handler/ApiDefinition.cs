/*
 * Declares managed interfaces that stand for Java callback and control interfaces, so C# code can
 * implement them or call them across JNI. Each member's Register attribute carries the Java method
 * name, its JNI signature and a connector string. The connector names a handler method plus the
 * Invoker type and assembly where the runtime looks it up. Java calls into a managed
 * implementation are routed through that handler, and calls on a Java object seen through one of
 * these interfaces go through the Invoker. Because each interface extends IJavaObject, managed
 * implementations are expected to derive from Java.Lang.Object so a Java peer exists.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Galvorio.Android.Hms.Agent.Common.Handler {
	/// <summary>
	/// The signature (I)V means one Java int in and nothing returned. The connector name is the
	/// method name followed by its parameter codes, so "_I" marks the int. If the method or
	/// signature changes, the connector must still match the handler name in the Invoker type.
	/// </summary>
	[Register ("com/galvorio/android/hms/agent/common/handler/ConnectHandler", "", "Com.Galvorio.Android.Hms.Agent.Common.Handler.IConnectHandlerInvoker")]
	public interface IConnectHandler : IJavaObject, IDisposable
	{
		// @required public abstract void onConnect (int p0);
		[Register ("onConnect", "(I)V", "GetOnConnect_IHandler:Com.Galvorio.Android.Hms.Agent.Common.Handler.IConnectHandlerInvoker, AliThirdPushBinding")]
		void OnConnect (int p0);
	}
}

namespace Com.Galvorio.Android.Hms.Agent.Common {
	/// <summary>
	/// Shares the Java name onConnect with the handler interface but has a different signature,
	/// (ILcom/...;)V: an int followed by a client object. The client object arrives as the bound
	/// managed wrapper type. Because the owning interfaces differ, the two OnConnect members never
	/// clash.
	/// </summary>
	[Register ("com/galvorio/android/hms/agent/common/IClientConnectCallback", "", "Com.Galvorio.Android.Hms.Agent.Common.IClientConnectCallbackInvoker")]
	public interface IClientConnectCallback : IJavaObject, IDisposable
	{
		// @required public abstract void onConnect (int p0, com.galvorio.hms.api.GalvorioApiClient p1);
		[Register ("onConnect", "(ILcom/galvorio/hms/api/GalvorioApiClient;)V", "GetOnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_Handler:Com.Galvorio.Android.Hms.Agent.Common.IClientConnectCallbackInvoker, AliThirdPushBinding")]
		void OnConnect (int p0, global::Com.Galvorio.Hms.Api.GalvorioApiClient p1);
	}
}

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Api {
	/// <summary>
	/// createBuoyCircle is overloaded. The Java overloads share one name and are told apart only by
	/// their JNI signatures, the second adding a trailing int (I). Each overload has its own
	/// connector so the runtime binds the correct one. getBuoyHideMode returns I, a Java int, and
	/// takes two java.lang.String arguments that are marshalled from C# string. The methods with
	/// signature ()V take nothing and return nothing.
	/// </summary>
	[Register ("com/galvorio/appmarket/component/buoycircle/api/IBuoyCircleControl", "", "Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControlInvoker")]
	public interface IBuoyCircleControl : IJavaObject, IDisposable
	{
		// @required public abstract void createBuoyCircle (android.content.Context p0, com.galvorio.appmarket.component.buoycircle.api.AppInfo p1);
		[Register ("createBuoyCircle", "(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;)V", "GetCreateBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_Handler:Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControlInvoker, AliThirdPushBinding")]
		void CreateBuoyCircle (global::Android.Content.Context p0, global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo p1);

		// @required public abstract void createBuoyCircle (android.content.Context p0, com.galvorio.appmarket.component.buoycircle.api.AppInfo p1, int p2);
		[Register ("createBuoyCircle", "(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;I)V", "GetCreateBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_IHandler:Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControlInvoker, AliThirdPushBinding")]
		void CreateBuoyCircle (global::Android.Content.Context p0, global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo p1, int p2);

		// @required public abstract int getBuoyHideMode (android.content.Context p0, java.lang.String p1, java.lang.String p2);
		[Register ("getBuoyHideMode", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)I", "GetGetBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControlInvoker, AliThirdPushBinding")]
		int GetBuoyHideMode (global::Android.Content.Context p0, string p1, string p2);

		// @required public abstract void performDestroy ();
		[Register ("performDestroy", "()V", "GetPerformDestroyHandler:Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControlInvoker, AliThirdPushBinding")]
		void PerformDestroy ();

		// @required public abstract void removeBuoyCircle ();
		[Register ("removeBuoyCircle", "()V", "GetRemoveBuoyCircleHandler:Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControlInvoker, AliThirdPushBinding")]
		void RemoveBuoyCircle ();

		// @required public abstract void setBuoyBIHandler (com.galvorio.appmarket.component.buoycircle.api.IBuoyBIHandler p0);
		[Register ("setBuoyBIHandler", "(Lcom/galvorio/appmarket/component/buoycircle/api/IBuoyBIHandler;)V", "GetSetBuoyBIHandler_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_Handler:Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControlInvoker, AliThirdPushBinding")]
		void SetBuoyBIHandler (global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyBIHandler p0);

		// @required public abstract void setSwitchGameAccountCallBack (com.galvorio.appmarket.component.buoycircle.api.ISwitchGameAccountCallBack p0);
		[Register ("setSwitchGameAccountCallBack", "(Lcom/galvorio/appmarket/component/buoycircle/api/ISwitchGameAccountCallBack;)V", "GetSetSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_Handler:Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControlInvoker, AliThirdPushBinding")]
		void SetSwitchGameAccountCallBack (global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.ISwitchGameAccountCallBack p0);
	}

	/// <summary>
	/// GetPlayerId returns Ljava/lang/String;, which reaches C# as a string, and a Java null
	/// arrives as a C# null. OnBIReport takes two strings and returns nothing, so its signature
	/// ends in V.
	/// </summary>
	[Register ("com/galvorio/appmarket/component/buoycircle/api/IBuoyBIHandler", "", "Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyBIHandlerInvoker")]
	public interface IBuoyBIHandler : IJavaObject, IDisposable
	{
		// @required public abstract java.lang.String getPlayerId (java.lang.String p0);
		[Register ("getPlayerId", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetPlayerId_Ljava_lang_String_Handler:Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyBIHandlerInvoker, AliThirdPushBinding")]
		string GetPlayerId (string p0);

		// @required public abstract void onBIReport (java.lang.String p0, java.lang.String p1);
		[Register ("onBIReport", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnBIReport_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyBIHandlerInvoker, AliThirdPushBinding")]
		void OnBIReport (string p0, string p1);
	}
}

namespace Com.Galvorio.Android.Hms.Agent.Common.Handler {
	/// <summary>
	/// A single callback with signature (I)V that hands one Java int to the managed implementation.
	/// It has the same shape as the handler-level OnConnect but a different Java name and
	/// interface.
	/// </summary>
	[Register ("com/galvorio/android/hms/agent/common/handler/ICallbackCode", "", "Com.Galvorio.Android.Hms.Agent.Common.Handler.ICallbackCodeInvoker")]
	public interface ICallbackCode : IJavaObject, IDisposable
	{
		// @required public abstract void onResult (int p0);
		[Register ("onResult", "(I)V", "GetOnResult_IHandler:Com.Galvorio.Android.Hms.Agent.Common.Handler.ICallbackCodeInvoker, AliThirdPushBinding")]
		void OnResult (int p0);
	}
}

namespace Com.Galvorio.Android.Hms.Agent.Common.Handler {
	/// <summary>
	/// JavaTypeParameters records the Java type parameter R, but generics are erased in JNI. The
	/// signature therefore says java.lang.Object, and OnResult receives a Java.Lang.Object.
	/// Implementers must convert it to the concrete type themselves, for example with JavaCast, and
	/// a wrong target type fails at that conversion rather than at the call.
	/// </summary>
	[Register ("com/galvorio/android/hms/agent/common/handler/ICallbackResult", "", "Com.Galvorio.Android.Hms.Agent.Common.Handler.ICallbackResultInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] { "R" })]
	public interface ICallbackResult : IJavaObject, IDisposable
	{
		// @required public abstract void onResult (int p0, java.lang.Object p1);
		[Register ("onResult", "(ILjava/lang/Object;)V", "GetOnResult_ILjava_lang_Object_Handler:Com.Galvorio.Android.Hms.Agent.Common.Handler.ICallbackResultInvoker, AliThirdPushBinding")]
		void OnResult (int p0, global::Java.Lang.Object p1);
	}
}

namespace Com.Galvorio.Android.Hms.Agent.Common {
	/// <summary>
	/// Takes two Activity arguments, in the order p0 then p1. The signature
	/// (Landroid/app/Activity;Landroid/app/Activity;)V has them arrive as managed Activity
	/// wrappers, with no return value.
	/// </summary>
	[Register ("com/galvorio/android/hms/agent/common/IActivityDestroyedCallback", "", "Com.Galvorio.Android.Hms.Agent.Common.IActivityDestroyedCallbackInvoker")]
	public interface IActivityDestroyedCallback : IJavaObject, IDisposable
	{
		// @required public abstract void onActivityDestroyed (android.app.Activity p0, android.app.Activity p1);
		[Register ("onActivityDestroyed", "(Landroid/app/Activity;Landroid/app/Activity;)V", "GetOnActivityDestroyed_Landroid_app_Activity_Landroid_app_Activity_Handler:Com.Galvorio.Android.Hms.Agent.Common.IActivityDestroyedCallbackInvoker, AliThirdPushBinding")]
		void OnActivityDestroyed (global::Android.App.Activity p0, global::Android.App.Activity p1);
	}
}

namespace Com.Galvorio.Android.Hms.Agent.Common {
	/// <summary>
	/// One Activity in and nothing out. The connector is built from the method name and the
	/// Activity parameter code, exactly as in the resume callback.
	/// </summary>
	[Register ("com/galvorio/android/hms/agent/common/IActivityPauseCallback", "", "Com.Galvorio.Android.Hms.Agent.Common.IActivityPauseCallbackInvoker")]
	public interface IActivityPauseCallback : IJavaObject, IDisposable
	{
		// @required public abstract void onActivityPause (android.app.Activity p0);
		[Register ("onActivityPause", "(Landroid/app/Activity;)V", "GetOnActivityPause_Landroid_app_Activity_Handler:Com.Galvorio.Android.Hms.Agent.Common.IActivityPauseCallbackInvoker, AliThirdPushBinding")]
		void OnActivityPause (global::Android.App.Activity p0);
	}
}

namespace Com.Galvorio.Android.Hms.Agent.Common {
	/// <summary>
	/// Has the same shape as the pause callback, (Landroid/app/Activity;)V, and differs only in its
	/// Java and connector names, so a managed class can implement both without a clash.
	/// </summary>
	[Register ("com/galvorio/android/hms/agent/common/IActivityResumeCallback", "", "Com.Galvorio.Android.Hms.Agent.Common.IActivityResumeCallbackInvoker")]
	public interface IActivityResumeCallback : IJavaObject, IDisposable
	{
		// @required public abstract void onActivityResume (android.app.Activity p0);
		[Register ("onActivityResume", "(Landroid/app/Activity;)V", "GetOnActivityResume_Landroid_app_Activity_Handler:Com.Galvorio.Android.Hms.Agent.Common.IActivityResumeCallbackInvoker, AliThirdPushBinding")]
		void OnActivityResume (global::Android.App.Activity p0);
	}
}

namespace Com.Coloros.Mcssdk.Callback {
	/// <summary>
	/// Three processMessage overloads share one Java name and are told apart only by the message
	/// class in their JNI signatures. C# resolves a call by the argument's static type. Each
	/// overload has its own connector, suffixed with its parameter classes, so the runtime hooks
	/// the matching Java overload.
	/// </summary>
	[Register ("com/coloros/mcssdk/callback/MessageCallback", "", "Com.Coloros.Mcssdk.Callback.IMessageCallbackInvoker")]
	public interface IMessageCallback : IJavaObject, IDisposable
	{
		// @required public abstract void processMessage (android.content.Context p0, com.coloros.mcssdk.mode.AppMessage p1);
		[Register ("processMessage", "(Landroid/content/Context;Lcom/coloros/mcssdk/mode/AppMessage;)V", "GetProcessMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_AppMessage_Handler:Com.Coloros.Mcssdk.Callback.IMessageCallbackInvoker, AliThirdPushBinding")]
		void ProcessMessage (global::Android.Content.Context p0, global::Com.Coloros.Mcssdk.Mode.AppMessage p1);

		// @required public abstract void processMessage (android.content.Context p0, com.coloros.mcssdk.mode.CommandMessage p1);
		[Register ("processMessage", "(Landroid/content/Context;Lcom/coloros/mcssdk/mode/CommandMessage;)V", "GetProcessMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_CommandMessage_Handler:Com.Coloros.Mcssdk.Callback.IMessageCallbackInvoker, AliThirdPushBinding")]
		void ProcessMessage (global::Android.Content.Context p0, global::Com.Coloros.Mcssdk.Mode.CommandMessage p1);

		// @required public abstract void processMessage (android.content.Context p0, com.coloros.mcssdk.mode.SptDataMessage p1);
		[Register ("processMessage", "(Landroid/content/Context;Lcom/coloros/mcssdk/mode/SptDataMessage;)V", "GetProcessMessage_Landroid_content_Context_Lcom_coloros_mcssdk_mode_SptDataMessage_Handler:Com.Coloros.Mcssdk.Callback.IMessageCallbackInvoker, AliThirdPushBinding")]
		void ProcessMessage (global::Android.Content.Context p0, global::Com.Coloros.Mcssdk.Mode.SptDataMessage p1);
	}
}

namespace Com.Coloros.Mcssdk.Callback {
	/// <summary>
	/// Fourteen callbacks, each taking an int first. A java.util.List parameter appears in the
	/// signature as a plain Ljava/util/List; because the element type is erased, and the binding
	/// presents it as IList&lt;SubscribeResult&gt;, so its elements are assumed to be that type.
	/// Connector names append the parameter codes; for example, (II)V yields
	/// GetOnGetPushStatus_IIHandler. Methods with a string use (ILjava/lang/String;)V, and
	/// onUnRegister uses (I)V.
	/// </summary>
	[Register ("com/coloros/mcssdk/callback/PushCallback", "", "Com.Coloros.Mcssdk.Callback.IPushCallbackInvoker")]
	public interface IPushCallback : IJavaObject, IDisposable
	{
		// @required public abstract void onGetAliases (int p0, java.util.List<com.coloros.mcssdk.mode.SubscribeResult> p1);
		[Register ("onGetAliases", "(ILjava/util/List;)V", "GetOnGetAliases_ILjava_util_List_Handler:Com.Coloros.Mcssdk.Callback.IPushCallbackInvoker, AliThirdPushBinding")]
		void OnGetAliases (int p0, IList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult> p1);

		// @required public abstract void onGetNotificationStatus (int p0, int p1);
		[Register ("onGetNotificationStatus", "(II)V", "GetOnGetNotificationStatus_IIHandler:Com.Coloros.Mcssdk.Callback.IPushCallbackInvoker, AliThirdPushBinding")]
		void OnGetNotificationStatus (int p0, int p1);

		// @required public abstract void onGetPushStatus (int p0, int p1);
		[Register ("onGetPushStatus", "(II)V", "GetOnGetPushStatus_IIHandler:Com.Coloros.Mcssdk.Callback.IPushCallbackInvoker, AliThirdPushBinding")]
		void OnGetPushStatus (int p0, int p1);

		// @required public abstract void onGetTags (int p0, java.util.List<com.coloros.mcssdk.mode.SubscribeResult> p1);
		[Register ("onGetTags", "(ILjava/util/List;)V", "GetOnGetTags_ILjava_util_List_Handler:Com.Coloros.Mcssdk.Callback.IPushCallbackInvoker, AliThirdPushBinding")]
		void OnGetTags (int p0, IList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult> p1);

		// @required public abstract void onGetUserAccounts (int p0, java.util.List<com.coloros.mcssdk.mode.SubscribeResult> p1);
		[Register ("onGetUserAccounts", "(ILjava/util/List;)V", "GetOnGetUserAccounts_ILjava_util_List_Handler:Com.Coloros.Mcssdk.Callback.IPushCallbackInvoker, AliThirdPushBinding")]
		void OnGetUserAccounts (int p0, IList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult> p1);

		// @required public abstract void onRegister (int p0, java.lang.String p1);
		[Register ("onRegister", "(ILjava/lang/String;)V", "GetOnRegister_ILjava_lang_String_Handler:Com.Coloros.Mcssdk.Callback.IPushCallbackInvoker, AliThirdPushBinding")]
		void OnRegister (int p0, string p1);

		// @required public abstract void onSetAliases (int p0, java.util.List<com.coloros.mcssdk.mode.SubscribeResult> p1);
		[Register ("onSetAliases", "(ILjava/util/List;)V", "GetOnSetAliases_ILjava_util_List_Handler:Com.Coloros.Mcssdk.Callback.IPushCallbackInvoker, AliThirdPushBinding")]
		void OnSetAliases (int p0, IList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult> p1);

		// @required public abstract void onSetPushTime (int p0, java.lang.String p1);
		[Register ("onSetPushTime", "(ILjava/lang/String;)V", "GetOnSetPushTime_ILjava_lang_String_Handler:Com.Coloros.Mcssdk.Callback.IPushCallbackInvoker, AliThirdPushBinding")]
		void OnSetPushTime (int p0, string p1);

		// @required public abstract void onSetTags (int p0, java.util.List<com.coloros.mcssdk.mode.SubscribeResult> p1);
		[Register ("onSetTags", "(ILjava/util/List;)V", "GetOnSetTags_ILjava_util_List_Handler:Com.Coloros.Mcssdk.Callback.IPushCallbackInvoker, AliThirdPushBinding")]
		void OnSetTags (int p0, IList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult> p1);

		// @required public abstract void onSetUserAccounts (int p0, java.util.List<com.coloros.mcssdk.mode.SubscribeResult> p1);
		[Register ("onSetUserAccounts", "(ILjava/util/List;)V", "GetOnSetUserAccounts_ILjava_util_List_Handler:Com.Coloros.Mcssdk.Callback.IPushCallbackInvoker, AliThirdPushBinding")]
		void OnSetUserAccounts (int p0, IList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult> p1);

		// @required public abstract void onUnRegister (int p0);
		[Register ("onUnRegister", "(I)V", "GetOnUnRegister_IHandler:Com.Coloros.Mcssdk.Callback.IPushCallbackInvoker, AliThirdPushBinding")]
		void OnUnRegister (int p0);

		// @required public abstract void onUnsetAliases (int p0, java.util.List<com.coloros.mcssdk.mode.SubscribeResult> p1);
		[Register ("onUnsetAliases", "(ILjava/util/List;)V", "GetOnUnsetAliases_ILjava_util_List_Handler:Com.Coloros.Mcssdk.Callback.IPushCallbackInvoker, AliThirdPushBinding")]
		void OnUnsetAliases (int p0, IList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult> p1);

		// @required public abstract void onUnsetTags (int p0, java.util.List<com.coloros.mcssdk.mode.SubscribeResult> p1);
		[Register ("onUnsetTags", "(ILjava/util/List;)V", "GetOnUnsetTags_ILjava_util_List_Handler:Com.Coloros.Mcssdk.Callback.IPushCallbackInvoker, AliThirdPushBinding")]
		void OnUnsetTags (int p0, IList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult> p1);

		// @required public abstract void onUnsetUserAccounts (int p0, java.util.List<com.coloros.mcssdk.mode.SubscribeResult> p1);
		[Register ("onUnsetUserAccounts", "(ILjava/util/List;)V", "GetOnUnsetUserAccounts_ILjava_util_List_Handler:Com.Coloros.Mcssdk.Callback.IPushCallbackInvoker, AliThirdPushBinding")]
		void OnUnsetUserAccounts (int p0, IList<global::Com.Coloros.Mcssdk.Mode.SubscribeResult> p1);
	}
}
