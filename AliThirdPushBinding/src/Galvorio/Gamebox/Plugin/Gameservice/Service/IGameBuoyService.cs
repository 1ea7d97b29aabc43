using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Gamebox.Plugin.Gameservice.Service
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.gamebox.plugin.gameservice.service']/interface[@name='IGameBuoyService']"
	[Register ("com/galvorio/gamebox/plugin/gameservice/service/IGameBuoyService", "", "Com.Galvorio.Gamebox.Plugin.Gameservice.Service.IGameBuoyServiceInvoker")]
	public partial interface IGameBuoyService : global::Android.OS.IInterface
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.gamebox.plugin.gameservice.service']/interface[@name='IGameBuoyService']/method[@name='request' and count(parameter)=2 and parameter[1][@type='com.galvorio.gamebox.plugin.gameservice.service.RequestInfo'] and parameter[2][@type='com.galvorio.gamebox.plugin.gameservice.service.ICallback']]"
		[Register ("request", "(Lcom/galvorio/gamebox/plugin/gameservice/service/RequestInfo;Lcom/galvorio/gamebox/plugin/gameservice/service/ICallback;)V", "GetRequest_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_gamebox_plugin_gameservice_service_ICallback_Handler:Com.Galvorio.Gamebox.Plugin.Gameservice.Service.IGameBuoyServiceInvoker, AliThirdPushBinding")]
		void Request (global::Com.Galvorio.Gamebox.Plugin.Gameservice.Service.RequestInfo p0, global::Com.Galvorio.Gamebox.Plugin.Gameservice.Service.ICallback p1);
	}
}
