using Android.Runtime;

namespace Com.Tencent.Ijk.Media.Player.Misc;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.ijk.media.player.misc']/interface[@name='IAndroidIO']"
[global::Android.Runtime.Register ("com/tencent/ijk/media/player/misc/IAndroidIO", "", "Com.Tencent.Ijk.Media.Player.Misc.IAndroidIOInvoker")]
public interface IAndroidIO : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player.misc']/interface[@name='IAndroidIO']/method[@name='close' and count(parameter)=0]"
	[global::Android.Runtime.Register ("close", "()I", "GetCloseHandler:Com.Tencent.Ijk.Media.Player.Misc.IAndroidIOInvoker, TXLiteAVSDKBinding")]
	int Close ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player.misc']/interface[@name='IAndroidIO']/method[@name='open' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("open", "(Ljava/lang/String;)I", "GetOpen_Ljava_lang_String_Handler:Com.Tencent.Ijk.Media.Player.Misc.IAndroidIOInvoker, TXLiteAVSDKBinding")]
	int Open (string? p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player.misc']/interface[@name='IAndroidIO']/method[@name='read' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("read", "([BI)I", "GetRead_arrayBIHandler:Com.Tencent.Ijk.Media.Player.Misc.IAndroidIOInvoker, TXLiteAVSDKBinding")]
	int Read (byte[]? p0, int p1);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player.misc']/interface[@name='IAndroidIO']/method[@name='seek' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("seek", "(JI)J", "GetSeek_JIHandler:Com.Tencent.Ijk.Media.Player.Misc.IAndroidIOInvoker, TXLiteAVSDKBinding")]
	long Seek (long p0, int p1);
}
