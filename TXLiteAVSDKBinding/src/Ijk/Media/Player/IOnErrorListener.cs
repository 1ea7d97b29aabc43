using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Ijk.Media.Player {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IMediaPlayer.OnErrorListener']"
	[Register ("com/tencent/ijk/media/player/IMediaPlayer$OnErrorListener", "", "Com.Tencent.Ijk.Media.Player.IMediaPlayerOnErrorListenerInvoker")]
	public interface IMediaPlayerOnErrorListener : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IMediaPlayer.OnErrorListener']/method[@name='onError' and count(parameter)=3 and parameter[1][@type='com.tencent.ijk.media.player.IMediaPlayer'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onError", "(Lcom/tencent/ijk/media/player/IMediaPlayer;II)Z", "GetOnError_Lcom_tencent_ijk_media_player_IMediaPlayer_IIHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerOnErrorListenerInvoker, TXLiteAVSDKBinding")]
		bool OnError (IMediaPlayer? p0, int p1, int p2);

	}
}
