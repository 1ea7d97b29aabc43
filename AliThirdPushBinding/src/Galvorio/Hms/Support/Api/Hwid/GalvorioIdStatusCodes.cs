/*
 * Mirrors the sign-in status fields of the Java GalvorioIdStatusCodes class as C# constants. Zero
 * marks success and the other codes lie between 2001 and 2005. The values are compile-time
 * constants, so callers compile them in and a change here takes effect only after those callers
 * are rebuilt.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Support.Api.Hwid
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdStatusCodes']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/hwid/GalvorioIdStatusCodes", DoNotGenerateAcw=true)]
	public abstract class GalvorioIdStatusCodes : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdStatusCodes']/field[@name='SIGN_IN_AUTH']"
		[Register ("SIGN_IN_AUTH")]
		public const int SignInAuth = (int)2002;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdStatusCodes']/field[@name='SIGN_IN_CHECK_PASSWORD']"
		[Register ("SIGN_IN_CHECK_PASSWORD")]
		public const int SignInCheckPassword = (int)2004;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdStatusCodes']/field[@name='SIGN_IN_NETWORK_ERROR']"
		[Register ("SIGN_IN_NETWORK_ERROR")]
		public const int SignInNetworkError = (int)2005;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdStatusCodes']/field[@name='SIGN_IN_SUCCESS']"
		[Register ("SIGN_IN_SUCCESS")]
		public const int SignInSuccess = (int)0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='GalvorioIdStatusCodes']/field[@name='SIGN_IN_UNLOGIN']"
		[Register ("SIGN_IN_UNLOGIN")]
		public const int SignInUnlogin = (int)2001;

		/// <summary>
		/// The class is abstract and its constructor is internal, so it is never instantiated, and
		/// only types in this assembly, such as GalvorioIdStatusCodesConsts, can derive from it.
		/// </summary>
		internal GalvorioIdStatusCodes ()
		{
		}
	}
}
