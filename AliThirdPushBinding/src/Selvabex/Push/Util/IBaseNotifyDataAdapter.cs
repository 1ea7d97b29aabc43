/*
 * Exposes a Java notification-data adapter interface to .NET so C# classes can implement it or
 * wrap Java instances of it. The Register attribute ties the interface to its Java name and to an
 * invoker type, whose handler methods, named in each member's Register attribute, carry Java calls
 * into the C# implementation. Its members are two read-only int properties, a per-item mode lookup
 * and an Init that takes an Android Context.
 */
using Android.Runtime;

namespace Com.Selvabex.Push.Util {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.selvabex.push.util']/interface[@name='BaseNotifyDataAdapter']"
	[Register ("com/selvabex/push/util/BaseNotifyDataAdapter", "", "Com.Selvabex.Push.Util.IBaseNotifyDataAdapterInvoker")]
	public partial interface IBaseNotifyDataAdapter : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Only a getter is declared, bound to the Java method getDefaultNotifyIcon with JNI
		/// signature ()I, so the property is read-only from C# and its value comes back as a Java
		/// int.
		/// </summary>
		int DefaultNotifyIcon {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.util']/interface[@name='BaseNotifyDataAdapter']/method[@name='getDefaultNotifyIcon' and count(parameter)=0]"
			[Register ("getDefaultNotifyIcon", "()I", "GetGetDefaultNotifyIconHandler:Com.Selvabex.Push.Util.IBaseNotifyDataAdapterInvoker, AliThirdPushBinding")] get;
		}

		/// <summary>
		/// Bound the same way to getDefaultSmallIconId; the C# property name can change, but the
		/// Register name and signature must keep matching the Java getter for the JNI lookup to
		/// resolve.
		/// </summary>
		int DefaultSmallIconId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.util']/interface[@name='BaseNotifyDataAdapter']/method[@name='getDefaultSmallIconId' and count(parameter)=0]"
			[Register ("getDefaultSmallIconId", "()I", "GetGetDefaultSmallIconIdHandler:Com.Selvabex.Push.Util.IBaseNotifyDataAdapterInvoker, AliThirdPushBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.util']/interface[@name='BaseNotifyDataAdapter']/method[@name='getNotifyMode' and count(parameter)=1 and parameter[1][@type='com.selvabex.push.model.InsideNotificationItem']]"
		[Register ("getNotifyMode", "(Lcom/selvabex/push/model/InsideNotificationItem;)I", "GetGetNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_Handler:Com.Selvabex.Push.Util.IBaseNotifyDataAdapterInvoker, AliThirdPushBinding")]
		int GetNotifyMode (global::Com.Selvabex.Push.Model.InsideNotificationItem p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.util']/interface[@name='BaseNotifyDataAdapter']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("init", "(Landroid/content/Context;)V", "GetInit_Landroid_content_Context_Handler:Com.Selvabex.Push.Util.IBaseNotifyDataAdapterInvoker, AliThirdPushBinding")]
		void Init (global::Android.Content.Context p0);

	}
}
