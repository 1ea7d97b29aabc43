using System;
using Android.Runtime;

namespace Eldarel.Solsavan.Viewer.Scimgv
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='eldarel.solsavan.viewer.scimgv']/interface[@name='OnViewDragListener']"
	[Register ("eldarel/solsavan/viewer/scimgv/OnViewDragListener", "", "Eldarel.Solsavan.Viewer.Scimgv.IOnViewDragListenerInvoker")]
	public interface IOnViewDragListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.scimgv']/interface[@name='OnViewDragListener']/method[@name='onDrag' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("onDrag", "(FF)V", "GetOnDrag_FFHandler:Eldarel.Solsavan.Viewer.Scimgv.IOnViewDragListenerInvoker, ImageViewerBinding")]
		void OnDrag (float p0, float p1);

	}
}
