/*
 * Binds the Java interface com/tencent/ijk/media/player/misc/ITrackInfo as a set of read-only
 * properties, each getter registered to a parameterless Java method. Format leads to IMediaFormat,
 * whose GetInteger and GetString read values by string key.
 */
using Android.Runtime;

namespace Com.Tencent.Ijk.Media.Player.Misc;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.ijk.media.player.misc']/interface[@name='ITrackInfo']"
[global::Android.Runtime.Register ("com/tencent/ijk/media/player/misc/ITrackInfo", "", "Com.Tencent.Ijk.Media.Player.Misc.ITrackInfoInvoker")]
public interface ITrackInfo : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	/// <summary>
	/// Maps getFormat. The result is nullable, so check it before calling GetInteger or GetString
	/// on it.
	/// </summary>
	global::Com.Tencent.Ijk.Media.Player.Misc.IMediaFormat? Format {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player.misc']/interface[@name='ITrackInfo']/method[@name='getFormat' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getFormat", "()Lcom/tencent/ijk/media/player/misc/IMediaFormat;", "GetGetFormatHandler:Com.Tencent.Ijk.Media.Player.Misc.ITrackInfoInvoker, TXLiteAVSDKBinding")]
		get;
	}

	/// <summary>
	/// Maps getInfoInline and returns a Java string that may be null.
	/// </summary>
	string? InfoInline {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player.misc']/interface[@name='ITrackInfo']/method[@name='getInfoInline' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getInfoInline", "()Ljava/lang/String;", "GetGetInfoInlineHandler:Com.Tencent.Ijk.Media.Player.Misc.ITrackInfoInvoker, TXLiteAVSDKBinding")]
		get;
	}

	/// <summary>
	/// Maps getLanguage, which may also return null.
	/// </summary>
	string? Language {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player.misc']/interface[@name='ITrackInfo']/method[@name='getLanguage' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getLanguage", "()Ljava/lang/String;", "GetGetLanguageHandler:Com.Tencent.Ijk.Media.Player.Misc.ITrackInfoInvoker, TXLiteAVSDKBinding")]
		get;
	}

	/// <summary>
	/// Maps getTrackType with JNI signature ()I. The value stays a raw int, not an enum, so compare
	/// it as a plain number.
	/// </summary>
	int TrackType {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player.misc']/interface[@name='ITrackInfo']/method[@name='getTrackType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getTrackType", "()I", "GetGetTrackTypeHandler:Com.Tencent.Ijk.Media.Player.Misc.ITrackInfoInvoker, TXLiteAVSDKBinding")]
		get;
	}
}
