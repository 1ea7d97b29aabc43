using System;
using Android.Runtime;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Api {
	/// <summary>
	/// Binds the Java interface for account-switch notices; the third Register argument names the
	/// invoker type that wraps Java instances handed to managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/api/ISwitchGameAccountCallBack", "", "Com.Galvorio.Appmarket.Component.Buoycircle.Api.ISwitchGameAccountCallBackInvoker")]
	public interface ISwitchGameAccountCallBack : IJavaObject, IDisposable {

		/// <summary>
		/// The connector string names the handler getter and the assembly "TelteRa"; renaming
		/// either breaks callback registration.
		/// </summary>
		[Register ("notifySwitchGameAccount", "()V", "GetNotifySwitchGameAccountHandler:Com.Galvorio.Appmarket.Component.Buoycircle.Api.ISwitchGameAccountCallBackInvoker, TelteRa")]
		void NotifySwitchGameAccount ();

	}
}
