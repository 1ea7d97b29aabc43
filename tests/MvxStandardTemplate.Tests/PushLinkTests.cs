using System.Collections.Generic;
using System.Reflection;
using Android.App;
using Android.Content;
using MvxStandardTemplate.Droid;
using MvxStandardTemplate.ViewModels;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>A push tapped in the tray, in the running app (AppFixture) against stubs/Server.</summary>
    [Collection("App")]
    public class PushLinkTests
    {
        readonly AppFixture app;

        public PushLinkTests(AppFixture app) => this.app = app;

        /// <summary>
        /// The push SDK hands the tapped push's data (type News, id 2) to PopupPushActivity, which relaunches
        /// the app with the in-app link default://News/2; the launcher hands it on and the app opens news 2.
        /// </summary>
        [Fact]
        public void ATappedPushOpensTheNewsItLinksTo()
        {
            var before = app.Shown<NewsDetailViewModel>();
            app.OnMain(() => Application.Context.StartActivity(new Intent(Application.Context, typeof(PopupPushActivity))));
            var popup = app.Until(() => app.TopActivity as PopupPushActivity, "the push's activity");
            app.OnMain(() => typeof(PopupPushActivity).GetMethod("OnSysNoticeOpened", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(popup, new object[] { "AI 峰会报名开启", "", new Dictionary<string, string> { ["Data"] = "2", ["DataType"] = "News" } }));

            var news = app.Until(() => app.Shown<NewsDetailViewModel>() is NewsDetailViewModel vm && vm != before ? vm : null, "the linked news");
            Assert.Equal(2, news.NewsItem.Id);
            app.OnMain(popup.Finish);
        }
    }
}
