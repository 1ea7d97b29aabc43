using Android.Runtime;

namespace Com.Tencent.Ijk.Media.Player.Misc;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.ijk.media.player.misc']/interface[@name='IMediaFormat']"
[global::Android.Runtime.Register ("com/tencent/ijk/media/player/misc/IMediaFormat", "", "Com.Tencent.Ijk.Media.Player.Misc.IMediaFormatInvoker")]
public interface IMediaFormat : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player.misc']/interface[@name='IMediaFormat']/method[@name='getInteger' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("getInteger", "(Ljava/lang/String;)I", "GetGetInteger_Ljava_lang_String_Handler:Com.Tencent.Ijk.Media.Player.Misc.IMediaFormatInvoker, TXLiteAVSDKBinding")]
	int GetInteger (string? p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player.misc']/interface[@name='IMediaFormat']/method[@name='getString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Handler:Com.Tencent.Ijk.Media.Player.Misc.IMediaFormatInvoker, TXLiteAVSDKBinding")]
	string? GetString (string? p0);
}
