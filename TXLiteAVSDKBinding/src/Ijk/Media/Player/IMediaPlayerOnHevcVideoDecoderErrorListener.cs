using Android.Runtime;

namespace Com.Tencent.Ijk.Media.Player;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IMediaPlayer.OnHevcVideoDecoderErrorListener']"
[global::Android.Runtime.Register ("com/tencent/ijk/media/player/IMediaPlayer$OnHevcVideoDecoderErrorListener", "", "Com.Tencent.Ijk.Media.Player.IMediaPlayerOnHevcVideoDecoderErrorListenerInvoker")]
public interface IMediaPlayerOnHevcVideoDecoderErrorListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IMediaPlayer.OnHevcVideoDecoderErrorListener']/method[@name='onHevcVideoDecoderError' and count(parameter)=1 and parameter[1][@type='com.tencent.ijk.media.player.IMediaPlayer']]"
	[global::Android.Runtime.Register ("onHevcVideoDecoderError", "(Lcom/tencent/ijk/media/player/IMediaPlayer;)V", "GetOnHevcVideoDecoderError_Lcom_tencent_ijk_media_player_IMediaPlayer_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerOnHevcVideoDecoderErrorListenerInvoker, TXLiteAVSDKBinding")]
	void OnHevcVideoDecoderError (global::Com.Tencent.Ijk.Media.Player.IMediaPlayer? p0);
}
