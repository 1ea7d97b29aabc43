using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Support.Api.Entity.Game {

	/// <summary>
	/// <para>Defines all naming of the HMS Core (APK) services.</para>
	/// </summary>
	/// <java-name>com/galvorio/hms/support/api/entity/game/GameNaming</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/game/GameNaming", DoNotGenerateAcw=true)]
	public abstract partial class GameNaming : global::Java.Lang.Object {
		/// <summary>
		/// <para>Gets the identity authentication status.</para>
		/// </summary>
		/// <java-name>GET_CERTIFICATION_INFO</java-name>
		[Register ("getCertificationInfo")]
		public const string GetCertificationInfo = (string) "game.getCertificationInfo";
		/// <summary>
		/// <para>Start the real-name authentication module</para>
		/// </summary>
		/// <java-name>GET_CERTIFICATION_INTENT</java-name>
		[Register ("getCertificationIntent")]
		public const string GetCertificationIntent = (string) "game.getCertificationIntent";
		/// <summary>
		/// Each value is the service name sent in a request, and it does not have to follow the
		/// constant's name. For example, Notice sends "game.getnotice" and SavePlayerInfo sends
		/// "game.addplayerinfo". Changing a value changes which service a request names.
		/// </summary>
		[Register ("getPhoneInfo")]
		public const string GetPhoneInfo = (string) "game.getPhoneInfo";
		[Register ("isShowBuoy")]
		public const string IsShowBuoy = (string) "game.isShowBuoy";
		[Register ("login")]
		public const string Login = (string) "game.login";
		/// <java-name>NOTICE</java-name>
		[Register ("notice")]
		public const string Notice = (string) "game.getnotice";
		[Register ("registerGame")]
		public const string RegisterGame = (string) "game.registerGame";
		/// <summary>
		/// <para>Saves the player information.</para>
		/// </summary>
		/// <java-name>SAVE_PLAYER_INFO</java-name>
		[Register ("savePlayerInfo")]
		public const string SavePlayerInfo = (string) "game.addplayerinfo";
		/// <summary>
		/// <para>Updates game information, including the game entry class.</para>
		/// </summary>
		/// <java-name>UPDATE_GAME_INFO</java-name>
		[Register ("updateGameInfo")]
		public const string UpdateGameInfo = (string) "game.updateGameInfo";

		/// <summary>
		/// The internal constructor on this abstract class keeps code outside this assembly from
		/// deriving from it.
		/// </summary>
		internal GameNaming ()
		{
		}
	}

	/// <summary>
	/// <para>Defines all naming of the HMS Core (APK) services.</para>
	/// </summary>
	/// <java-name>com/galvorio/hms/support/api/entity/game/GameNaming</java-name>
	[Obsolete ("Use the 'GameNaming' type. This type will be removed in a future release.")]
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/game/GameNaming", DoNotGenerateAcw=true)]
	public abstract partial class GameNamingConsts : global::Com.Galvorio.Hms.Support.Api.Entity.Game.GameNaming {

		/// <summary>
		/// The private constructor allows no instances and no further subclasses. The type only
		/// re-exposes the GameNaming constants through inheritance and is marked obsolete.
		/// </summary>
		private GameNamingConsts ()
		{
		}
	}
}
