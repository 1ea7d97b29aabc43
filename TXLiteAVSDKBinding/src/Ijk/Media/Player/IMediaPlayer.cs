/*
 * Describes a media player whose members each map, through a Register attribute, to a Java method
 * on com/tencent/ijk/media/player/IMediaPlayer. Each attribute pairs the Java name and JNI
 * signature with a handler string of the form HandlerName:TypeName, AssemblyName. That string
 * points at the handler in IMediaPlayerInvoker within the TXLiteAVSDKBinding assembly, which
 * marshals calls between the two sides. Java getter and setter pairs are surfaced as C#
 * properties, and the remaining Java methods are kept as ordinary methods. Java types are
 * translated to managed ones: ArrayList becomes IList, Map becomes IDictionary, and the nested
 * Java listener interfaces become the IMediaPlayerOn...Listener interfaces.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Ijk.Media.Player {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IMediaPlayer']"
	[Register ("com/tencent/ijk/media/player/IMediaPlayer", "", "Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker")]
	public interface IMediaPlayer : IJavaObject, IDisposable, IJavaPeerable {

		int AudioSessionId {
			[Register ("getAudioSessionId", "()I", "GetGetAudioSessionIdHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")] get;
		}

		/// <summary>
		/// Has both accessors because Java pairs getBitrateIndex with setBitrateIndex. In (I)V, the
		/// setter takes one int and returns void.
		/// </summary>
		int BitrateIndex {
			[Register ("getBitrateIndex", "()I", "GetGetBitrateIndexHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")] get;
			[Register ("setBitrateIndex", "(I)V", "GetSetBitrateIndex_IHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")] set;
		}

		/// <summary>
		/// ()J maps a Java long to the C# long here. The same holds for Duration and for SeekTo's
		/// argument.
		/// </summary>
		long CurrentPosition {
			[Register ("getCurrentPosition", "()J", "GetGetCurrentPositionHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")] get;
		}

		/// <summary>
		/// The setter is the String overload of setDataSource. The Java name has four further
		/// overloads, declared as SetDataSource methods below and told apart only by their JNI
		/// signatures.
		/// </summary>
		string? DataSource {
			[Register ("getDataSource", "()Ljava/lang/String;", "GetGetDataSourceHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")] get;
			[Register ("setDataSource", "(Ljava/lang/String;)V", "GetSetDataSource_Ljava_lang_String_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")] set;
		}

		long Duration {
			[Register ("getDuration", "()J", "GetGetDurationHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")] get;
		}

		/// <summary>
		/// The Z in ()Z is a Java boolean. Java boolean getters named isX keep that name in the
		/// Register attribute even though the C# property drops the prefix.
		/// </summary>
		bool IsPlayable {
			[Register ("isPlayable", "()Z", "GetIsPlayableHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")] get;
		}

		bool IsPlaying {
			[Register ("isPlaying", "()Z", "GetIsPlayingHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")] get;
		}

		/// <summary>
		/// The getter binds to isLooping and the setter to setLooping. The two Java names differ,
		/// yet they join into one C# property.
		/// </summary>
		bool Looping {
			[Register ("isLooping", "()Z", "GetIsLoopingHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")] get;
			[Register ("setLooping", "(Z)V", "GetSetLooping_ZHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")] set;
		}

		/// <summary>
		/// Returns the binding's MediaInfo wrapper for the Java MediaInfo object, or null when Java
		/// returns null.
		/// </summary>
		MediaInfo? MediaInfo {
			[Register ("getMediaInfo", "()Lcom/tencent/ijk/media/player/MediaInfo;", "GetGetMediaInfoHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")] get;
		}

		/// <summary>
		/// F is a Java float, carried as a C# float in both directions.
		/// </summary>
		float Rate {
			[Register ("getRate", "()F", "GetGetRateHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")] get;
			[Register ("setRate", "(F)V", "GetSetRate_FHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")] set;
		}

		/// <summary>
		/// Java declares the return type as the concrete java/util/ArrayList. The binding exposes
		/// it as an IList of IjkBitrateItem, or null.
		/// </summary>
		IList<IjkBitrateItem>? SupportedBitrates {
			[Register ("getSupportedBitrates", "()Ljava/util/ArrayList;", "GetGetSupportedBitratesHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")] get;
		}

		/// <summary>
		/// Takes and returns the Android Surface wrapper. A null set passes Java null.
		/// </summary>
		global::Android.Views.Surface? Surface {
			[Register ("getSurface", "()Landroid/view/Surface;", "GetGetSurfaceHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")] get;
			[Register ("setSurface", "(Landroid/view/Surface;)V", "GetSetSurface_Landroid_view_Surface_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")] set;
		}

		/// <summary>
		/// Height, width and the two VideoSar values are separate read-only int getters, each
		/// fetched with its own JNI call.
		/// </summary>
		int VideoHeight {
			[Register ("getVideoHeight", "()I", "GetGetVideoHeightHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")] get;
		}

		int VideoSarDen {
			[Register ("getVideoSarDen", "()I", "GetGetVideoSarDenHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")] get;
		}

		int VideoSarNum {
			[Register ("getVideoSarNum", "()I", "GetGetVideoSarNumHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")] get;
		}

		int VideoWidth {
			[Register ("getVideoWidth", "()I", "GetGetVideoWidthHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")] get;
		}

		/// <summary>
		/// The Java array of ITrackInfo is surfaced as a managed array, which may be null.
		/// </summary>
		[Register ("getTrackInfo", "()[Lcom/tencent/ijk/media/player/misc/ITrackInfo;", "GetGetTrackInfoHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		global::Com.Tencent.Ijk.Media.Player.Misc.ITrackInfo[]? GetTrackInfo ();

		[Register ("pause", "()V", "GetPauseHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void Pause ();

		[Register ("prepareAsync", "()V", "GetPrepareAsyncHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void PrepareAsync ();

		[Register ("release", "()V", "GetReleaseHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void Release ();

		[Register ("reset", "()V", "GetResetHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void Reset ();

		/// <summary>
		/// One long argument, matching the J in (J)V.
		/// </summary>
		[Register ("seekTo", "(J)V", "GetSeekTo_JHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void SeekTo (long p0);

		[Register ("setAudioStreamType", "(I)V", "GetSetAudioStreamType_IHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void SetAudioStreamType (int p0);

		/// <summary>
		/// Context plus Uri overload. The next one adds a headers map, and a third takes the
		/// binding's IMediaDataSource.
		/// </summary>
		[Register ("setDataSource", "(Landroid/content/Context;Landroid/net/Uri;)V", "GetSetDataSource_Landroid_content_Context_Landroid_net_Uri_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void SetDataSource (global::Android.Content.Context? p0, global::Android.Net.Uri? p1);

		/// <summary>
		/// The java/util/Map parameter is exposed as IDictionary&lt;string, string&gt;, so keys and
		/// values must be strings on the managed side.
		/// </summary>
		[Register ("setDataSource", "(Landroid/content/Context;Landroid/net/Uri;Ljava/util/Map;)V", "GetSetDataSource_Landroid_content_Context_Landroid_net_Uri_Ljava_util_Map_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void SetDataSource (global::Android.Content.Context? p0, global::Android.Net.Uri? p1, IDictionary<string, string>? p2);

		[Register ("setDataSource", "(Lcom/tencent/ijk/media/player/misc/IMediaDataSource;)V", "GetSetDataSource_Lcom_tencent_ijk_media_player_misc_IMediaDataSource_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void SetDataSource (global::Com.Tencent.Ijk.Media.Player.Misc.IMediaDataSource? p0);

		/// <summary>
		/// Accepts a java.io.FileDescriptor wrapper rather than a managed stream.
		/// </summary>
		[Register ("setDataSource", "(Ljava/io/FileDescriptor;)V", "GetSetDataSource_Ljava_io_FileDescriptor_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void SetDataSource (global::Java.IO.FileDescriptor? p0);

		/// <summary>
		/// Takes the ISurfaceHolder interface wrapper of android/view/SurfaceHolder.
		/// </summary>
		[Register ("setDisplay", "(Landroid/view/SurfaceHolder;)V", "GetSetDisplay_Landroid_view_SurfaceHolder_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void SetDisplay (global::Android.Views.ISurfaceHolder? p0);

		[Register ("setKeepInBackground", "(Z)V", "GetSetKeepInBackground_ZHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void SetKeepInBackground (bool p0);

		[Register ("setLogEnabled", "(Z)V", "GetSetLogEnabled_ZHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void SetLogEnabled (bool p0);

		/// <summary>
		/// The JNI type name uses $ for the Java nested interface
		/// IMediaPlayer.OnBufferingUpdateListener. Its managed counterpart is the flattened
		/// IMediaPlayerOnBufferingUpdateListener. The other listener setters follow the same
		/// pattern.
		/// </summary>
		[Register ("setOnBufferingUpdateListener", "(Lcom/tencent/ijk/media/player/IMediaPlayer$OnBufferingUpdateListener;)V", "GetSetOnBufferingUpdateListener_Lcom_tencent_ijk_media_player_IMediaPlayer_OnBufferingUpdateListener_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void SetOnBufferingUpdateListener (IMediaPlayerOnBufferingUpdateListener? p0);

		[Register ("setOnCompletionListener", "(Lcom/tencent/ijk/media/player/IMediaPlayer$OnCompletionListener;)V", "GetSetOnCompletionListener_Lcom_tencent_ijk_media_player_IMediaPlayer_OnCompletionListener_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void SetOnCompletionListener (IMediaPlayerOnCompletionListener? p0);

		/// <summary>
		/// The listener passed here returns a bool from OnError, matching the Z result of its Java
		/// method.
		/// </summary>
		[Register ("setOnErrorListener", "(Lcom/tencent/ijk/media/player/IMediaPlayer$OnErrorListener;)V", "GetSetOnErrorListener_Lcom_tencent_ijk_media_player_IMediaPlayer_OnErrorListener_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void SetOnErrorListener (IMediaPlayerOnErrorListener? p0);

		[Register ("setOnHLSKeyErrorListener", "(Lcom/tencent/ijk/media/player/IMediaPlayer$OnHLSKeyErrorListener;)V", "GetSetOnHLSKeyErrorListener_Lcom_tencent_ijk_media_player_IMediaPlayer_OnHLSKeyErrorListener_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void SetOnHLSKeyErrorListener (IMediaPlayerOnHLSKeyErrorListener? p0);

		[Register ("setOnHevcVideoDecoderErrorListener", "(Lcom/tencent/ijk/media/player/IMediaPlayer$OnHevcVideoDecoderErrorListener;)V", "GetSetOnHevcVideoDecoderErrorListener_Lcom_tencent_ijk_media_player_IMediaPlayer_OnHevcVideoDecoderErrorListener_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void SetOnHevcVideoDecoderErrorListener (IMediaPlayerOnHevcVideoDecoderErrorListener? p0);

		[Register ("setOnInfoListener", "(Lcom/tencent/ijk/media/player/IMediaPlayer$OnInfoListener;)V", "GetSetOnInfoListener_Lcom_tencent_ijk_media_player_IMediaPlayer_OnInfoListener_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void SetOnInfoListener (IMediaPlayerOnInfoListener? p0);

		[Register ("setOnPreparedListener", "(Lcom/tencent/ijk/media/player/IMediaPlayer$OnPreparedListener;)V", "GetSetOnPreparedListener_Lcom_tencent_ijk_media_player_IMediaPlayer_OnPreparedListener_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void SetOnPreparedListener (IMediaPlayerOnPreparedListener? p0);

		[Register ("setOnSeekCompleteListener", "(Lcom/tencent/ijk/media/player/IMediaPlayer$OnSeekCompleteListener;)V", "GetSetOnSeekCompleteListener_Lcom_tencent_ijk_media_player_IMediaPlayer_OnSeekCompleteListener_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void SetOnSeekCompleteListener (IMediaPlayerOnSeekCompleteListener? p0);

		[Register ("setOnTimedTextListener", "(Lcom/tencent/ijk/media/player/IMediaPlayer$OnTimedTextListener;)V", "GetSetOnTimedTextListener_Lcom_tencent_ijk_media_player_IMediaPlayer_OnTimedTextListener_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void SetOnTimedTextListener (IMediaPlayerOnTimedTextListener? p0);

		[Register ("setOnVideoDecoderErrorListener", "(Lcom/tencent/ijk/media/player/IMediaPlayer$OnVideoDecoderErrorListener;)V", "GetSetOnVideoDecoderErrorListener_Lcom_tencent_ijk_media_player_IMediaPlayer_OnVideoDecoderErrorListener_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void SetOnVideoDecoderErrorListener (IMediaPlayerOnVideoDecoderErrorListener? p0);

		[Register ("setOnVideoSizeChangedListener", "(Lcom/tencent/ijk/media/player/IMediaPlayer$OnVideoSizeChangedListener;)V", "GetSetOnVideoSizeChangedListener_Lcom_tencent_ijk_media_player_IMediaPlayer_OnVideoSizeChangedListener_Handler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void SetOnVideoSizeChangedListener (IMediaPlayerOnVideoSizeChangedListener? p0);

		[Register ("setScreenOnWhilePlaying", "(Z)V", "GetSetScreenOnWhilePlaying_ZHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void SetScreenOnWhilePlaying (bool p0);

		/// <summary>
		/// Two float arguments, matching (FF)V, in the order p0 then p1.
		/// </summary>
		[Register ("setVolume", "(FF)V", "GetSetVolume_FFHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void SetVolume (float p0, float p1);

		/// <summary>
		/// Mixes an object and a primitive argument: a Context followed by a Java int.
		/// </summary>
		[Register ("setWakeMode", "(Landroid/content/Context;I)V", "GetSetWakeMode_Landroid_content_Context_IHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void SetWakeMode (global::Android.Content.Context? p0, int p1);

		/// <summary>
		/// Start, Stop, Pause, Reset and Release all map to no-argument void Java methods with the
		/// signature ()V.
		/// </summary>
		[Register ("start", "()V", "GetStartHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void Start ();

		[Register ("stop", "()V", "GetStopHandler:Com.Tencent.Ijk.Media.Player.IMediaPlayerInvoker, TXLiteAVSDKBinding")]
		void Stop ();

	}
}
