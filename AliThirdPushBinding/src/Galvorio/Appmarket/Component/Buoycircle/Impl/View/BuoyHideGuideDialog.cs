/*
 * Binds a Java helper with two static entry points. One looks up a dialog theme id; the other
 * builds an AlertDialog from a context, an AppInfo and a supportSensor flag. Neither touches
 * instance state. Both calls go through the static method table in _members, keyed by JNI
 * signature, and the class can also be wrapped or instantiated like any other bound object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View {
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/view/BuoyHideGuideDialog", DoNotGenerateAcw=true)]
	public class BuoyHideGuideDialog : global::Java.Lang.Object {

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BuoyHideGuideDialog (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.view']/class[@name='BuoyHideGuideDialog']/constructor[@name='BuoyHideGuideDialog' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe BuoyHideGuideDialog () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the runtime is attaching this peer to a Java object that
			// already exists, so construction stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.view']/class[@name='BuoyHideGuideDialog']/method[@name='getDialogThemeId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute ("getDialogThemeId", "(Landroid/content/Context;)I", "")]
		protected static unsafe int GetDialogThemeId (global::Android.Content.Context context)
		{
			// GetDialogThemeId is protected, so only subclasses can call it. Its context parameter
			// is not marked nullable, yet a null is still sent to Java as a zero handle.
			const string __id = "getDialogThemeId.(Landroid/content/Context;)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The int comes back by value, so there is no reference to take over or release.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.view']/class[@name='BuoyHideGuideDialog']/method[@name='getGuideDialog' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.appmarket.component.buoycircle.api.AppInfo'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("getGuideDialog", "(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;Z)Landroid/app/AlertDialog;", "")]
		public static unsafe global::Android.App.AlertDialog? GetGuideDialog (global::Android.Content.Context? context, global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo? appInfo, bool supportSensor)
		{
			const string __id = "getGuideDialog.(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;Z)Landroid/app/AlertDialog;";

			try {
				// The argument slots follow the signature order: 0 is the Context, 1 is the
				// AppInfo and 2 is the boolean. Putting them in any other order would hand Java
				// values of the wrong JNI type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((appInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appInfo).Handle);
				__args [2] = new JniArgumentValue (supportSensor);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// A null dialog from Java comes back as null here. Otherwise TransferLocalRef
				// makes the returned wrapper own the dialog's reference.
				return global::Java.Lang.Object.GetObject<global::Android.App.AlertDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both object arguments stay reachable until the Java call has finished.
				// supportSensor is a plain value and needs no such handling.
				GC.KeepAlive (context);
				GC.KeepAlive (appInfo);
			}
		}

		/// <summary>
		/// Both static methods resolve their IDs through this table using the __id strings above,
		/// so each string must match the Java method exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/view/BuoyHideGuideDialog", typeof (BuoyHideGuideDialog));
	}
}
