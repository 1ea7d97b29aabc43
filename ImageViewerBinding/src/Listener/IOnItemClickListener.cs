using System;
using Android.Runtime;

namespace Eldarel.Solsavan.Viewer.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='eldarel.solsavan.viewer.listener']/interface[@name='OnItemClickListener']"
	[Register ("eldarel/solsavan/viewer/listener/OnItemClickListener", "", "Eldarel.Solsavan.Viewer.Listener.IOnItemClickListenerInvoker")]
	public partial interface IOnItemClickListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.listener']/interface[@name='OnItemClickListener']/method[@name='onItemClick' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.widget.ImageView']]"
		[Register ("onItemClick", "(ILandroid/widget/ImageView;)Z", "GetOnItemClick_ILandroid_widget_ImageView_Handler:Eldarel.Solsavan.Viewer.Listener.IOnItemClickListenerInvoker, ImageViewerBinding")]
		bool OnItemClick (int p0, global::Android.Widget.ImageView p1);

	}
}
