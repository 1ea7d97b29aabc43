/*
 * Wraps a Java object whose class extends the abstract update delegate when no more specific C#
 * type matches it, so its two abstract members can still be called from C#. Each call names the
 * Java method by name and signature. The Java runtime then sends it to the method of the object's
 * actual class, with the request code, result code and Intent passed through unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.mydelegate']/class[@name='AbsUpdateDelegate']"
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/mydelegate/AbsUpdateDelegate", DoNotGenerateAcw=true)]
	internal class AbsUpdateDelegateInvoker : AbsUpdateDelegate {
		/// <summary>
		/// Resolves method IDs against the abstract Java class, with this invoker as the C# type
		/// that stands for it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/mydelegate/AbsUpdateDelegate", typeof (AbsUpdateDelegateInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when it must wrap a Java reference it receives; transfer says
		/// whether this wrapper takes over that JNI reference.
		/// </summary>
		public AbsUpdateDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override unsafe int RequestCode {
			[Register ("getRequestCode", "()I", "GetGetRequestCodeHandler")]
			get {
				const string __id = "getRequestCode.()I";
				// An abstract call: the getRequestCode of the Java object's real class supplies
				// the value.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.mydelegate']/class[@name='AbsUpdateDelegate']/method[@name='onBridgeActivityResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[Register ("onBridgeActivityResult", "(IILandroid/content/Intent;)Z", "GetOnBridgeActivityResult_IILandroid_content_Intent_Handler")]
		public override unsafe bool OnBridgeActivityResult (int p0, int p1, global::Android.Content.Intent? p2)
		{
			const string __id = "onBridgeActivityResult.(IILandroid/content/Intent;)Z";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			// Keeps the Intent wrapper, and so its handle, from being collected until the Java
			// call has returned.
			GC.KeepAlive (p2);
			return __rm;
		}
	}
}
