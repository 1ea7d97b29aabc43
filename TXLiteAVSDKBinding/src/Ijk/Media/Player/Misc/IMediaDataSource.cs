using Android.Runtime;

namespace Com.Tencent.Ijk.Media.Player.Misc;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.ijk.media.player.misc']/interface[@name='IMediaDataSource']"
[global::Android.Runtime.Register ("com/tencent/ijk/media/player/misc/IMediaDataSource", "", "Com.Tencent.Ijk.Media.Player.Misc.IMediaDataSourceInvoker")]
public interface IMediaDataSource : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	/// <summary>
	/// This property has a getter only, bound to Java getSize with signature "()J". The Java long
	/// maps straight to a C# long, so sizes above the 32-bit range pass through without truncation.
	/// Any value the Java side returns reaches C# unchanged, with no check here.
	/// </summary>
	long Size {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player.misc']/interface[@name='IMediaDataSource']/method[@name='getSize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSize", "()J", "GetGetSizeHandler:Com.Tencent.Ijk.Media.Player.Misc.IMediaDataSourceInvoker, TXLiteAVSDKBinding")]
		get;
	}
	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player.misc']/interface[@name='IMediaDataSource']/method[@name='close' and count(parameter)=0]"
	[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:Com.Tencent.Ijk.Media.Player.Misc.IMediaDataSourceInvoker, TXLiteAVSDKBinding")]
	void Close ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player.misc']/interface[@name='IMediaDataSource']/method[@name='readAt' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
	[global::Android.Runtime.Register ("readAt", "(J[BII)I", "GetReadAt_JarrayBIIHandler:Com.Tencent.Ijk.Media.Player.Misc.IMediaDataSourceInvoker, TXLiteAVSDKBinding")]
	int ReadAt (long p0, byte[]? p1, int p2, int p3);
}
