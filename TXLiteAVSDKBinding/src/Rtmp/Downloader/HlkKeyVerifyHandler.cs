/*
 * Defines a delegate shaped like the download listener's HlsKeyVerify callback.
 */
namespace Com.Tencent.Rtmp.Downloader;

public delegate int TXVodDownloadHlsKeyVerifyHandler (global::Com.Tencent.Rtmp.Downloader.TXVodDownloadMediaInfo? p0, string? p1, byte []? p2);
