using System;
using Android.Runtime;

namespace Eldarel.Solsavan.Viewer.Scimgv
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='eldarel.solsavan.viewer.scimgv']/interface[@name='OnSingleFlingListener']"
	[Register ("eldarel/solsavan/viewer/scimgv/OnSingleFlingListener", "", "Eldarel.Solsavan.Viewer.Scimgv.IOnSingleFlingListenerInvoker")]
	public interface IOnSingleFlingListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='eldarel.solsavan.viewer.scimgv']/interface[@name='OnSingleFlingListener']/method[@name='onFling' and count(parameter)=4 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='android.view.MotionEvent'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("onFling", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z", "GetOnFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler:Eldarel.Solsavan.Viewer.Scimgv.IOnSingleFlingListenerInvoker, ImageViewerBinding")]
		bool OnFling (global::Android.Views.MotionEvent p0, global::Android.Views.MotionEvent p1, float p2, float p3);

	}
}
