using Android.Runtime;

namespace Com.Tencent.Rtmp;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.rtmp']/interface[@name='ITXLivePlayListener']"
[global::Android.Runtime.Register ("com/tencent/rtmp/ITXLivePlayListener", "", "Com.Tencent.Rtmp.ITXLivePlayListenerInvoker")]
public interface ITXLivePlayListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp']/interface[@name='ITXLivePlayListener']/method[@name='onTXLivePlayPlayEvent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.os.Bundle']]"
	[global::Android.Runtime.Register ("onTXLivePlayPlayEvent", "(ILandroid/os/Bundle;)V", "GetOnTXLivePlayPlayEvent_ILandroid_os_Bundle_Handler:Com.Tencent.Rtmp.ITXLivePlayListenerInvoker, TXLiteAVSDKBinding")]
	void OnTXLivePlayPlayEvent (int p0, global::Android.OS.Bundle? p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp']/interface[@name='ITXLivePlayListener']/method[@name='onTXLivePlayNetStatus' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
	[global::Android.Runtime.Register ("onTXLivePlayNetStatus", "(Landroid/os/Bundle;)V", "GetOnTXLivePlayNetStatus_Landroid_os_Bundle_Handler:Com.Tencent.Rtmp.ITXLivePlayListenerInvoker, TXLiteAVSDKBinding")]
	void OnTXLivePlayNetStatus (global::Android.OS.Bundle? p0);
}
