using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.Runtime;
using Google.Android.Material.Tabs;
using Java.Interop;
using MvxStandardTemplate.Droid;
using MvxStandardTemplate.Droid.Models;
using MvxStandardTemplate.Droid.Pages;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.ViewModels;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// The root page's video tab and the tag pages (native pagers of Forms pages) of the running app
    /// (AppFixture) against stubs/Server's seed: two top tags, 云计算 (sub-tag 容器) and 人工智能 (sub-tag 机器学习).
    /// </summary>
    [Collection("App")]
    public class VideoTabTests
    {
        readonly AppFixture app;

        public VideoTabTests(AppFixture app) => this.app = app;

        /// <summary>The titles the app has put on channel strips (SlidingTabLayout.setViewPager) after the first calls, oldest first.</summary>
        static List<string[]> Strips(int after) => JniRuntimeLog.Calls.Skip(after)
            .Where(c => c.JniType == "com/lanmetor/tablayout/SlidingTabLayout" && c.Member.StartsWith("setViewPager."))
            .Select(c => JNIEnv.GetArray<string>((IntPtr)c.Args[1])).ToList();

        /// <summary>The texts the app has put on native views (TextView.setText) after the first calls.</summary>
        static List<string> Texts(int after) => JniRuntimeLog.Calls.Skip(after)
            .Where(c => c.Member == "setText" && c.Args.Length == 1 && c.Args[0] is IntPtr)
            .Select(c => JNIEnv.GetString((IntPtr)c.Args[0], JniHandleOwnership.DoNotTransfer)).ToList();

        /// <summary>The tag page's own list of its pages (the Forms page of each tag).</summary>
        static List<FragmentInfo> Pages(TagDetailPage page)
            => (List<FragmentInfo>)typeof(TagDetailPage).GetField("_fragments", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);

        /// <summary>
        /// The video tab, chosen on the root page's tab bar, builds its view (its title bar shows the
        /// tenant's name) and shows the server's tags on its channel strip; the first channel's page,
        /// shown by the pager, puts up its sub-tags.
        /// </summary>
        [Fact]
        public void TheVideoTabShowsItsChannels()
        {
            var root = app.Until(() => AndroidHost.Phone.Activities.OfType<RootPage>().FirstOrDefault(), "the root page");
            var tabs = root.FindViewById<TabLayout>(Resource.Id.tabLayout);
            app.Until(() => app.Resolve<IAppSettings>().TenantDisplayName == "示例平台", "the tenant's settings");
            var before = JniRuntimeLog.Calls.Count;

            app.OnMain(() => tabs.GetTabAt(1).Select());
            var strips = app.Until(() => Strips(before) is { Count: >= 2 } s ? s : null, "the channel strips");
            Assert.Equal(new[] { "云计算", "人工智能" }, strips[0]);
            Assert.Equal(new[] { "容器" }, strips[1]);
            Assert.Contains("示例平台", Texts(before));
        }

        /// <summary>A tag's page opened on the second tag from home selects that page, which loads the tag's sub-tags.</summary>
        [Fact]
        public async Task ATagPageLoadsThePageChosen()
        {
            var home = await app.Open<HomeViewModel>();
            app.SendTab("Home");
            app.Until(() => home.ChannelDatas?.Count == 2 && home.Channels.Count == 2 && !home.IsBusy, "the home contents");
            var before = app.TopActivity;

            app.OnMain(() => home.ToChannelDetailsCommand.Execute(home.Channels[1]));
            var page = app.Until(() => app.TopActivity is TagDetailPage p && p != before ? p : null, "the tag detail page");
            var chosen = app.Until(() => Pages(page)[1].Page.ViewModel is TagChildViewModel { IsRefreshing: false } vm && vm.ChannelDatas.Count > 0 ? vm : null, "the chosen tag's sub-tags");
            Assert.Equal("机器学习", Assert.Single(chosen.ChannelDatas).Channel);
            Assert.Equal(new[] { "机器学习实战" }, chosen.ChannelDatas[0].Related.Select(r => r.TitleText));
        }
    }
}
