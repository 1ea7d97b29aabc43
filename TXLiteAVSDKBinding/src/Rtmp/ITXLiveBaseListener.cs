using Android.Runtime;

namespace Com.Tencent.Rtmp;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.rtmp']/interface[@name='ITXLiveBaseListener']"
[global::Android.Runtime.Register ("com/tencent/rtmp/ITXLiveBaseListener", "", "Com.Tencent.Rtmp.ITXLiveBaseListenerInvoker")]
public interface ITXLiveBaseListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp']/interface[@name='ITXLiveBaseListener']/method[@name='OnLog' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("OnLog", "(ILjava/lang/String;Ljava/lang/String;)V", "GetOnLog_ILjava_lang_String_Ljava_lang_String_Handler:Com.Tencent.Rtmp.ITXLiveBaseListenerInvoker, TXLiteAVSDKBinding")]
	void OnLog (int p0, string? p1, string? p2);
}
