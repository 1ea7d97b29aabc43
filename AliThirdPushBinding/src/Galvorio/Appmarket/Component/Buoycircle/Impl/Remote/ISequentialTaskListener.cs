/*
 * Binds a Java listener with two callbacks, onContinue and onStop, each given an int and a string.
 * Both share the signature (ILjava/lang/String;)V, so only the Java method name tells them apart
 * when Java calls in.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote {
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/remote/SequentialTaskListener", "", "Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.ISequentialTaskListenerInvoker")]
	public interface ISequentialTaskListener : IJavaObject, IDisposable {

		[Register ("onContinue", "(ILjava/lang/String;)V", "GetOnContinue_ILjava_lang_String_Handler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.ISequentialTaskListenerInvoker, TelteRa")]
		void OnContinue (int p0, string p1);

		[Register ("onStop", "(ILjava/lang/String;)V", "GetOnStop_ILjava_lang_String_Handler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.ISequentialTaskListenerInvoker, TelteRa")]
		void OnStop (int p0, string p1);

	}
}
