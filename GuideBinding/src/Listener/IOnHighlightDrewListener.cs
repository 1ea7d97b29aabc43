using Android.Runtime;
using Java.Interop;

#pragma warning disable 8500

namespace Com.App.Bririnex.Guide.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.app.bririnex.guide.listener']/interface[@name='OnHighlightDrewListener']"
	[Register ("com/app/bririnex/guide/listener/OnHighlightDrewListener", "", "Com.App.Bririnex.Guide.Listener.IOnHighlightDrewListenerInvoker")]
	public interface IOnHighlightDrewListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.listener']/interface[@name='OnHighlightDrewListener']/method[@name='onHighlightDrew' and count(parameter)=2 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.graphics.RectF']]"
		[Register ("onHighlightDrew", "(Landroid/graphics/Canvas;Landroid/graphics/RectF;)V", "GetOnHighlightDrew_Landroid_graphics_Canvas_Landroid_graphics_RectF_Handler:Com.App.Bririnex.Guide.Listener.IOnHighlightDrewListenerInvoker, GuideBinding")]
		void OnHighlightDrew (global::Android.Graphics.Canvas p0, global::Android.Graphics.RectF p1);

	}
}
