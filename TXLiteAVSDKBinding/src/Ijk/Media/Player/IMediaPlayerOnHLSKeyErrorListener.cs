using Android.Runtime;

namespace Com.Tencent.Ijk.Media.Player;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IMediaPlayer.OnHLSKeyErrorListener']"
[global::Android.Runtime.Register ("com/tencent/ijk/media/player/IMediaPlayer$OnHLSKeyErrorListener", "", "Com.Tencent.Ijk.Media.Player.IMediaPlayerOnHLSKeyErrorListenerInvoker")]
public interface IMediaPlayerOnHLSKeyErrorListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IMediaPlayer.OnHLSKeyErrorListener']/method[@name='onHLSKeyError' and count(parameter)=1 and parameter[1][@type='com.tencent.ijk.media.player.IMediaPlayer']]"
	[global::Android.Runtime.Register ("onHLSKeyError", "(Lcom/tencent/ijk/media/player/IMediaPlayer;)V", "GetOnHLSKeyError_Lcom_tencent_ijk_media_player_IMediaPlayer_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerOnHLSKeyErrorListenerInvoker, TXLiteAVSDKBinding")]
	void OnHLSKeyError (global::Com.Tencent.Ijk.Media.Player.IMediaPlayer? p0);
}
