using System;
using Android.Runtime;

namespace Eldarel.Solsavan.Viewer.Scimgv
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='eldarel.solsavan.viewer.scimgv']/interface[@name='OnPhotoTapListener']"
	[Register ("eldarel/solsavan/viewer/scimgv/OnPhotoTapListener", "", "Eldarel.Solsavan.Viewer.Scimgv.IOnPhotoTapListenerInvoker")]
	public interface IOnPhotoTapListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.scimgv']/interface[@name='OnPhotoTapListener']/method[@name='onPhotoTap' and count(parameter)=3 and parameter[1][@type='android.widget.ImageView'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("onPhotoTap", "(Landroid/widget/ImageView;FF)V", "GetOnPhotoTap_Landroid_widget_ImageView_FFHandler:Eldarel.Solsavan.Viewer.Scimgv.IOnPhotoTapListenerInvoker, ImageViewerBinding")]
		void OnPhotoTap (global::Android.Widget.ImageView p0, float p1, float p2);

	}
}
