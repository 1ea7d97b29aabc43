/*
 * Binds the Java class com/selvabex/push/util/NotifyUtil, whose two static methods take a Context
 * and return a Java object typed as BaseNotifyDataAdapter or BaseNotifyLayoutAdapter. Each call
 * passes the context handle, takes ownership of the returned local reference and wraps it as the
 * matching managed interface. The context is kept alive until the Java call has finished.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selvabex.Push.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push.util']/class[@name='NotifyUtil']"
	[global::Android.Runtime.Register ("com/selvabex/push/util/NotifyUtil", DoNotGenerateAcw=true)]
	public class NotifyUtil : global::Java.Lang.Object {

		/// <summary>
		/// Resolves the Java class and caches the method IDs for both static calls.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/util/NotifyUtil", typeof (NotifyUtil));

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

		// This empty constructor is provided here to allow the described constructors to be generated.
		protected NotifyUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selvabex.push.util']/class[@name='NotifyUtil']/constructor[@name='NotifyUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NotifyUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when the instance is already bound to a Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The new object's local reference is handed to SetHandle before FinishCreateInstance
			// runs the constructor, so this wrapper owns it from the start.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.util']/class[@name='NotifyUtil']/method[@name='getNotifyDataAdapter' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getNotifyDataAdapter", "(Landroid/content/Context;)Lcom/selvabex/push/util/BaseNotifyDataAdapter;", "")]
		public static unsafe global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter GetNotifyDataAdapter (global::Android.Content.Context context)
		{
			// Lookup key: the Java method name, a dot, then its JNI signature including the return
			// type.
			const string __id = "getNotifyDataAdapter.(Landroid/content/Context;)Lcom/selvabex/push/util/BaseNotifyDataAdapter;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// InvokeObjectMethod yields a local reference, and TransferLocalRef lets the wrapper
			// take it over so it is released with the wrapper. When the Java object has no managed
			// peer, GetObject wraps it in an interface invoker such as
			// IBaseNotifyDataAdapterInvoker.
			global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter __ret = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (context);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.util']/class[@name='NotifyUtil']/method[@name='getNotifyLayoutAdapter' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getNotifyLayoutAdapter", "(Landroid/content/Context;)Lcom/selvabex/push/util/BaseNotifyLayoutAdapter;", "")]
		public static unsafe global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter GetNotifyLayoutAdapter (global::Android.Content.Context context)
		{
			const string __id = "getNotifyLayoutAdapter.(Landroid/content/Context;)Lcom/selvabex/push/util/BaseNotifyLayoutAdapter;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Same pattern as GetNotifyDataAdapter, producing an IBaseNotifyLayoutAdapter. When no
			// managed peer exists, IBaseNotifyLayoutAdapterInvoker serves as its wrapper.
			global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter __ret = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (context);
			return __ret;
		}

	}
}
