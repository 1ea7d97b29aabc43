using Android.Runtime;

namespace Com.Tencent.Ijk.Media.Player;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IMediaPlayer.OnTimedTextListener']"
[global::Android.Runtime.Register ("com/tencent/ijk/media/player/IMediaPlayer$OnTimedTextListener", "", "Com.Tencent.Ijk.Media.Player.IMediaPlayerOnTimedTextListenerInvoker")]
public interface IMediaPlayerOnTimedTextListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IMediaPlayer.OnTimedTextListener']/method[@name='onTimedText' and count(parameter)=2 and parameter[1][@type='com.tencent.ijk.media.player.IMediaPlayer'] and parameter[2][@type='com.tencent.ijk.media.player.IjkTimedText']]"
	[global::Android.Runtime.Register ("onTimedText", "(Lcom/tencent/ijk/media/player/IMediaPlayer;Lcom/tencent/ijk/media/player/IjkTimedText;)V", "GetOnTimedText_Lcom_tencent_ijk_media_player_IMediaPlayer_Lcom_tencent_ijk_media_player_IjkTimedText_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerOnTimedTextListenerInvoker, TXLiteAVSDKBinding")]
	void OnTimedText (global::Com.Tencent.Ijk.Media.Player.IMediaPlayer? p0, global::Com.Tencent.Ijk.Media.Player.IjkTimedText? p1);
}
