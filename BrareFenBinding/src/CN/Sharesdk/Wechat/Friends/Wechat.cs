using System;
using Android.Runtime;
using Java.Interop;

namespace CN.Sharesdk.Wechat.Friends {

	/// <summary>
	/// Binding for the WeChat (friends) share platform. The Android head uses only its Java class
	/// name (the ShareSDK platform name, "Wechat"); the platform object itself comes from
	/// ShareSDK.GetPlatform, so no platform member is bound here.
	/// </summary>
	[Register ("cn/sharesdk/wechat/friends/Wechat", DoNotGenerateAcw=true)]
	public abstract partial class Wechat : global::CN.Sharesdk.Framework.Platform {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("cn/sharesdk/wechat/friends/Wechat", typeof (Wechat));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Wechat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
