using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Ijk.Media.Player {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IMediaPlayer.OnBufferingUpdateListener']"
	[Register ("com/tencent/ijk/media/player/IMediaPlayer$OnBufferingUpdateListener", "", "Com.Tencent.Ijk.Media.Player.IMediaPlayerOnBufferingUpdateListenerInvoker")]
	public interface IMediaPlayerOnBufferingUpdateListener : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IMediaPlayer.OnBufferingUpdateListener']/method[@name='onBufferingUpdate' and count(parameter)=2 and parameter[1][@type='com.tencent.ijk.media.player.IMediaPlayer'] and parameter[2][@type='int']]"
		[Register ("onBufferingUpdate", "(Lcom/tencent/ijk/media/player/IMediaPlayer;I)V", "GetOnBufferingUpdate_Lcom_tencent_ijk_media_player_IMediaPlayer_IHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerOnBufferingUpdateListenerInvoker, TXLiteAVSDKBinding")]
		void OnBufferingUpdate (IMediaPlayer? p0, int p1);

	}
}
