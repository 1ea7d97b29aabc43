using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Support.Api.Hwid {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdStatusCodes']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/hwid/GalvorioIdStatusCodes", DoNotGenerateAcw=true)]
	[Obsolete ("Use the 'GalvorioIdStatusCodes' type. This type will be removed in a future release.")]
	public abstract class GalvorioIdStatusCodesConsts : GalvorioIdStatusCodes {
		
		/// <summary>
		/// The private constructor means nothing can create or derive from this alias. Its
		/// constants come from GalvorioIdStatusCodes.
		/// </summary>
		private GalvorioIdStatusCodesConsts ()
		{
		}
	}
}
