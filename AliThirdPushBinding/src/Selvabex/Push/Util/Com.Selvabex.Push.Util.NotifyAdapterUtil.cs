/*
 * Exposes the Java class com/selvabex/push/util/NotifyAdapterUtil to managed code: its int and
 * string constants become C# constants, and the static Java methods pushNotification,
 * cancelNotify, repealNotifyById and setNotifyId become static C# methods. Each method packs its
 * arguments into a stack-allocated JNI argument array and calls the Java method through the shared
 * _members, using a key made of the name plus the JNI signature. Afterwards it keeps its managed
 * reference arguments alive until the call has returned. PushNotification also converts the
 * managed bitmap list into a temporary Java list and frees that list afterwards.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Selvabex.Push.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push.util']/class[@name='NotifyAdapterUtil']"
	[global::Android.Runtime.Register ("com/selvabex/push/util/NotifyAdapterUtil", DoNotGenerateAcw=true)]
	public class NotifyAdapterUtil : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvabex.push.util']/class[@name='NotifyAdapterUtil']/field[@name='NOTIFY_MULTITERM_STYLE']"
		[Register ("NOTIFY_MULTITERM_STYLE")]
		public const int NotifyMultitermStyle = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvabex.push.util']/class[@name='NotifyAdapterUtil']/field[@name='NOTIFY_SINGLE_STYLE']"
		[Register ("NOTIFY_SINGLE_STYLE")]
		public const int NotifySingleStyle = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvabex.push.util']/class[@name='NotifyAdapterUtil']/field[@name='PRIMARY_CHANNEL']"
		[Register ("PRIMARY_CHANNEL")]
		public const string PrimaryChannel = (string) "selvabex_push_channel";
		/// <summary>
		/// Resolves the Java class and caches its method IDs. Every static call below goes through
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/util/NotifyAdapterUtil", typeof (NotifyAdapterUtil));

		/// <summary>
		/// Hides the base class_ref with this type's Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the declared Java class from _members rather than a per-instance class
		/// reference.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This empty constructor is provided here to allow the described constructors to be generated.
		protected NotifyAdapterUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selvabex.push.util']/class[@name='NotifyAdapterUtil']/constructor[@name='NotifyAdapterUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NotifyAdapterUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already bound this instance to a Java object, no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The steps must run in this order. StartCreateInstance yields the new object's local
			// reference for GetType(), SetHandle makes this wrapper own it, and
			// FinishCreateInstance then runs the no-argument Java constructor on it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.util']/class[@name='NotifyAdapterUtil']/method[@name='cancelNotify' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("cancelNotify", "(Landroid/content/Context;)V", "")]
		public static unsafe void CancelNotify (global::Android.Content.Context context)
		{
			// The key is the Java method name and its JNI signature joined by a dot; _members
			// resolves and caches the method from it.
			const string __id = "cancelNotify.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is passed to Java as null.
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
		_members.StaticMethods.InvokeVoidMethod (__id, __args);
			// Keeps the context wrapper reachable until the Java call has returned, so its Java
			// reference cannot be released mid-call.
			global::System.GC.KeepAlive (context);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.util']/class[@name='NotifyAdapterUtil']/method[@name='pushNotification' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.List&lt;android.graphics.Bitmap&gt;'] and parameter[3][@type='com.selvabex.push.model.InsideNotificationItem'] and parameter[4][@type='long'] and parameter[5][@type='int']]"
		[Register ("pushNotification", "(Landroid/content/Context;Ljava/util/List;Lcom/selvabex/push/model/InsideNotificationItem;JI)V", "")]
		public static unsafe void PushNotification (global::Android.Content.Context context, global::System.Collections.Generic.IList<global::Android.Graphics.Bitmap> bitmapList, global::Com.Selvabex.Push.Model.InsideNotificationItem notification, long notifyId, int notifyStyle)
		{
			// The managed list is turned into a Java list local reference before the try block, so
			// the finally block always has the handle to delete.
			IntPtr native_bitmapList = global::Android.Runtime.JavaList<global::Android.Graphics.Bitmap>.ToLocalJniHandle (bitmapList);
			try {

				const string __id = "pushNotification.(Landroid/content/Context;Ljava/util/List;Lcom/selvabex/push/model/InsideNotificationItem;JI)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_bitmapList);
				__args [2] = new JniArgumentValue (notification == null ? IntPtr.Zero : notification.Handle);
				// notifyId goes to Java as a long and notifyStyle as an int, both unchecked. The
				// style constants declared above are 0 and 1.
				__args [3] = new JniArgumentValue (notifyId);
				__args [4] = new JniArgumentValue (notifyStyle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Runs even if the Java call throws. It frees the temporary list reference and
				// keeps all three managed reference arguments alive up to this point.
				JNIEnv.DeleteLocalRef (native_bitmapList);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (bitmapList);
				global::System.GC.KeepAlive (notification);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.util']/class[@name='NotifyAdapterUtil']/method[@name='repealNotifyById' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("repealNotifyById", "(Landroid/content/Context;I)Z", "")]
		public static unsafe bool RepealNotifyById (global::Android.Content.Context context, int msgId)
		{
			const string __id = "repealNotifyById.(Landroid/content/Context;I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (msgId);
			// The Java boolean is read into __rm before the KeepAlive call, so context stays
			// reachable through the whole call.
			bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			global::System.GC.KeepAlive (context);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.util']/class[@name='NotifyAdapterUtil']/method[@name='setNotifyId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setNotifyId", "(I)V", "")]
		public static unsafe void SetNotifyId (int notifyId)
		{
			const string __id = "setNotifyId.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (notifyId);
		// Only a primitive is passed, so no KeepAlive or reference cleanup is needed.
		_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

	}
}
