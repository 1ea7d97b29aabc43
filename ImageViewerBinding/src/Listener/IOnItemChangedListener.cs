using System;
using Android.Runtime;

namespace Eldarel.Solsavan.Viewer.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='eldarel.solsavan.viewer.listener']/interface[@name='OnItemChangedListener']"
	[Register ("eldarel/solsavan/viewer/listener/OnItemChangedListener", "", "Eldarel.Solsavan.Viewer.Listener.IOnItemChangedListenerInvoker")]
	public partial interface IOnItemChangedListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.listener']/interface[@name='OnItemChangedListener']/method[@name='onItemChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='eldarel.solsavan.viewer.ImageDrawee']]"
		[Register ("onItemChanged", "(ILindi/solsavan/viewer/ImageDrawee;)V", "GetOnItemChanged_ILindi_solsavan_viewer_ImageDrawee_Handler:Eldarel.Solsavan.Viewer.Listener.IOnItemChangedListenerInvoker, ImageViewerBinding")]
		void OnItemChanged (int p0, global::Eldarel.Solsavan.Viewer.ImageDrawee p1);

	}
}
