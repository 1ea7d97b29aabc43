using Android.Runtime;

namespace Com.Tencent.Ijk.Media.Player.Annotations;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.ijk.media.player.annotations']/interface[@name='CalledByNative']"
[global::Android.Runtime.Register ("com/tencent/ijk/media/player/annotations/CalledByNative", "", "Com.Tencent.Ijk.Media.Player.Annotations.ICalledByNativeInvoker")]
public interface ICalledByNative : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Java.Lang.Annotation.IAnnotation
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player.annotations']/interface[@name='CalledByNative']/method[@name='value' and count(parameter)=0]"
	[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Com.Tencent.Ijk.Media.Player.Annotations.ICalledByNativeInvoker, TXLiteAVSDKBinding")]
	string? Value ();
}
