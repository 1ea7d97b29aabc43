using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Support.Api.Entity.Opendevice {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.opendevice']/class[@name='GalvorioOpendeviceNaming']"
	[Register ("com/galvorio/hms/support/api/entity/opendevice/GalvorioOpendeviceNaming", DoNotGenerateAcw=true)]
	public abstract class GalvorioOpendeviceNaming : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.opendevice']/class[@name='GalvorioOpendeviceNaming']/field[@name='GET_OAID']"
		[Register ("getOaid")]
		public const string GetOaid = "opendevice.getoaid";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.opendevice']/class[@name='GalvorioOpendeviceNaming']/field[@name='GET_ODID']"
		[Register ("getOdid")]
		public const string GetOdid = "opendevice.getodid";

		/// <summary>
		/// The class is abstract and holds only constants. This internal constructor keeps code
		/// outside the assembly from deriving from it.
		/// </summary>
		internal GalvorioOpendeviceNaming ()
		{
		}
	}


	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.opendevice']/class[@name='GalvorioOpendeviceNamingConsts']"
	[Obsolete ("Use the 'GalvorioOpendeviceNaming' type. This type will be removed in a future release.")]
	[Register ("com/galvorio/hms/support/api/entity/opendevice/GalvorioOpendeviceNaming", DoNotGenerateAcw=true)]
	public abstract class GalvorioOpendeviceNamingConsts : global::Com.Galvorio.Hms.Support.Api.Entity.Opendevice.GalvorioOpendeviceNaming {

		/// <summary>
		/// This type registers the same Java class as GalvorioOpendeviceNaming and inherits its
		/// constants. The private constructor stops any creation or subclassing.
		/// </summary>
		private GalvorioOpendeviceNamingConsts ()
		{
		}
	}
}
