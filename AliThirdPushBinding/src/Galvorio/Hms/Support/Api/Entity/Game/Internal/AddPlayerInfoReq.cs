/*
 * Lets managed code read and write the player-info object of a Java request, next to the string
 * fields it inherits from GameBaseRequest. The PlayerInfo accessors call the matching Java getter
 * and setter through the shared _members table, which looks them up by name and JNI signature.
 * Calls that run the other way, from Java into managed code, go through the static n_ methods.
 * Their delegates are built on demand by the handler methods named in the Register attributes, so
 * Java calls on a managed subclass reach its override. The public constructor creates the Java
 * peer, and every accessor relies on that Handle.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Galvorio.Hms.Support.Api.Entity.Game.Internal {
	/// <java-name>com/galvorio/hms/support/api/entity/game/internal/AddPlayerInfoReq</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/game/internal/AddPlayerInfoReq", DoNotGenerateAcw=true)]
	public class AddPlayerInfoReq : global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.GameBaseRequest {
		/// <summary>
		/// Hides the inherited class_ref, so this type answers with the handle of its own Java
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AddPlayerInfoReq (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegates for the n_ callbacks; each is built once by its handler method.
		/// </summary>
		static Delegate cb_getPlayerInfo;
		static Delegate cb_setPlayerInfo_Lcom_galvorio_hms_support_api_entity_game_internal_PlayerInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game.internal']/class[@name='AddPlayerInfoReq']/constructor[@name='AddPlayerInfoReq' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AddPlayerInfoReq ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer is already attached, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get a Java instance of its own class.
			// SetHandle takes over the returned local reference before FinishCreateInstance
			// completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetGetPlayerInfoHandler ()
		{
			if (cb_getPlayerInfo == null)
				cb_getPlayerInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlayerInfo);
			return cb_getPlayerInfo;
		}

		/// <summary>
		/// Finds the managed object for native__this without taking over that reference. It hands
		/// the property back as a new local reference, or as IntPtr.Zero when the value is null.
		/// </summary>
		static IntPtr n_GetPlayerInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.AddPlayerInfoReq __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.AddPlayerInfoReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PlayerInfo);
		}

		static Delegate GetSetPlayerInfo_Lcom_galvorio_hms_support_api_entity_game_internal_PlayerInfo_Handler ()
		{
			if (cb_setPlayerInfo_Lcom_galvorio_hms_support_api_entity_game_internal_PlayerInfo_ == null)
				cb_setPlayerInfo_Lcom_galvorio_hms_support_api_entity_game_internal_PlayerInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlayerInfo_Lcom_galvorio_hms_support_api_entity_game_internal_PlayerInfo_);
			return cb_setPlayerInfo_Lcom_galvorio_hms_support_api_entity_game_internal_PlayerInfo_;
		}

		static void n_SetPlayerInfo_Lcom_galvorio_hms_support_api_entity_game_internal_PlayerInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.AddPlayerInfoReq __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.AddPlayerInfoReq> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java caller keeps the argument reference, hence DoNotTransfer; a null argument
			// becomes a null PlayerInfo.
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.PlayerInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.PlayerInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlayerInfo = p0;
		}

		public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.PlayerInfo PlayerInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game.internal']/class[@name='AddPlayerInfoReq']/method[@name='getPlayerInfo' and count(parameter)=0]"
			[Register ("getPlayerInfo", "()Lcom/galvorio/hms/support/api/entity/game/internal/PlayerInfo;", "GetGetPlayerInfoHandler")]
			get {
				const string __id = "getPlayerInfo.()Lcom/galvorio/hms/support/api/entity/game/internal/PlayerInfo;";
				try {
					// TransferLocalRef lets GetObject take over the returned local reference; a
					// null Java result yields null.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.PlayerInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game.internal']/class[@name='AddPlayerInfoReq']/method[@name='setPlayerInfo' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.support.api.entity.game.internal.PlayerInfo']]"
			[Register ("setPlayerInfo", "(Lcom/galvorio/hms/support/api/entity/game/internal/PlayerInfo;)V", "GetSetPlayerInfo_Lcom_galvorio_hms_support_api_entity_game_internal_PlayerInfo_Handler")]
			set {
				const string __id = "setPlayerInfo.(Lcom/galvorio/hms/support/api/entity/game/internal/PlayerInfo;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is passed on as a null Java reference.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the wrapper reachable until the Java call returns, so its handle stays
				// valid during the call.
				GC.KeepAlive (value);
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/game/internal/AddPlayerInfoReq", typeof (AddPlayerInfoReq));
	}
}
