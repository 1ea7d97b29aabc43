/*
 * Declares the C# face of the Java interface com/selvabex/push/cache/ISubscribeAppTagManager, a
 * tag cache that parallels the alias manager but works on groups of strings instead of a single
 * one. The interface-level Register attribute names the invoker type that wraps a Java
 * implementation. Each member's Register attribute ties a Java method name and JNI signature to
 * its handler. Three get-only properties map to Java getters returning lists, exposed as
 * IList<string>. The four methods take a java.util.Set parameter, bound as ICollection<string>:
 * delTags and setTags return a Java boolean, while delTagsSuccess and setTagsSuccess return void.
 * The type extends IJavaObject and IDisposable, so each instance wraps a Java reference.
 */
using System;
using System.Collections.Generic;
using IJavaObject = Android.Runtime.IJavaObject;
namespace Com.Selvabex.Push.Cache {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.selvabex.push.cache']/interface[@name='ISubscribeAppTagManager']"
	[Android.Runtime.Register ("com/selvabex/push/cache/ISubscribeAppTagManager", "", "Com.Selvabex.Push.Cache.ISubscribeAppTagManagerInvoker")]
	public interface ISubscribeAppTagManager : IJavaObject, IDisposable {

		/// <summary>
		/// Bound to getRetrySubscribeAppInfo, whose JNI signature returns java.util.ArrayList. The
		/// binding surfaces that list as IList&lt;string&gt;, unlike the alias manager's getter of
		/// the same name, which returns a SubscribeAppInfo.
		/// </summary>
		IList<string> RetrySubscribeAppInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.cache']/interface[@name='ISubscribeAppTagManager']/method[@name='getRetrySubscribeAppInfo' and count(parameter)=0]"
			[Android.Runtime.Register ("getRetrySubscribeAppInfo", "()Ljava/util/ArrayList;", "GetGetRetrySubscribeAppInfoHandler:Com.Selvabex.Push.Cache.ISubscribeAppTagManagerInvoker, AliThirdPushBinding")]
			get;
		}

		/// <summary>
		/// Bound to getRetryUnsubscribeAppInfo, which also returns java.util.ArrayList and is
		/// likewise exposed as IList&lt;string&gt;.
		/// </summary>
		IList<string> RetryUnsubscribeAppInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.cache']/interface[@name='ISubscribeAppTagManager']/method[@name='getRetryUnsubscribeAppInfo' and count(parameter)=0]"
			[Android.Runtime.Register ("getRetryUnsubscribeAppInfo", "()Ljava/util/ArrayList;", "GetGetRetryUnsubscribeAppInfoHandler:Com.Selvabex.Push.Cache.ISubscribeAppTagManagerInvoker, AliThirdPushBinding")]
			get;
		}

		/// <summary>
		/// Bound to getSubscribeTags, whose signature declares java.util.List rather than
		/// ArrayList. It still appears in C# as IList&lt;string&gt;, so callers see the same type
		/// for all three properties.
		/// </summary>
		IList<string> SubscribeTags {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.cache']/interface[@name='ISubscribeAppTagManager']/method[@name='getSubscribeTags' and count(parameter)=0]"
			[Android.Runtime.Register ("getSubscribeTags", "()Ljava/util/List;", "GetGetSubscribeTagsHandler:Com.Selvabex.Push.Cache.ISubscribeAppTagManagerInvoker, AliThirdPushBinding")]
			get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.cache']/interface[@name='ISubscribeAppTagManager']/method[@name='delTags' and count(parameter)=1 and parameter[1][@type='java.util.Set']]"
		[Android.Runtime.Register ("delTags", "(Ljava/util/Set;)Z", "GetDelTags_Ljava_util_Set_Handler:Com.Selvabex.Push.Cache.ISubscribeAppTagManagerInvoker, AliThirdPushBinding")]
		bool DelTags (ICollection<string> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.cache']/interface[@name='ISubscribeAppTagManager']/method[@name='delTagsSuccess' and count(parameter)=1 and parameter[1][@type='java.util.Set']]"
		[Android.Runtime.Register ("delTagsSuccess", "(Ljava/util/Set;)V", "GetDelTagsSuccess_Ljava_util_Set_Handler:Com.Selvabex.Push.Cache.ISubscribeAppTagManagerInvoker, AliThirdPushBinding")]
		void DelTagsSuccess (ICollection<string> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.cache']/interface[@name='ISubscribeAppTagManager']/method[@name='setTags' and count(parameter)=1 and parameter[1][@type='java.util.Set']]"
		[Android.Runtime.Register ("setTags", "(Ljava/util/Set;)Z", "GetSetTags_Ljava_util_Set_Handler:Com.Selvabex.Push.Cache.ISubscribeAppTagManagerInvoker, AliThirdPushBinding")]
		bool SetTags (ICollection<string> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push.cache']/interface[@name='ISubscribeAppTagManager']/method[@name='setTagsSuccess' and count(parameter)=1 and parameter[1][@type='java.util.Set']]"
		[Android.Runtime.Register ("setTagsSuccess", "(Ljava/util/Set;)V", "GetSetTagsSuccess_Ljava_util_Set_Handler:Com.Selvabex.Push.Cache.ISubscribeAppTagManagerInvoker, AliThirdPushBinding")]
		void SetTagsSuccess (ICollection<string> p0);
	}
}
