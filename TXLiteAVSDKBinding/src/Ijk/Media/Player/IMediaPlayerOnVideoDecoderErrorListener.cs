using Android.Runtime;

namespace Com.Tencent.Ijk.Media.Player;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IMediaPlayer.OnVideoDecoderErrorListener']"
[global::Android.Runtime.Register ("com/tencent/ijk/media/player/IMediaPlayer$OnVideoDecoderErrorListener", "", "Com.Tencent.Ijk.Media.Player.IMediaPlayerOnVideoDecoderErrorListenerInvoker")]
public interface IMediaPlayerOnVideoDecoderErrorListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IMediaPlayer.OnVideoDecoderErrorListener']/method[@name='onVideoDecoderError' and count(parameter)=1 and parameter[1][@type='com.tencent.ijk.media.player.IMediaPlayer']]"
	[global::Android.Runtime.Register ("onVideoDecoderError", "(Lcom/tencent/ijk/media/player/IMediaPlayer;)V", "GetOnVideoDecoderError_Lcom_tencent_ijk_media_player_IMediaPlayer_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerOnVideoDecoderErrorListenerInvoker, TXLiteAVSDKBinding")]
	void OnVideoDecoderError (global::Com.Tencent.Ijk.Media.Player.IMediaPlayer? p0);
}
