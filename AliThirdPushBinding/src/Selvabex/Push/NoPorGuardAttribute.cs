using System;
using Android.Runtime;

namespace Com.Selvabex.Push
{
	// Metadata.xml XPath attribute reference: path="/api/package[@name='com.selvabex.push']/class[@name='NoPorGuard']"

	[global::Android.Runtime.Annotation("com.selvabex.push.NoPorGuard")]
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push']/class[@name='NoPorGuard']"
	public class NoPorGuardAttribute : global::System.Attribute
	{
		/// <summary>
		/// Has no fields or arguments; applying it carries only the Java annotation name registered
		/// above.
		/// </summary>
		public NoPorGuardAttribute ()
		{
		}
	}
}
