using System;
using Android.Runtime;

namespace Eldarel.Solsavan.Viewer.Scimgv
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='eldarel.solsavan.viewer.scimgv']/interface[@name='OnMatrixChangedListener']"
	[Register ("eldarel/solsavan/viewer/scimgv/OnMatrixChangedListener", "", "Eldarel.Solsavan.Viewer.Scimgv.IOnMatrixChangedListenerInvoker")]
	public interface IOnMatrixChangedListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.scimgv']/interface[@name='OnMatrixChangedListener']/method[@name='onMatrixChanged' and count(parameter)=1 and parameter[1][@type='android.graphics.RectF']]"
		[Register ("onMatrixChanged", "(Landroid/graphics/RectF;)V", "GetOnMatrixChanged_Landroid_graphics_RectF_Handler:Eldarel.Solsavan.Viewer.Scimgv.IOnMatrixChangedListenerInvoker, ImageViewerBinding")]
		void OnMatrixChanged (global::Android.Graphics.RectF p0);

	}
}
