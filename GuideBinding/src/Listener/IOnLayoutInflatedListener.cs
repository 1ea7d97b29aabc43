using Android.Runtime;
using Java.Interop;

#pragma warning disable 8500

namespace Com.App.Bririnex.Guide.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.app.bririnex.guide.listener']/interface[@name='OnLayoutInflatedListener']"
	[Register ("com/app/bririnex/guide/listener/OnLayoutInflatedListener", "", "Com.App.Bririnex.Guide.Listener.IOnLayoutInflatedListenerInvoker")]
	public interface IOnLayoutInflatedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.listener']/interface[@name='OnLayoutInflatedListener']/method[@name='onLayoutInflated' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.app.bririnex.guide.core.Controller']]"
		[Register ("onLayoutInflated", "(Landroid/view/View;Lcom/app/bririnex/guide/core/Controller;)V", "GetOnLayoutInflated_Landroid_view_View_Lcom_app_bririnex_guide_core_Controller_Handler:Com.App.Bririnex.Guide.Listener.IOnLayoutInflatedListenerInvoker, GuideBinding")]
		void OnLayoutInflated (global::Android.Views.View p0, global::Com.App.Bririnex.Guide.Core.Controller p1);

	}
}
