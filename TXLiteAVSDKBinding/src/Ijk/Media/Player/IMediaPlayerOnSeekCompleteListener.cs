using Android.Runtime;

namespace Com.Tencent.Ijk.Media.Player;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IMediaPlayer.OnSeekCompleteListener']"
[global::Android.Runtime.Register ("com/tencent/ijk/media/player/IMediaPlayer$OnSeekCompleteListener", "", "Com.Tencent.Ijk.Media.Player.IMediaPlayerOnSeekCompleteListenerInvoker")]
public interface IMediaPlayerOnSeekCompleteListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IMediaPlayer.OnSeekCompleteListener']/method[@name='onSeekComplete' and count(parameter)=1 and parameter[1][@type='com.tencent.ijk.media.player.IMediaPlayer']]"
	[global::Android.Runtime.Register ("onSeekComplete", "(Lcom/tencent/ijk/media/player/IMediaPlayer;)V", "GetOnSeekComplete_Lcom_tencent_ijk_media_player_IMediaPlayer_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerOnSeekCompleteListenerInvoker, TXLiteAVSDKBinding")]
	void OnSeekComplete (global::Com.Tencent.Ijk.Media.Player.IMediaPlayer? p0);
}
