/*
 * Declares the C# side of a Java interface with callbacks named for an activity's creation (given
 * the Activity), destruction, result delivery, configuration change and key-up events, plus a
 * read-only request code. Each member's Register attribute pairs a Java method name with its JNI
 * signature, and a Java-side implementation is reached through the named invoker type.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete {
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/delegete/IBridgeActivityDelegate", "", "Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.IBridgeActivityDelegateInvoker")]
	public interface IBridgeActivityDelegate : IJavaObject, IDisposable {

		/// <summary>
		/// RequestCode is bound from the Java getter getRequestCode with signature ()I, so it
		/// surfaces as a get-only int property rather than a method.
		/// </summary>
		int RequestCode {
			[Register ("getRequestCode", "()I", "GetGetRequestCodeHandler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.IBridgeActivityDelegateInvoker, TelteRa")] get;
		}

		[Register ("onBridgeActivityCreate", "(Landroid/app/Activity;)V", "GetOnBridgeActivityCreate_Landroid_app_Activity_Handler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.IBridgeActivityDelegateInvoker, TelteRa")]
		void OnBridgeActivityCreate (global::Android.App.Activity p0);

		[Register ("onBridgeActivityDestroy", "()V", "GetOnBridgeActivityDestroyHandler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.IBridgeActivityDelegateInvoker, TelteRa")]
		void OnBridgeActivityDestroy ();

		/// <summary>
		/// The JNI signature (IILandroid/content/Intent;)Z takes two ints and an Intent and returns
		/// a Java boolean, which the binding hands back as bool.
		/// </summary>
		[Register ("onBridgeActivityResult", "(IILandroid/content/Intent;)Z", "GetOnBridgeActivityResult_IILandroid_content_Intent_Handler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.IBridgeActivityDelegateInvoker, TelteRa")]
		bool OnBridgeActivityResult (int p0, int p1, global::Android.Content.Intent p2);

		[Register ("onBridgeConfigurationChanged", "()V", "GetOnBridgeConfigurationChangedHandler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.IBridgeActivityDelegateInvoker, TelteRa")]
		void OnBridgeConfigurationChanged ();

		[Register ("onKeyUp", "(ILandroid/view/KeyEvent;)V", "GetOnKeyUp_ILandroid_view_KeyEvent_Handler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Delegete.IBridgeActivityDelegateInvoker, TelteRa")]
		void OnKeyUp (int p0, global::Android.Views.KeyEvent p1);

	}
}
