/*
 * Binds a Java type with a single no-argument run method; the registered Java name is RunTask,
 * without the leading I, and must match the Java type.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote {
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/remote/RunTask", "", "Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.IRunTaskInvoker")]
	public interface IRunTask : IJavaObject, IDisposable {

		[Register ("run", "()V", "GetRunHandler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.IRunTaskInvoker, TelteRa")]
		void Run ();

	}
}
