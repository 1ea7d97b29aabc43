/*
 * Binds the Java interface com/tencent/ijk/media/player/ISurfaceTextureHolder for .NET code. The
 * Register attributes tie each member to a Java method name and JNI signature, and name
 * ISurfaceTextureHolderInvoker as the type that wraps Java-side implementations. A holder exposes
 * a SurfaceTexture through a get/set property and takes an ISurfaceTextureHost through
 * SetSurfaceTextureHost. That host type's only member, ReleaseSurfaceTexture, takes a
 * SurfaceTexture, which links the two interfaces.
 */
using Android.Runtime;

namespace Com.Tencent.Ijk.Media.Player;

// Metadata.xml XPath reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='ISurfaceTextureHolder']"
[global::Android.Runtime.Register ("com/tencent/ijk/media/player/ISurfaceTextureHolder", "", "Com.Tencent.Ijk.Media.Player.ISurfaceTextureHolderInvoker")]
public interface ISurfaceTextureHolder : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{

	/// <summary>
	/// One C# property stands for two Java methods: the setter is registered as setSurfaceTexture,
	/// which takes a SurfaceTexture and returns void, and the getter as getSurfaceTexture, which
	/// takes nothing. Both directions are nullable, so callers must handle a null texture.
	/// </summary>
	global::Android.Graphics.SurfaceTexture? SurfaceTexture {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='ISurfaceTextureHolder']/method[@name='setSurfaceTexture' and count(parameter)=1 and parameter[1][@type='android.graphics.SurfaceTexture']]"
		[global::Android.Runtime.Register ("setSurfaceTexture", "(Landroid/graphics/SurfaceTexture;)V", "GetSetSurfaceTexture_Landroid_graphics_SurfaceTexture_Handler:Com.Tencent.Ijk.Media.Player.ISurfaceTextureHolderInvoker, TXLiteAVSDKBinding")]
		set;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='ISurfaceTextureHolder']/method[@name='getSurfaceTexture' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSurfaceTexture", "()Landroid/graphics/SurfaceTexture;", "GetGetSurfaceTextureHandler:Com.Tencent.Ijk.Media.Player.ISurfaceTextureHolderInvoker, TXLiteAVSDKBinding")]
		get;
	}
	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='ISurfaceTextureHolder']/method[@name='setSurfaceTextureHost' and count(parameter)=1 and parameter[1][@type='com.tencent.ijk.media.player.ISurfaceTextureHost']]"
	[global::Android.Runtime.Register ("setSurfaceTextureHost", "(Lcom/tencent/ijk/media/player/ISurfaceTextureHost;)V", "GetSetSurfaceTextureHost_Lcom_tencent_ijk_media_player_ISurfaceTextureHost_Handler:Com.Tencent.Ijk.Media.Player.ISurfaceTextureHolderInvoker, TXLiteAVSDKBinding")]
	void SetSurfaceTextureHost (global::Com.Tencent.Ijk.Media.Player.ISurfaceTextureHost? p0);
}
