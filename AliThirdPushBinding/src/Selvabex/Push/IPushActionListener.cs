using System;
using IJavaObject = Android.Runtime.IJavaObject;
namespace Com.Selvabex.Push {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.selvabex.push']/interface[@name='IPushActionListener']"
	[Android.Runtime.Register ("com/selvabex/push/IPushActionListener", "", "Com.Selvabex.Push.IPushActionListenerInvoker")]
	public interface IPushActionListener : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/interface[@name='IPushActionListener']/method[@name='onStateChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Android.Runtime.Register ("onStateChanged", "(I)V", "GetOnStateChanged_IHandler:Com.Selvabex.Push.IPushActionListenerInvoker, AliThirdPushBinding")]
		void OnStateChanged (int p0);

	}
}
