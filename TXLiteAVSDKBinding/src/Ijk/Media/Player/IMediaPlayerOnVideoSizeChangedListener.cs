using Android.Runtime;

namespace Com.Tencent.Ijk.Media.Player;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IMediaPlayer.OnVideoSizeChangedListener']"
[global::Android.Runtime.Register ("com/tencent/ijk/media/player/IMediaPlayer$OnVideoSizeChangedListener", "", "Com.Tencent.Ijk.Media.Player.IMediaPlayerOnVideoSizeChangedListenerInvoker")]
public interface IMediaPlayerOnVideoSizeChangedListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IMediaPlayer.OnVideoSizeChangedListener']/method[@name='onVideoSizeChanged' and count(parameter)=5 and parameter[1][@type='com.tencent.ijk.media.player.IMediaPlayer'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
	[global::Android.Runtime.Register ("onVideoSizeChanged", "(Lcom/tencent/ijk/media/player/IMediaPlayer;IIII)V", "GetOnVideoSizeChanged_Lcom_tencent_ijk_media_player_IMediaPlayer_IIIIHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerOnVideoSizeChangedListenerInvoker, TXLiteAVSDKBinding")]
	void OnVideoSizeChanged (global::Com.Tencent.Ijk.Media.Player.IMediaPlayer? p0, int p1, int p2, int p3, int p4);
}
