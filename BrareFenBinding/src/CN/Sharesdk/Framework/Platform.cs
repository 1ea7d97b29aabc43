/*
 * Declares the managed side of the Java Platform class. One static member cache, keyed by the Java
 * class name, feeds the handle and type properties. Every platform operation is an abstract member
 * tied by Register to its Java name and JNI signature. A managed subclass supplies the bodies, and
 * when Java calls one of these methods on such an object, the runtime routes the call to the
 * override through the connector named in the third Register argument. The nested ShareParams
 * wraps the Java parameter object that DoShare receives.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CN.Sharesdk.Framework {

	/// <summary>
	/// Managed binding for the abstract Java class cn/sharesdk/framework/Platform, the base of each
	/// share platform (LinkedIn, WechatMoments). It declares the members those platforms override.
	/// </summary>
	[Register ("cn/sharesdk/framework/Platform", DoNotGenerateAcw=true)]
	public abstract partial class Platform : global::Java.Lang.Object {

		/// <summary>
		/// Caches the Java class and method IDs for cn/sharesdk/framework/Platform. ThresholdClass,
		/// ThresholdType and JniPeerMembers all read this one static instance, so it must name the
		/// same Java class as the Register attribute above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("cn/sharesdk/framework/Platform", typeof (Platform));

		/// <summary>
		/// JNI handle of the Java Platform class itself, for internal code that needs the class
		/// rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding stands for when it dispatches calls on an object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the reference it is given or leaves it with the caller.
		/// </summary>
		protected Platform (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each abstract getter maps to a Java getter; for example hasShareCallback has signature
		/// ()Z, which is no arguments and a boolean result.
		/// </summary>
		public abstract bool HasShareCallback {
			[Register ("hasShareCallback", "()Z", "GetHasShareCallbackHandler")] get;
		}

		public abstract string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")] get;
		}

		protected abstract int PlatformId {
			[Register ("getPlatformId", "()I", "GetGetPlatformIdHandler")] get;
		}

		public abstract int Version {
			[Register ("getVersion", "()I", "GetGetVersionHandler")] get;
		}

		/// <summary>
		/// (ILjava/lang/Object;)Z decodes as an int and an Object in and a boolean out, matching
		/// action and extra.
		/// </summary>
		[Register ("checkAuthorize", "(ILjava/lang/Object;)Z", "GetCheckAuthorize_ILjava_lang_Object_Handler")]
		protected abstract bool CheckAuthorize (int action, Java.Lang.Object extra);

		[Register ("doAuthorize", "([Ljava/lang/String;)V", "GetDoAuthorize_arrayLjava_lang_String_Handler")]
		protected abstract void DoAuthorize (string[] permission);

		/// <summary>
		/// The two Java HashMap parameters surface as IDictionary: values maps names to Java
		/// objects and filePathes maps names to strings, and they come in that order after url,
		/// method and customerAction.
		/// </summary>
		[Register ("doCustomerProtocol", "(Ljava/lang/String;Ljava/lang/String;ILjava/util/HashMap;Ljava/util/HashMap;)V", "GetDoCustomerProtocol_Ljava_lang_String_Ljava_lang_String_ILjava_util_HashMap_Ljava_util_HashMap_Handler")]
		protected abstract void DoCustomerProtocol (string url, string method, int customerAction, IDictionary<string, Java.Lang.Object> values, IDictionary<string, string> filePathes);

		[Register ("doShare", "(Lcn/sharesdk/framework/Platform$ShareParams;)V", "GetDoShare_Lcn_sharesdk_framework_Platform_ShareParams_Handler")]
		protected abstract void DoShare (global::CN.Sharesdk.Framework.Platform.ShareParams @params);

		/// <summary>
		/// Takes and returns a Java HashMap, seen here as an IDictionary keyed by string.
		/// </summary>
		[Register ("filterFriendshipInfo", "(ILjava/util/HashMap;)Ljava/util/HashMap;", "GetFilterFriendshipInfo_ILjava_util_HashMap_Handler")]
		protected abstract IDictionary<string, Java.Lang.Object> FilterFriendshipInfo (int action, IDictionary<string, Java.Lang.Object> res);

		[Register ("follow", "(Ljava/lang/String;)V", "GetFollow_Ljava_lang_String_Handler")]
		protected abstract void Follow (string account);

		/// <summary>
		/// The three list getters share the signature (IILjava/lang/String;) with a HashMap result.
		/// GetFollowings names its second int page where the other two name it cursor, but Java
		/// receives it as the second int in every case.
		/// </summary>
		[Register ("getBilaterals", "(IILjava/lang/String;)Ljava/util/HashMap;", "GetGetBilaterals_IILjava_lang_String_Handler")]
		protected abstract IDictionary<string, Java.Lang.Object> GetBilaterals (int count, int cursor, string account);

		[Register ("getFollowers", "(IILjava/lang/String;)Ljava/util/HashMap;", "GetGetFollowers_IILjava_lang_String_Handler")]
		protected abstract IDictionary<string, Java.Lang.Object> GetFollowers (int count, int cursor, string account);

		[Register ("getFollowings", "(IILjava/lang/String;)Ljava/util/HashMap;", "GetGetFollowings_IILjava_lang_String_Handler")]
		protected abstract IDictionary<string, Java.Lang.Object> GetFollowings (int count, int page, string account);

		/// <summary>
		/// GetFriendList and Timeline take the same count, page and account arguments but return
		/// nothing: (IILjava/lang/String;)V.
		/// </summary>
		[Register ("getFriendList", "(IILjava/lang/String;)V", "GetGetFriendList_IILjava_lang_String_Handler")]
		protected abstract void GetFriendList (int count, int page, string account);

		[Register ("initDevInfo", "(Ljava/lang/String;)V", "GetInitDevInfo_Ljava_lang_String_Handler")]
		protected abstract void InitDevInfo (string name);

		[Register ("setNetworkDevinfo", "()V", "GetSetNetworkDevinfoHandler")]
		protected abstract void SetNetworkDevinfo ();

		[Register ("timeline", "(IILjava/lang/String;)V", "GetTimeline_IILjava_lang_String_Handler")]
		protected abstract void Timeline (int count, int page, string account);

		[Register ("userInfor", "(Ljava/lang/String;)V", "GetUserInfor_Ljava_lang_String_Handler")]
		protected abstract void UserInfor (string account);

		/// <summary>
		/// Binding for cn/sharesdk/framework/Platform$ShareParams, the bundle of values handed to
		/// DoShare.
		/// </summary>
		[Register ("cn/sharesdk/framework/Platform$ShareParams", DoNotGenerateAcw=true)]
		public partial class ShareParams : global::Java.Lang.Object {

			/// <summary>
			/// ShareParams has its own member cache, keyed by the nested class name
			/// Platform$ShareParams; it does not share the outer one.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("cn/sharesdk/framework/Platform$ShareParams", typeof (ShareParams));

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// No public constructor: managed code gets a ShareParams only by wrapping a Java
			/// reference, such as the one passed to DoShare, or through a subclass.
			/// </summary>
			protected ShareParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
