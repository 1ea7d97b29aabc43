using Android.Runtime;

namespace Com.Tencent.Ijk.Media.Player;

// Metadata.xml XPath reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='ISurfaceTextureHost']"
[global::Android.Runtime.Register ("com/tencent/ijk/media/player/ISurfaceTextureHost", "", "Com.Tencent.Ijk.Media.Player.ISurfaceTextureHostInvoker")]
public interface ISurfaceTextureHost : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='ISurfaceTextureHost']/method[@name='releaseSurfaceTexture' and count(parameter)=1 and parameter[1][@type='android.graphics.SurfaceTexture']]"
	[global::Android.Runtime.Register ("releaseSurfaceTexture", "(Landroid/graphics/SurfaceTexture;)V", "GetReleaseSurfaceTexture_Landroid_graphics_SurfaceTexture_Handler:Com.Tencent.Ijk.Media.Player.ISurfaceTextureHostInvoker, TXLiteAVSDKBinding")]
	void ReleaseSurfaceTexture (global::Android.Graphics.SurfaceTexture? p0);
}
