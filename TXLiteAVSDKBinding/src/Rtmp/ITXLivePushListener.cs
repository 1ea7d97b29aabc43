using System;
using Android.Runtime;

namespace Com.Tencent.Rtmp;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.rtmp']/interface[@name='ITXLivePushListener']"
[global::Android.Runtime.Register ("com/tencent/rtmp/ITXLivePushListener", "", "Com.Tencent.Rtmp.ITXLivePushListenerInvoker")]
public interface ITXLivePushListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp']/interface[@name='ITXLivePushListener']/method[@name='onPushEvent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.os.Bundle']]"
	[global::Android.Runtime.Register("onPushEvent", "(ILandroid/os/Bundle;)V", "GetOnPushEvent_ILandroid_os_Bundle_Handler:Com.Tencent.Rtmp.ITXLivePushListenerInvoker, TXLiteAVSDKBinding")]
	void OnPushEvent(int p0, Android.OS.Bundle? p1);

    // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp']/interface[@name='ITXLivePushListener']/method[@name='onNetStatus' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
    [global::Android.Runtime.Register("onNetStatus", "(Landroid/os/Bundle;)V", "GetOnNetStatus_Landroid_os_Bundle_Handler:Com.Tencent.Rtmp.ITXLivePushListenerInvoker, TXLiteAVSDKBinding")]
    void OnNetStatus(Android.OS.Bundle? tXLivePushNetStatus);
}
