/*
 * Declares the C# face of the Java interface com/selvabex/push/cache/ISubscribeAppAliasManager, so
 * managed code can call an alias cache that lives on the Java side. The interface-level Register
 * attribute names the invoker type used to wrap a Java object that implements it. Each member's
 * Register attribute pairs a Java method name and its JNI signature with the handler that links
 * them. Two read-only properties map to Java getters that return SubscribeAppInfo. Four methods
 * each take one string: delAlias and setAlias return a Java boolean (Z), while delAliasSuccess and
 * setAliasSuccess return void (V). Extending IJavaObject and IDisposable means an instance holds a
 * Java reference that Dispose releases.
 */
using System;
using IJavaObject = Android.Runtime.IJavaObject;
namespace Com.Selvabex.Push.Cache {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.selvabex.push.cache']/interface[@name='ISubscribeAppAliasManager']"
	[Android.Runtime.Register ("com/selvabex/push/cache/ISubscribeAppAliasManager", "", "Com.Selvabex.Push.Cache.ISubscribeAppAliasManagerInvoker")]
	public interface ISubscribeAppAliasManager : IJavaObject, IDisposable {

		/// <summary>
		/// Bound to the no-argument Java getter getRetrySubscribeAppInfo. Its JNI signature
		/// ()Lcom/selvabex/push/model/SubscribeAppInfo; types the result as SubscribeAppInfo, and a
		/// getter with no parameters is surfaced here as a get-only property rather than a method.
		/// </summary>
		Com.Selvabex.Push.Model.SubscribeAppInfo RetrySubscribeAppInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.cache']/interface[@name='ISubscribeAppAliasManager']/method[@name='getRetrySubscribeAppInfo' and count(parameter)=0]"
			[Android.Runtime.Register ("getRetrySubscribeAppInfo", "()Lcom/selvabex/push/model/SubscribeAppInfo;", "GetGetRetrySubscribeAppInfoHandler:Com.Selvabex.Push.Cache.ISubscribeAppAliasManagerInvoker, AliThirdPushBinding")]
			get;
		}

		/// <summary>
		/// Follows the same pattern as RetrySubscribeAppInfo but is bound to getSubscribeAppInfo.
		/// Both getters share the same return type, so only the Java name in the Register attribute
		/// decides which Java method is called.
		/// </summary>
		Com.Selvabex.Push.Model.SubscribeAppInfo SubscribeAppInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.cache']/interface[@name='ISubscribeAppAliasManager']/method[@name='getSubscribeAppInfo' and count(parameter)=0]"
			[Android.Runtime.Register ("getSubscribeAppInfo", "()Lcom/selvabex/push/model/SubscribeAppInfo;", "GetGetSubscribeAppInfoHandler:Com.Selvabex.Push.Cache.ISubscribeAppAliasManagerInvoker, AliThirdPushBinding")]
			get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.cache']/interface[@name='ISubscribeAppAliasManager']/method[@name='delAlias' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Android.Runtime.Register ("delAlias", "(Ljava/lang/String;)Z", "GetDelAlias_Ljava_lang_String_Handler:Com.Selvabex.Push.Cache.ISubscribeAppAliasManagerInvoker, AliThirdPushBinding")]
		bool DelAlias (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.cache']/interface[@name='ISubscribeAppAliasManager']/method[@name='delAliasSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Android.Runtime.Register ("delAliasSuccess", "(Ljava/lang/String;)V", "GetDelAliasSuccess_Ljava_lang_String_Handler:Com.Selvabex.Push.Cache.ISubscribeAppAliasManagerInvoker, AliThirdPushBinding")]
		void DelAliasSuccess (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.cache']/interface[@name='ISubscribeAppAliasManager']/method[@name='setAlias' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Android.Runtime.Register ("setAlias", "(Ljava/lang/String;)Z", "GetSetAlias_Ljava_lang_String_Handler:Com.Selvabex.Push.Cache.ISubscribeAppAliasManagerInvoker, AliThirdPushBinding")]
		bool SetAlias (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.cache']/interface[@name='ISubscribeAppAliasManager']/method[@name='setAliasSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Android.Runtime.Register ("setAliasSuccess", "(Ljava/lang/String;)V", "GetSetAliasSuccess_Ljava_lang_String_Handler:Com.Selvabex.Push.Cache.ISubscribeAppAliasManagerInvoker, AliThirdPushBinding")]
		void SetAliasSuccess (string p0);
	}
}
