using Android.Runtime;

namespace Com.Tencent.Ijk.Media.Player;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IMediaPlayer.OnInfoListener']"
[global::Android.Runtime.Register ("com/tencent/ijk/media/player/IMediaPlayer$OnInfoListener", "", "Com.Tencent.Ijk.Media.Player.IMediaPlayerOnInfoListenerInvoker")]
public interface IMediaPlayerOnInfoListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IMediaPlayer.OnInfoListener']/method[@name='onInfo' and count(parameter)=3 and parameter[1][@type='com.tencent.ijk.media.player.IMediaPlayer'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[global::Android.Runtime.Register ("onInfo", "(Lcom/tencent/ijk/media/player/IMediaPlayer;II)Z", "GetOnInfo_Lcom_tencent_ijk_media_player_IMediaPlayer_IIHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerOnInfoListenerInvoker, TXLiteAVSDKBinding")]
	bool OnInfo (global::Com.Tencent.Ijk.Media.Player.IMediaPlayer? p0, int p1, int p2);
}
