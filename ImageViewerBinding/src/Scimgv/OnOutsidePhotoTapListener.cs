using System;
using Android.Runtime;

namespace Eldarel.Solsavan.Viewer.Scimgv
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='eldarel.solsavan.viewer.scimgv']/interface[@name='OnOutsidePhotoTapListener']"
	[Register ("eldarel/solsavan/viewer/scimgv/OnOutsidePhotoTapListener", "", "Eldarel.Solsavan.Viewer.Scimgv.IOnOutsidePhotoTapListenerInvoker")]
	public interface IOnOutsidePhotoTapListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.scimgv']/interface[@name='OnOutsidePhotoTapListener']/method[@name='onOutsidePhotoTap' and count(parameter)=1 and parameter[1][@type='android.widget.ImageView']]"
		[Register ("onOutsidePhotoTap", "(Landroid/widget/ImageView;)V", "GetOnOutsidePhotoTap_Landroid_widget_ImageView_Handler:Eldarel.Solsavan.Viewer.Scimgv.IOnOutsidePhotoTapListenerInvoker, ImageViewerBinding")]
		void OnOutsidePhotoTap (global::Android.Widget.ImageView p0);

	}
}
