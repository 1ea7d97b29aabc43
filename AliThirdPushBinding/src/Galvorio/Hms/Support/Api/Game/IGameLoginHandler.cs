/*
 * Binds the Java GameLoginHandler type, which IGalvorioGameApi.Login accepts as its last argument.
 */
using Android.Runtime;

namespace Com.Galvorio.Hms.Support.Api.Game
{
	[Register ("com/galvorio/hms/support/api/game/GameLoginHandler", "", "Com.Galvorio.Hms.Support.Api.Game.IGameLoginHandlerInvoker")]
	public partial interface IGameLoginHandler : global::Android.Runtime.IJavaObject
	{

		/// <summary>
		/// Takes no arguments and returns nothing ("()V").
		/// </summary>
		[Register ("onChange", "()V", "GetOnChangeHandler:Com.Galvorio.Hms.Support.Api.Game.IGameLoginHandlerInvoker, AliThirdPushBinding")]
		void OnChange ();

		/// <summary>
		/// Receives an int and a GameUserData entity and returns nothing, per the
		/// "(I…GameUserData;)V" signature.
		/// </summary>
		[Register ("onResult", "(ILcom/galvorio/hms/support/api/entity/game/GameUserData;)V", "GetOnResult_ILcom_galvorio_hms_support_api_entity_game_GameUserData_Handler:Com.Galvorio.Hms.Support.Api.Game.IGameLoginHandlerInvoker, AliThirdPushBinding")]
		void OnResult (int p0, global::Com.Galvorio.Hms.Support.Api.Entity.Game.GameUserData p1);
	}
}
