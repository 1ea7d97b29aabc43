using Android.Runtime;
using Android.OS;

namespace Com.Selvabex.Vms {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.selvabex.vms']/interface[@name='IPCCallback']"
	[Register ("com/selvabex/vms/IPCCallback", "", "Com.Selvabex.Vms.IPCCallbackInvoker")]
	public partial interface IPCCallback : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.vms']/interface[@name='IPCCallback']/method[@name='call' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("call", "(Landroid/os/Bundle;)V", "GetCall_Landroid_os_Bundle_Handler:Com.Selvabex.Vms.IPCCallbackInvoker, AliThirdPushBinding")]
		void Call (global::Android.OS.Bundle p0);

	}
}
