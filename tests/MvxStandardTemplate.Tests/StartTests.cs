using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using MonkeyCache;
using MvxStandardTemplate.Services;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// The app started as on a phone, against stubs/Server: stubs/AndroidHost (beside the tests)
    /// makes the application and the launcher and starts each activity the app asks for. Each
    /// start has its own app data folder: a fresh install, or the settings the app would have
    /// stored by then. The manifest's app (Ansys测试) is Melmedex (staging), a white-label app: signed
    /// in or out it goes to the root page, whose home tab is MainListPage.
    /// </summary>
    public class StartTests
    {
        const string Home = "[Forms] page: MvxStandardTemplate.Pages.MainListPage (embedded)";

        [Fact]
        public void FirstRunShowsTheIntro()
        {
            StartApp(new Dictionary<string, string>(), "[Forms] page: MvxStandardTemplate.Pages.IntroPage");
        }

        /// <summary>
        /// Signed out, the root asks to agree to the privacy policy first (declining opens the policy
        /// and asks again); once the user agrees, it gets the tenant token and settings and the home tab
        /// loads its banners from the server.
        /// </summary>
        [Fact]
        public void SignedOutAfterTheIntroAsksToAgreeToThePrivacyPolicyThenShowsTheHomeTab()
        {
            var output = StartApp(new Dictionary<string, string> { [AppSettings.IsFirstLoginKey] = "False" }, Home, agree: true,
                until: cache => cache.Get<bool>("AllowPrivacy") && HomeBanners(cache));

            Assert.Contains("[Android] activity RootPage", output);
            Assert.Contains("[UserDialogs] confirm:  阅读并同意《隐私协议》方可继续使用 [同意/隐私协议] -> 同意", output);
        }

        /// <summary>
        /// Signed in, the root is not held by the privacy question: the home tab is put in only when
        /// RootViewModel.LoadData has its settings from the server (without them the app says it could
        /// not start and closes), and the root's own "MainList" message loads it.
        /// </summary>
        [Fact]
        public async Task SignedInShowsTheRootPageWithItsHomeTabFromTheServer()
        {
            var login = await new AccountService(null).LoginAsync("zhangsan", "Passw0rd!", "default");
            Assert.True(login.Success, login.ErrorDto?.ErrorMessage);

            var output = StartApp(new Dictionary<string, string>
            {
                [AppSettings.IsFirstLoginKey] = "False",
                [AppSettings.TenancyNameKey] = login.Result.TenancyName,
                [AppSettings.AccountTokenKey] = login.Result.Token,
            }, Home, until: HomeBanners);

            Assert.Contains("[Android] activity RootPage", output);
            Assert.DoesNotContain("[UserDialogs] confirm", output);
            Assert.DoesNotContain("应用初始化失败", output);
        }

        /// <summary>The home tab's banners, as MainListViewModel keeps them from the server (seed.json's homeBanners).</summary>
        static bool HomeBanners(IBarrel cache)
            => cache.Get<List<HomeBanner>>("HomeBanner")?.Select(b => b.BannerText).SequenceEqual(new[] { "云计算系列上线", "年度技术大会" }) == true;

        /// <summary>
        /// Runs the host with the given settings stored until it prints the expected line and, if given,
        /// the app's cache (MonkeyCache, in its data folder) holds what <paramref name="until"/> asks for;
        /// fails with what it printed if that does not come within 90 seconds. With <paramref name="agree"/>
        /// the user answers questions with OK (<see cref="StartupHook"/>).
        /// </summary>
        static string StartApp(Dictionary<string, string> settings, string expected, bool agree = false, Func<IBarrel, bool> until = null)
        {
            var data = Directory.CreateTempSubdirectory("start-").FullName;
            Directory.CreateDirectory(Path.Combine(data, "Plugin.Settings"));
            File.WriteAllText(Path.Combine(data, "Plugin.Settings", "default.json"), JsonSerializer.Serialize(settings));

            var dotnet = Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet";
            var start = new ProcessStartInfo(dotnet, $"\"{Path.Combine(AppContext.BaseDirectory, "AndroidHost.dll")}\" 90")
            {
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.Environment["XDG_DATA_HOME"] = data;
            if (agree)
                start.Environment["DOTNET_STARTUP_HOOKS"] = typeof(StartupHook).Assembly.Location;
            var output = new StringBuilder();
            var shown = new TaskCompletionSource<bool>();
            using var host = new Process { StartInfo = start };
            DataReceivedEventHandler read = (s, e) =>
            {
                lock (output) output.AppendLine(e.Data);
                if (e.Data == expected)
                    shown.TrySetResult(true);
            };
            host.OutputDataReceived += read;
            host.ErrorDataReceived += read;
            host.Start();
            host.BeginOutputReadLine();
            host.BeginErrorReadLine();
            var end = DateTime.UtcNow.AddSeconds(90);
            Task.WaitAny(new[] { shown.Task, host.WaitForExitAsync() }, TimeSpan.FromSeconds(90));
            // The app's cache, where the package name (the manifest's) puts it.
            var cache = MonkeyCache.FileStore.Barrel.Create(Path.Combine(data, "com.quamedex.telvalin", "MonkeyCacheFS"));
            var stored = until == null;
            while (!stored && shown.Task.IsCompleted && !host.HasExited && DateTime.UtcNow < end)
            {
                try
                {
                    stored = until(cache);
                }
                catch (Exception)
                {
                    // A file the app is writing just now.
                }
                if (!stored)
                    Thread.Sleep(200);
            }
            if (!host.HasExited)
                host.Kill(true);
            host.WaitForExit();
            Directory.Delete(data, true);
            lock (output)
            {
                Assert.True(shown.Task.IsCompleted, $"\"{expected}\" not shown; the host printed:\n{output}");
                Assert.True(stored, $"the app's cache does not hold what the test waits for; the host printed:\n{output}");
                return output.ToString();
            }
        }
    }
}

/// <summary>
/// Run by the .NET host before AndroidHost's Main when a start test names this assembly in
/// DOTNET_STARTUP_HOOKS: the user of that start answers OK to questions, set through the dialogs
/// stand-in's test answer in the host process (the runtime's hook; the host itself reads no setting).
/// </summary>
internal class StartupHook
{
    public static void Initialize() => ((Acr.UserDialogs.ConsoleUserDialogs)Acr.UserDialogs.UserDialogs.Instance).ConfirmAnswer = true;
}
