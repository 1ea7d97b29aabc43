using Android.Runtime;
using Java.Interop;

#pragma warning disable 8500

namespace Com.App.Bririnex.Guide.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.app.bririnex.guide.listener']/interface[@name='OnPageChangedListener']"
	[Register ("com/app/bririnex/guide/listener/OnPageChangedListener", "", "Com.App.Bririnex.Guide.Listener.IOnPageChangedListenerInvoker")]
	public interface IOnPageChangedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.listener']/interface[@name='OnPageChangedListener']/method[@name='onPageChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onPageChanged", "(I)V", "GetOnPageChanged_IHandler:Com.App.Bririnex.Guide.Listener.IOnPageChangedListenerInvoker, GuideBinding")]
		void OnPageChanged (int p0);

	}
}
