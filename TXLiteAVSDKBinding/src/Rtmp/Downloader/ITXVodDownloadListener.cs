using Android.Runtime;

namespace Com.Tencent.Rtmp.Downloader;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.rtmp.downloader']/interface[@name='ITXVodDownloadListener']"
[global::Android.Runtime.Register ("com/tencent/rtmp/downloader/ITXVodDownloadListener", "", "Com.Tencent.Rtmp.Downloader.ITXVodDownloadListenerInvoker")]
public interface ITXVodDownloadListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.downloader']/interface[@name='ITXVodDownloadListener']/method[@name='hlsKeyVerify' and count(parameter)=3 and parameter[1][@type='com.tencent.rtmp.downloader.TXVodDownloadMediaInfo'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='byte[]']]"
	[global::Android.Runtime.Register ("hlsKeyVerify", "(Lcom/tencent/rtmp/downloader/TXVodDownloadMediaInfo;Ljava/lang/String;[B)I", "GetHlsKeyVerify_Lcom_tencent_rtmp_downloader_TXVodDownloadMediaInfo_Ljava_lang_String_arrayBHandler:Com.Tencent.Rtmp.Downloader.ITXVodDownloadListenerInvoker, TXLiteAVSDKBinding")]
	int HlsKeyVerify (global::Com.Tencent.Rtmp.Downloader.TXVodDownloadMediaInfo? p0, string? p1, byte[]? p2);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.downloader']/interface[@name='ITXVodDownloadListener']/method[@name='onDownloadError' and count(parameter)=3 and parameter[1][@type='com.tencent.rtmp.downloader.TXVodDownloadMediaInfo'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("onDownloadError", "(Lcom/tencent/rtmp/downloader/TXVodDownloadMediaInfo;ILjava/lang/String;)V", "GetOnDownloadError_Lcom_tencent_rtmp_downloader_TXVodDownloadMediaInfo_ILjava_lang_String_Handler:Com.Tencent.Rtmp.Downloader.ITXVodDownloadListenerInvoker, TXLiteAVSDKBinding")]
	void OnDownloadError (global::Com.Tencent.Rtmp.Downloader.TXVodDownloadMediaInfo? p0, int p1, string? p2);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.downloader']/interface[@name='ITXVodDownloadListener']/method[@name='onDownloadFinish' and count(parameter)=1 and parameter[1][@type='com.tencent.rtmp.downloader.TXVodDownloadMediaInfo']]"
	[global::Android.Runtime.Register ("onDownloadFinish", "(Lcom/tencent/rtmp/downloader/TXVodDownloadMediaInfo;)V", "GetOnDownloadFinish_Lcom_tencent_rtmp_downloader_TXVodDownloadMediaInfo_Handler:Com.Tencent.Rtmp.Downloader.ITXVodDownloadListenerInvoker, TXLiteAVSDKBinding")]
	void OnDownloadFinish (global::Com.Tencent.Rtmp.Downloader.TXVodDownloadMediaInfo? p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.downloader']/interface[@name='ITXVodDownloadListener']/method[@name='onDownloadProgress' and count(parameter)=1 and parameter[1][@type='com.tencent.rtmp.downloader.TXVodDownloadMediaInfo']]"
	[global::Android.Runtime.Register ("onDownloadProgress", "(Lcom/tencent/rtmp/downloader/TXVodDownloadMediaInfo;)V", "GetOnDownloadProgress_Lcom_tencent_rtmp_downloader_TXVodDownloadMediaInfo_Handler:Com.Tencent.Rtmp.Downloader.ITXVodDownloadListenerInvoker, TXLiteAVSDKBinding")]
	void OnDownloadProgress (global::Com.Tencent.Rtmp.Downloader.TXVodDownloadMediaInfo? p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.downloader']/interface[@name='ITXVodDownloadListener']/method[@name='onDownloadStart' and count(parameter)=1 and parameter[1][@type='com.tencent.rtmp.downloader.TXVodDownloadMediaInfo']]"
	[global::Android.Runtime.Register ("onDownloadStart", "(Lcom/tencent/rtmp/downloader/TXVodDownloadMediaInfo;)V", "GetOnDownloadStart_Lcom_tencent_rtmp_downloader_TXVodDownloadMediaInfo_Handler:Com.Tencent.Rtmp.Downloader.ITXVodDownloadListenerInvoker, TXLiteAVSDKBinding")]
	void OnDownloadStart (global::Com.Tencent.Rtmp.Downloader.TXVodDownloadMediaInfo? p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.rtmp.downloader']/interface[@name='ITXVodDownloadListener']/method[@name='onDownloadStop' and count(parameter)=1 and parameter[1][@type='com.tencent.rtmp.downloader.TXVodDownloadMediaInfo']]"
	[global::Android.Runtime.Register ("onDownloadStop", "(Lcom/tencent/rtmp/downloader/TXVodDownloadMediaInfo;)V", "GetOnDownloadStop_Lcom_tencent_rtmp_downloader_TXVodDownloadMediaInfo_Handler:Com.Tencent.Rtmp.Downloader.ITXVodDownloadListenerInvoker, TXLiteAVSDKBinding")]
	void OnDownloadStop (global::Com.Tencent.Rtmp.Downloader.TXVodDownloadMediaInfo? p0);
}
