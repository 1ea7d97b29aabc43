/*
 * Exposes the Java ApiClient and InnerApiClient types to C#. Each read-only property of ApiClient
 * wraps one Java getter, and InnerApiClient extends ApiClient with one extra boolean check.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Support.Api.Client
{
	[Register ("com/galvorio/hms/support/api/client/ApiClient", "", "Com.Galvorio.Hms.Support.Api.Client.IApiClientInvoker")]
	public partial interface IApiClient : global::Android.Runtime.IJavaObject
	{

		global::System.String AppID {
			// The Register attribute sits on the get accessor, so the Java method getAppID backs
			// the AppID property. Every property below follows the same pattern.
			[Register ("getAppID", "()Ljava/lang/String;", "GetGetAppIDHandler:Com.Galvorio.Hms.Support.Api.Client.IApiClientInvoker, AliThirdPushBinding")]
			get;
		}

		global::Android.Content.Context Context {
			// Returns an Android Context object rather than a string, as the JNI return type
			// Landroid/content/Context; shows.
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler:Com.Galvorio.Hms.Support.Api.Client.IApiClientInvoker, AliThirdPushBinding")]
			get;
		}

		global::System.String CpID {
			[Register ("getCpID", "()Ljava/lang/String;", "GetGetCpIDHandler:Com.Galvorio.Hms.Support.Api.Client.IApiClientInvoker, AliThirdPushBinding")]
			get;
		}

		bool IsConnected {
			// Java isConnected returns the primitive boolean ("Z" in the signature), which
			// surfaces here as a C# bool property.
			[Register ("isConnected", "()Z", "GetIsConnectedHandler:Com.Galvorio.Hms.Support.Api.Client.IApiClientInvoker, AliThirdPushBinding")]
			get;
		}

		global::System.String PackageName {
			[Register ("getPackageName", "()Ljava/lang/String;", "GetGetPackageNameHandler:Com.Galvorio.Hms.Support.Api.Client.IApiClientInvoker, AliThirdPushBinding")]
			get;
		}

		global::System.String SessionId {
			[Register ("getSessionId", "()Ljava/lang/String;", "GetGetSessionIdHandler:Com.Galvorio.Hms.Support.Api.Client.IApiClientInvoker, AliThirdPushBinding")]
			get;
		}

		global::Com.Galvorio.Hms.Support.Api.Client.SubAppInfo SubAppInfo {
			[Register ("getSubAppInfo", "()Lcom/galvorio/hms/support/api/client/SubAppInfo;", "GetGetSubAppInfoHandler:Com.Galvorio.Hms.Support.Api.Client.IApiClientInvoker, AliThirdPushBinding")]
			get;
		}

		global::System.String TransportName {
			// Like the other string getters here, it returns a Java String that reaches C# as
			// System.String.
			[Register ("getTransportName", "()Ljava/lang/String;", "GetGetTransportNameHandler:Com.Galvorio.Hms.Support.Api.Client.IApiClientInvoker, AliThirdPushBinding")]
			get;
		}
	}

	[Register ("com/galvorio/hms/support/api/client/InnerApiClient", "", "Com.Galvorio.Hms.Support.Api.Client.IInnerApiClientInvoker")]
	public partial interface IInnerApiClient : global::Com.Galvorio.Hms.Support.Api.Client.IApiClient
	{

		/// <summary>
		/// Declared as a method, not a property, and kept apart from the IsConnected property
		/// inherited from IApiClient. It binds to Java innerIsConnected with signature "()Z".
		/// </summary>
		[Register ("innerIsConnected", "()Z", "GetInnerIsConnectedHandler:Com.Galvorio.Hms.Support.Api.Client.IInnerApiClientInvoker, AliThirdPushBinding")]
		bool InnerIsConnected ();
	}
}
