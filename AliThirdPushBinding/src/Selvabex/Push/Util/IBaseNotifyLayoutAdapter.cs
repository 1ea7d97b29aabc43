/*
 * Binds a Java notification-layout adapter interface for .NET, pairing it through its Register
 * attribute with an invoker type that forwards calls between the two runtimes. It offers three
 * read-only int properties, each backed by a Java getter with signature ()I, plus an Init that
 * takes an Android Context.
 */
using Android.Runtime;

namespace Com.Selvabex.Push.Util {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.selvabex.push.util']/interface[@name='BaseNotifyLayoutAdapter']"
	[Register ("com/selvabex/push/util/BaseNotifyLayoutAdapter", "", "Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapterInvoker")]
	public partial interface IBaseNotifyLayoutAdapter : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Read through the Java getNotificationLayout getter; the C# property name differs from
		/// the Java method, so the Register attribute alone links them.
		/// </summary>
		int NotificationLayout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.util']/interface[@name='BaseNotifyLayoutAdapter']/method[@name='getNotificationLayout' and count(parameter)=0]"
			[Register ("getNotificationLayout", "()I", "GetGetNotificationLayoutHandler:Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapterInvoker, AliThirdPushBinding")] get;
		}

		int SuitIconId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.util']/interface[@name='BaseNotifyLayoutAdapter']/method[@name='getSuitIconId' and count(parameter)=0]"
			[Register ("getSuitIconId", "()I", "GetGetSuitIconIdHandler:Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapterInvoker, AliThirdPushBinding")] get;
		}

		/// <summary>
		/// Backed by getTitleColor; with only a getter declared, implementers supply the value but
		/// C# callers cannot set it through this interface.
		/// </summary>
		int TitleColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.util']/interface[@name='BaseNotifyLayoutAdapter']/method[@name='getTitleColor' and count(parameter)=0]"
			[Register ("getTitleColor", "()I", "GetGetTitleColorHandler:Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapterInvoker, AliThirdPushBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.util']/interface[@name='BaseNotifyLayoutAdapter']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("init", "(Landroid/content/Context;)V", "GetInit_Landroid_content_Context_Handler:Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapterInvoker, AliThirdPushBinding")]
		void Init (global::Android.Content.Context p0);

	}
}
