/*
 * Java-visible listener object that turns the two tab callbacks into .NET events. Each callback
 * reads its handler field once and, if it is set, raises it with the stored sender and a fresh
 * event-args object carrying the position. __IsEmpty reports when neither handler remains.
 */
using System;
using Android.Runtime;

namespace Com.Lanmetor.Tablayout.Listener {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.lanmetor.tablayout.listener']/interface[@name='OnTabSelectListener']"
	[global::Android.Runtime.Register ("mono/com/lanmetor/tablayout/listener/OnTabSelectListenerImplementor")]
	internal sealed partial class IOnTabSelectListenerImplementor : global::Java.Lang.Object, IOnTabSelectListener {

		/// <summary>
		/// Passed as the event source to every handler raised by this object.
		/// </summary>
		object sender;

		public IOnTabSelectListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/lanmetor/tablayout/listener/OnTabSelectListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Completes the two-step Java construction that was begun in the base-constructor
			// call, then records the sender.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<TabReselectEventArgs>? OnTabReselectHandler;
#pragma warning restore 0649

		public void OnTabReselect (int position)
		{
			// Reads the field once, so an unsubscribe after the null check cannot turn the
			// following call into a null invocation.
			var __h = OnTabReselectHandler;
			if (__h != null)
				__h (sender, new TabReselectEventArgs (position));
		}

#pragma warning disable 0649
		public EventHandler<TabSelectEventArgs>? OnTabSelectHandler;
#pragma warning restore 0649

		public void OnTabSelect (int position)
		{
			var __h = OnTabSelectHandler;
			if (__h != null)
				__h (sender, new TabSelectEventArgs (position));
		}

		/// <summary>
		/// True only when both handler fields are null, meaning the object no longer forwards
		/// anything.
		/// </summary>
		internal static bool __IsEmpty (IOnTabSelectListenerImplementor value)
		{
			return value.OnTabReselectHandler == null && value.OnTabSelectHandler == null;
		}
	}
}
