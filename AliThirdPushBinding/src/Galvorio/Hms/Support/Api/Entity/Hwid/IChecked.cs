/*
 * Binds a Java annotation type named Checked, so it extends IAnnotation. Its members are the
 * annotation's elements, each read with a no-argument call that returns a string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Entity.Hwid
{
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/hwid/Checked", "", "Com.Galvorio.Hms.Support.Api.Entity.Hwid.ICheckedInvoker")]
	public partial interface IChecked : global::Java.Lang.Annotation.IAnnotation
	{

		[global::Android.Runtime.Register ("permission", "()Ljava/lang/String;", "GetPermissionHandler:Com.Galvorio.Hms.Support.Api.Entity.Hwid.ICheckedInvoker, AliThirdPushBinding")]
		string Permission ();

		[global::Android.Runtime.Register ("scope", "()Ljava/lang/String;", "GetScopeHandler:Com.Galvorio.Hms.Support.Api.Entity.Hwid.ICheckedInvoker, AliThirdPushBinding")]
		string Scope ();

		/// <summary>
		/// In Java, value is the element that may be given without its name when an annotation is
		/// written with a single argument.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Com.Galvorio.Hms.Support.Api.Entity.Hwid.ICheckedInvoker, AliThirdPushBinding")]
		string Value ();
	}
}
