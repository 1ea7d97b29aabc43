using Android.Runtime;

namespace Com.Tencent.Ijk.Media.Player;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IMediaPlayer.OnPreparedListener']"
[global::Android.Runtime.Register ("com/tencent/ijk/media/player/IMediaPlayer$OnPreparedListener", "", "Com.Tencent.Ijk.Media.Player.IMediaPlayerOnPreparedListenerInvoker")]
public interface IMediaPlayerOnPreparedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IMediaPlayer.OnPreparedListener']/method[@name='onPrepared' and count(parameter)=1 and parameter[1][@type='com.tencent.ijk.media.player.IMediaPlayer']]"
	[global::Android.Runtime.Register ("onPrepared", "(Lcom/tencent/ijk/media/player/IMediaPlayer;)V", "GetOnPrepared_Lcom_tencent_ijk_media_player_IMediaPlayer_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerOnPreparedListenerInvoker, TXLiteAVSDKBinding")]
	void OnPrepared (global::Com.Tencent.Ijk.Media.Player.IMediaPlayer? p0);
}
