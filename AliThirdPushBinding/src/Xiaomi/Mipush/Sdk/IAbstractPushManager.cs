using Android.Runtime;

namespace Com.Xiaomi.Mipush.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.xiaomi.mipush.sdk']/interface[@name='AbstractPushManager']"
	[Register ("com/xiaomi/mipush/sdk/AbstractPushManager", "", "Com.Xiaomi.Mipush.Sdk.IAbstractPushManagerInvoker")]
	public partial interface IAbstractPushManager : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.mipush.sdk']/interface[@name='AbstractPushManager']/method[@name='register' and count(parameter)=0]"
		[Register ("register", "()V", "GetRegisterHandler:Com.Xiaomi.Mipush.Sdk.IAbstractPushManagerInvoker, AliThirdPushBinding")]
		void Register ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.mipush.sdk']/interface[@name='AbstractPushManager']/method[@name='unregister' and count(parameter)=0]"
		[Register ("unregister", "()V", "GetUnregisterHandler:Com.Xiaomi.Mipush.Sdk.IAbstractPushManagerInvoker, AliThirdPushBinding")]
		void Unregister ();

	}
}
