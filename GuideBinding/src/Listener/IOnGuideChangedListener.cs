using Android.Runtime;
using Java.Interop;

#pragma warning disable 8500

namespace Com.App.Bririnex.Guide.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.app.bririnex.guide.listener']/interface[@name='OnGuideChangedListener']"
	[Register ("com/app/bririnex/guide/listener/OnGuideChangedListener", "", "Com.App.Bririnex.Guide.Listener.IOnGuideChangedListenerInvoker")]
	public interface IOnGuideChangedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.listener']/interface[@name='OnGuideChangedListener']/method[@name='onRemoved' and count(parameter)=1 and parameter[1][@type='com.app.bririnex.guide.core.Controller']]"
		[Register ("onRemoved", "(Lcom/app/bririnex/guide/core/Controller;)V", "GetOnRemoved_Lcom_app_bririnex_guide_core_Controller_Handler:Com.App.Bririnex.Guide.Listener.IOnGuideChangedListenerInvoker, GuideBinding")]
		void OnRemoved (global::Com.App.Bririnex.Guide.Core.Controller p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.listener']/interface[@name='OnGuideChangedListener']/method[@name='onShowed' and count(parameter)=1 and parameter[1][@type='com.app.bririnex.guide.core.Controller']]"
		[Register ("onShowed", "(Lcom/app/bririnex/guide/core/Controller;)V", "GetOnShowed_Lcom_app_bririnex_guide_core_Controller_Handler:Com.App.Bririnex.Guide.Listener.IOnGuideChangedListenerInvoker, GuideBinding")]
		void OnShowed (global::Com.App.Bririnex.Guide.Core.Controller p0);

	}
}
