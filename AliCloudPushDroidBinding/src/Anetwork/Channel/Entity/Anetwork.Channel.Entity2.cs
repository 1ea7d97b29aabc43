namespace Anetwork.Channel.Entity {

	// Metadata.xml XPath interface reference: path="/api/package[@name='anetwork.channel.entity']/interface[@name='Param']"
	[global::Android.Runtime.Register ("anetwork/channel/entity/Param", "", "Anetwork.Channel.Entity.IParamInvoker")]
	public partial interface IParam : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

	} // class Param
}
