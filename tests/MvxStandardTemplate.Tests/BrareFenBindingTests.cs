using System;
using System.Linq;
using Android.Runtime;
using CN.Sharesdk.Wechat.Moments;
using Com.Fenvadex.Sdk.Account.Open.Aweme.Api;
using Com.Fenvadex.Sdk.Account.Open.Aweme.Impl;
using ShareRequest = Com.Fenvadex.Sdk.Account.Open.Aweme.Share.Share.Request;
using Java.Interop;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    // 011 binds the share SDK and the short-video open platform: a share request goes to the Java
    // member of the open API that the binding names, and a share platform calls its own Java class.
    public class BrareFenBindingTests
    {
        [Fact]
        public void ShareRequestReachesJavaShareOfTheOpenApi()
        {
            ITTOpenApi api = TTOpenApiFactory.Create(null);
            var request = new ShareRequest();

            api.Share(request);

            var call = JniRuntimeLog.Calls.Single(c => c.Target == api.Handle && c.Member.StartsWith("share."));
            Assert.Equal("com/fenvadex/sdk/account/open/aweme/api/TTOpenApi", call.JniType);
            Assert.Equal("share.(Lcom/fenvadex/sdk/account/open/aweme/share/Share$Request;)Z", call.Member);
            Assert.Equal(new object[] { request.Handle }, call.Args);
        }

        // Follow is protected on the platform; a subclass reaches it as ShareSDK's own code would.
        sealed class Moments : WechatMoments
        {
            public void FollowAccount(string account) => Follow(account);
        }

        [Fact]
        public void WechatMomentsFollowReachesItsJavaFollow()
        {
            var moments = new Moments();

            moments.FollowAccount("bopoda-official");

            var call = JniRuntimeLog.Calls.Single(c => c.Target == moments.Handle && c.Member.StartsWith("follow."));
            Assert.Equal("cn/sharesdk/wechat/moments/WechatMoments", call.JniType);
            Assert.Equal("follow.(Ljava/lang/String;)V", call.Member);
            Assert.Equal("bopoda-official", JNIEnv.GetString((IntPtr) call.Args[0], JniHandleOwnership.DoNotTransfer));
        }
    }
}
