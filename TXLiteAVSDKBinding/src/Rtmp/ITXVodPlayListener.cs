using Android.Runtime;

namespace Com.Tencent.Rtmp;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.rtmp']/interface[@name='ITXVodPlayListener']"
[global::Android.Runtime.Register ("com/tencent/rtmp/ITXVodPlayListener", "", "Com.Tencent.Rtmp.ITXVodPlayListenerInvoker")]
public interface ITXVodPlayListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp']/interface[@name='ITXVodPlayListener']/method[@name='onNetStatus' and count(parameter)=2 and parameter[1][@type='com.tencent.rtmp.TXVodPlayer'] and parameter[2][@type='android.os.Bundle']]"
	[global::Android.Runtime.Register ("onNetStatus", "(Lcom/tencent/rtmp/TXVodPlayer;Landroid/os/Bundle;)V", "GetOnNetStatus_Lcom_tencent_rtmp_TXVodPlayer_Landroid_os_Bundle_Handler:Com.Tencent.Rtmp.ITXVodPlayListenerInvoker, TXLiteAVSDKBinding")]
	void OnNetStatus (global::Com.Tencent.Rtmp.TXVodPlayer? p0, global::Android.OS.Bundle? p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp']/interface[@name='ITXVodPlayListener']/method[@name='onPlayEvent' and count(parameter)=3 and parameter[1][@type='com.tencent.rtmp.TXVodPlayer'] and parameter[2][@type='int'] and parameter[3][@type='android.os.Bundle']]"
	[global::Android.Runtime.Register ("onPlayEvent", "(Lcom/tencent/rtmp/TXVodPlayer;ILandroid/os/Bundle;)V", "GetOnPlayEvent_Lcom_tencent_rtmp_TXVodPlayer_ILandroid_os_Bundle_Handler:Com.Tencent.Rtmp.ITXVodPlayListenerInvoker, TXLiteAVSDKBinding")]
	void OnPlayEvent (global::Com.Tencent.Rtmp.TXVodPlayer? tXVodPlayer, int tXVodPlayPlayEvent, global::Android.OS.Bundle? p2);
}
