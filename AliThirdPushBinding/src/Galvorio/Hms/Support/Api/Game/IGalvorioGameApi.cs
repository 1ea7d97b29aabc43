/*
 * Exposes the Java GalvorioGameApi interface. Every method takes a GalvorioApiClient as its first
 * argument. Most return a PendingResult, while HideFloatWindow returns nothing and UpdateGameInfo
 * returns a long. The float-window calls and Login also take an Activity from the caller, and
 * Login takes an int and a GameLoginHandler as well.
 */
using Android.App;
using Android.Runtime;

namespace Com.Galvorio.Hms.Support.Api.Game
{
	[Register ("com/galvorio/hms/support/api/game/GalvorioGameApi", "", "Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApiInvoker")]
	public partial interface IGalvorioGameApi : global::Android.Runtime.IJavaObject
	{

		/// <summary>
		/// The return type is the plain PendingResult class; no result type parameter appears in
		/// this binding, so callers get an untyped handle.
		/// </summary>
		[Register ("getPlayerCertificationInfo", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetPlayerCertificationInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Handler:Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApiInvoker, AliThirdPushBinding")]
		global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetPlayerCertificationInfo (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0);

		/// <summary>
		/// Same client-only argument and PendingResult return as GetPlayerCertificationInfo.
		/// </summary>
		[Register ("getPlayerCertificationIntent", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetPlayerCertificationIntent_Lcom_galvorio_hms_api_GalvorioApiClient_Handler:Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApiInvoker, AliThirdPushBinding")]
		global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetPlayerCertificationIntent (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0);

		[Register ("getTemperature", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetGetTemperature_Lcom_galvorio_hms_api_GalvorioApiClient_Handler:Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApiInvoker, AliThirdPushBinding")]
		global::Com.Galvorio.Hms.Support.Api.Client.PendingResult GetTemperature (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0);

		/// <summary>
		/// Unlike ShowFloatWindow, this returns void ("V" in the JNI signature), so the caller gets
		/// no PendingResult for hiding the window.
		/// </summary>
		[Register ("hideFloatWindow", "(Lcom/galvorio/hms/api/GalvorioApiClient;Landroid/app/Activity;)V", "GetHideFloatWindow_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_Handler:Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApiInvoker, AliThirdPushBinding")]
		void HideFloatWindow (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Android.App.Activity p1);

		/// <summary>
		/// The Java signature expects a GameLoginHandler, and the C# parameter is the bound
		/// IGameLoginHandler interface, whose OnChange and OnResult methods the Java side can call.
		/// p2 is a plain Java int.
		/// </summary>
		[Register ("login", "(Lcom/galvorio/hms/api/GalvorioApiClient;Landroid/app/Activity;ILcom/galvorio/hms/support/api/game/GameLoginHandler;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetLogin_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_ILcom_galvorio_hms_support_api_game_GameLoginHandler_Handler:Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApiInvoker, AliThirdPushBinding")]
		global::Com.Galvorio.Hms.Support.Api.Client.PendingResult Login (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Android.App.Activity p1, int p2, global::Com.Galvorio.Hms.Support.Api.Game.IGameLoginHandler p3);

		/// <summary>
		/// Takes only the client, like the certification and temperature getters above.
		/// </summary>
		[Register ("registerHardwareCapability", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetRegisterHardwareCapability_Lcom_galvorio_hms_api_GalvorioApiClient_Handler:Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApiInvoker, AliThirdPushBinding")]
		global::Com.Galvorio.Hms.Support.Api.Client.PendingResult RegisterHardwareCapability (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0);

		/// <summary>
		/// The second argument is a GamePlayerInfo from the entity.game package, not the GameInfo
		/// type that UpdateGameInfo takes.
		/// </summary>
		[Register ("savePlayerInfo", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/entity/game/GamePlayerInfo;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetSavePlayerInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_entity_game_GamePlayerInfo_Handler:Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApiInvoker, AliThirdPushBinding")]
		global::Com.Galvorio.Hms.Support.Api.Client.PendingResult SavePlayerInfo (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Entity.Game.GamePlayerInfo p1);

		/// <summary>
		/// Needs an Activity as well as the client and, per its JNI signature, returns a
		/// PendingResult.
		/// </summary>
		[Register ("showFloatWindow", "(Lcom/galvorio/hms/api/GalvorioApiClient;Landroid/app/Activity;)Lcom/galvorio/hms/support/api/client/PendingResult;", "GetShowFloatWindow_Lcom_galvorio_hms_api_GalvorioApiClient_Landroid_app_Activity_Handler:Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApiInvoker, AliThirdPushBinding")]
		global::Com.Galvorio.Hms.Support.Api.Client.PendingResult ShowFloatWindow (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Android.App.Activity p1);

		/// <summary>
		/// The only method here that returns a primitive: "J" in the JNI signature is a Java long,
		/// mapped to C# long.
		/// </summary>
		[Register ("updateGameInfo", "(Lcom/galvorio/hms/api/GalvorioApiClient;Lcom/galvorio/hms/support/api/game/GameInfo;)J", "GetUpdateGameInfo_Lcom_galvorio_hms_api_GalvorioApiClient_Lcom_galvorio_hms_support_api_game_GameInfo_Handler:Com.Galvorio.Hms.Support.Api.Game.IGalvorioGameApiInvoker, AliThirdPushBinding")]
		long UpdateGameInfo (global::Com.Galvorio.Hms.Api.GalvorioApiClient p0, global::Com.Galvorio.Hms.Support.Api.Game.GameInfo p1);
	}
}
