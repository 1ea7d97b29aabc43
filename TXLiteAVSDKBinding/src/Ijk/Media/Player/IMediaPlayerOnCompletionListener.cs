using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Ijk.Media.Player {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IMediaPlayer.OnCompletionListener']"
	[Register ("com/tencent/ijk/media/player/IMediaPlayer$OnCompletionListener", "", "Com.Tencent.Ijk.Media.Player.IMediaPlayerOnCompletionListenerInvoker")]
	public interface IMediaPlayerOnCompletionListener : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IMediaPlayer.OnCompletionListener']/method[@name='onCompletion' and count(parameter)=1 and parameter[1][@type='com.tencent.ijk.media.player.IMediaPlayer']]"
		[Register ("onCompletion", "(Lcom/tencent/ijk/media/player/IMediaPlayer;)V", "GetOnCompletion_Lcom_tencent_ijk_media_player_IMediaPlayer_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerOnCompletionListenerInvoker, TXLiteAVSDKBinding")]
		void OnCompletion (IMediaPlayer? p0);

	}
}
