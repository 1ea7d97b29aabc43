using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Ijk.Media.Player {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IjkLibLoader']"
	[Register ("com/tencent/ijk/media/player/IjkLibLoader", "", "Com.Tencent.Ijk.Media.Player.IIjkLibLoaderInvoker")]
	public interface IIjkLibLoader : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.ijk.media.player']/interface[@name='IjkLibLoader']/method[@name='loadLibrary' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("loadLibrary", "(Ljava/lang/String;)V", "GetLoadLibrary_Ljava_lang_String_Handler:Com.Tencent.Ijk.Media.Player.IIjkLibLoaderInvoker, TXLiteAVSDKBinding")]
		void LoadLibrary (string? p0);

	}
}
