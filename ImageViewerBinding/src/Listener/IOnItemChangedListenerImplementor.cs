/*
 * Forwards calls on a Java item change listener to a .NET event handler, packing the integer and
 * ImageDrawee into ItemChangedEventArgs along with the sender given at construction.
 */
using Android.Runtime;

namespace Eldarel.Solsavan.Viewer.Listener {

	// Metadata.xml XPath interface reference: path="/api/package[@name='eldarel.solsavan.viewer.listener']/interface[@name='OnItemChangedListener']"
	[global::Android.Runtime.Register ("mono/eldarel/solsavan/viewer/listener/OnItemChangedListenerImplementor")]
	internal sealed class IOnItemChangedListenerImplementor : global::Java.Lang.Object, global::Eldarel.Solsavan.Viewer.Listener.IOnItemChangedListener {
		object sender;

		/// <summary>
		/// StartCreateInstance makes the Java peer and hands its local reference to the base;
		/// FinishCreateInstance then runs the peer's no-argument constructor.
		/// </summary>
		public IOnItemChangedListenerImplementor (object sender) :
			base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/eldarel/solsavan/viewer/listener/OnItemChangedListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public global::System.EventHandler<ItemChangedEventArgs> Handler;
		public void OnItemChanged (int p0, global::Eldarel.Solsavan.Viewer.ImageDrawee p1)
		{
			// Handler is read once, so a concurrent unsubscribe cannot null it between the check
			// and the call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new ItemChangedEventArgs (p0, p1));
		}

		internal static bool __IsEmpty (IOnItemChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
	
}
