using System;
using Android.Runtime;

namespace Eldarel.Solsavan.Viewer.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='eldarel.solsavan.viewer.listener']/interface[@name='OnDragStatusListener']"
	[Register ("eldarel/solsavan/viewer/listener/OnDragStatusListener", "", "Eldarel.Solsavan.Viewer.Listener.IOnDragStatusListenerInvoker")]
	public partial interface IOnDragStatusListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.listener']/interface[@name='OnDragStatusListener']/method[@name='onDragStatusChanged' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onDragStatusChanged", "(I)V", "GetOnDragStatusChanged_IHandler:Eldarel.Solsavan.Viewer.Listener.IOnDragStatusListenerInvoker, ImageViewerBinding")]
		void OnDragStatusChanged (int p0);

	}
}
