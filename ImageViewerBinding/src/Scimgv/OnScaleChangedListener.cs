using System;
using Android.Runtime;

namespace Eldarel.Solsavan.Viewer.Scimgv
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='eldarel.solsavan.viewer.scimgv']/interface[@name='OnScaleChangedListener']"
	[Register ("eldarel/solsavan/viewer/scimgv/OnScaleChangedListener", "", "Eldarel.Solsavan.Viewer.Scimgv.IOnScaleChangedListenerInvoker")]
	public interface IOnScaleChangedListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.scimgv']/interface[@name='OnScaleChangedListener']/method[@name='onScaleChange' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("onScaleChange", "(FFF)V", "GetOnScaleChange_FFFHandler:Eldarel.Solsavan.Viewer.Scimgv.IOnScaleChangedListenerInvoker, ImageViewerBinding")]
		void OnScaleChange (float p0, float p1, float p2);

	}
}
