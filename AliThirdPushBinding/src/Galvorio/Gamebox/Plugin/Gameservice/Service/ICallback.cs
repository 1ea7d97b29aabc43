using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Gamebox.Plugin.Gameservice.Service
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.gamebox.plugin.gameservice.service']/interface[@name='ICallback']"
	[Register ("com/galvorio/gamebox/plugin/gameservice/service/ICallback", "", "Com.Galvorio.Gamebox.Plugin.Gameservice.Service.ICallbackInvoker")]
	public partial interface ICallback : global::Android.OS.IInterface
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.gamebox.plugin.gameservice.service']/interface[@name='ICallback']/method[@name='onInit' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onInit", "(I)V", "GetOnInit_IHandler:Com.Galvorio.Gamebox.Plugin.Gameservice.Service.ICallbackInvoker, AliThirdPushBinding")]
		void OnInit (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.gamebox.plugin.gameservice.service']/interface[@name='ICallback']/method[@name='openView' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("openView", "(Ljava/lang/String;)V", "GetOpenView_Ljava_lang_String_Handler:Com.Galvorio.Gamebox.Plugin.Gameservice.Service.ICallbackInvoker, AliThirdPushBinding")]
		void OpenView (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.gamebox.plugin.gameservice.service']/interface[@name='ICallback']/method[@name='response' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("response", "(Ljava/lang/String;Ljava/lang/String;)V", "GetResponse_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvorio.Gamebox.Plugin.Gameservice.Service.ICallbackInvoker, AliThirdPushBinding")]
		void Response (string p0, string p1);
	}
}
