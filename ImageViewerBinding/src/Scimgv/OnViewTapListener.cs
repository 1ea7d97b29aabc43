using System;
using Android.Runtime;

namespace Eldarel.Solsavan.Viewer.Scimgv
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='eldarel.solsavan.viewer.scimgv']/interface[@name='OnViewTapListener']"
	[Register ("eldarel/solsavan/viewer/scimgv/OnViewTapListener", "", "Eldarel.Solsavan.Viewer.Scimgv.IOnViewTapListenerInvoker")]
	public interface IOnViewTapListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.scimgv']/interface[@name='OnViewTapListener']/method[@name='onViewTap' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("onViewTap", "(Landroid/view/View;FF)V", "GetOnViewTap_Landroid_view_View_FFHandler:Eldarel.Solsavan.Viewer.Scimgv.IOnViewTapListenerInvoker, ImageViewerBinding")]
		void OnViewTap (global::Android.Views.View p0, float p1, float p2);

	}
}
