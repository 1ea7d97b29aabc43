/*
 * Forwards calls on a Java drag status listener to a .NET event handler, wrapping the integer in
 * DragStatusEventArgs and passing the sender given at construction.
 */
using Android.Runtime;

namespace Eldarel.Solsavan.Viewer.Listener {

	// Metadata.xml XPath interface reference: path="/api/package[@name='eldarel.solsavan.viewer.listener']/interface[@name='OnDragStatusListener']"
	[global::Android.Runtime.Register ("mono/eldarel/solsavan/viewer/listener/OnDragStatusListenerImplementor")]
	internal sealed class IOnDragStatusListenerImplementor : global::Java.Lang.Object, global::Eldarel.Solsavan.Viewer.Listener.IOnDragStatusListener {
		object sender;

		/// <summary>
		/// StartCreateInstance makes the Java peer, whose local reference the base takes over;
		/// FinishCreateInstance then runs the peer's no-argument constructor.
		/// </summary>
		public IOnDragStatusListenerImplementor (object sender) :
			base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/eldarel/solsavan/viewer/listener/OnDragStatusListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public global::System.EventHandler<DragStatusEventArgs> Handler;
		public void OnDragStatusChanged (int p0)
		{
			// Handler is read once, so a handler removed between the null check and the call
			// cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new DragStatusEventArgs (p0));
		}

		internal static bool __IsEmpty (IOnDragStatusListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
	
}
