using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Runtime;
using Android.Views;
using ExoPlayerVideo.Controls;
using ExoPlayerVideo.ExoPlayer;
using Java.Interop;
using MvxStandardTemplate.Droid;
using MvxStandardTemplate.Droid.Pages;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.ViewModels;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>Floating play (Me → 悬浮播放) in the running app (AppFixture) against stubs/Server's seed: unit 1.</summary>
    [Collection("App")]
    public class FloatingPlayTests
    {
        readonly AppFixture app;

        public FloatingPlayTests(AppFixture app) => this.app = app;

        /// <summary>Turns 悬浮播放 on as the Me tab's row does, opens unit 1's video and waits until it plays.</summary>
        async Task<VideoDetailsPage> PlayWithFloatingPlayOn()
        {
            var mine = await app.Open<MineViewModel>();
            app.SendTab("Mine");
            var row = app.Until(() => mine.Menus?.FirstOrDefault(m => m.Id == (int)MenuEnum.PlayHover), "the 悬浮播放 row");
            app.OnMain(() => mine.SettingSelectedCommand.Execute(row));
            Assert.Equal("switch_open", row.RightIcon);
            await app.Open<VideoDetailViewModel, VideoListModel>(new VideoListModel { Id = 1, VideoImage = "https://api.bopodastaging.example/static/unit1.jpg" });
            var page = app.Until(() => app.TopActivity as VideoDetailsPage, "the video page");
            app.Until(() => ExoPlayerLayoutManager.Instance.FirstFloor == page.FindViewById<ExoPlayerLayout>(Resource.Id.VideoPlay)
                && ExoPlayerLayoutManager.Instance.FirstFloor.UiState == PlayerStates.Playing, "the video playing");
            return page;
        }

        /// <summary>With 悬浮播放 on, the back key on a playing video moves the video into the floating window.</summary>
        [Fact]
        public async Task BackOnAPlayingVideoFloatsItWhenFloatingPlayIsOn()
        {
            try
            {
                var page = await PlayWithFloatingPlayOn();
                var before = JniRuntimeLog.Calls.Count;

                app.OnMain(() => page.OnKeyDown(Keycode.Back, null));
                app.Until(() => ExoPlayerVideo.FloatingWidgetService.Instance.IsFloat, "the floating window");
                var addView = Assert.Single(JniRuntimeLog.Calls.Skip(before), c => c.JniType == "android/view/WindowManager" && c.Member.StartsWith("addView"));

                // The floating window's close button closes it and releases the player.
                var floatView = Java.Lang.Object.GetObject<View>((IntPtr)addView.Args[0], JniHandleOwnership.DoNotTransfer);
                app.OnMain(() => floatView.FindViewById(ExoPlayerVideo.Resource.Id.btnClose).PerformClick());
                Assert.False(ExoPlayerVideo.FloatingWidgetService.Instance.IsFloat);
            }
            finally
            {
                app.Resolve<Services.IAppSettings>().EnabledFloatinPlay = false;
            }
        }

        /// <summary>
        /// Without the overlay permission, back asks for it; the user goes to the settings (去设置) and comes back
        /// without granting it: the page's result handler turns 悬浮播放 off and nothing floats.
        /// </summary>
        [Fact]
        public async Task ComingBackFromTheOverlaySettingsWithoutThePermissionTurnsFloatingPlayOff()
        {
            Android.Provider.Settings.OverlaysRefused = true;
            try
            {
                var page = await PlayWithFloatingPlayOn();
                app.OnMain(() => page.OnKeyDown(Keycode.Back, null));
                var dialog = app.Until(() => page.SupportFragmentManager.FindFragmentByTag(nameof(DialogPermission)) as DialogPermission, "the permission dialog");

                app.OnMain(() => dialog.View.FindViewById(ExoPlayerVideo.Resource.Id.btnOK).PerformClick());
                app.Until(() => !app.Resolve<Services.IAppSettings>().EnabledFloatinPlay, "悬浮播放 off");
                Assert.False(ExoPlayerVideo.FloatingWidgetService.Instance.IsFloat);
            }
            finally
            {
                Android.Provider.Settings.OverlaysRefused = false;
                app.Resolve<Services.IAppSettings>().EnabledFloatinPlay = false;
            }
        }
    }
}
