/*
 * Static helpers shared by view models: they prompt for login and route to a login page, rewrite
 * image URLs onto a CDN host, split and join personal names, load the embedded country-code list,
 * convert JSON without throwing, stream a download behind a progress dialog, and give display text
 * for live-broadcast states. Login and Forbidden both ask for confirmation first. They then read
 * the provider list cached in the Barrel store under "ProvidersKey" and pass it to
 * LoginByThirdPartyViewModel, or fall back to LoginByCodeViewModel or LoginViewModel depending on
 * AppTemplate.AppCode. GetNames and GetName both use CheckStringChinese to choose between joined
 * and space-separated name order. Shared state is reached only through AppConstants and the Barrel
 * cache.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using Acr.UserDialogs;
using FFImageLoading;
using Microsoft.AppCenter.Crashes;
using MonkeyCache.FileStore;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services.ThirdParty;
using MvxStandardTemplate.ViewModels;
using Xamarin.Essentials;

namespace MvxStandardTemplate
{
    public class CommonHelper
    {
        /// <summary>
        /// Shows a confirm dialog with log-in and cancel buttons. On confirm it runs
        /// confirmLoginCallBack before any navigation, then opens one login page. On cancel it
        /// clears BackAfterLoggedIn and runs cancelLoginCallBack. Either callback may be null.
        /// </summary>
        public static async Task Login(string message = "请先登录", Action cancelLoginCallBack = null, Action confirmLoginCallBack = null)
        {
            var result = await UserDialogsHelper.ShowConfirmAsync(message, "登录", "取消");
            if (result)
            {
                confirmLoginCallBack?.Invoke();
                // Third-party sign-in needs three things: the setting is on, the app is not
                // Melmedex, and the cached provider list is non-empty. If any is missing, the code
                // falls through to the normal login pages.
                if (AppConstants.AppSettings.EnableThirdPartyLogin && !AppConstants.AppTemplate.AppCode.Equals(AppConstants.AppCodeType.Melmedex))
                {
                    var providers = Barrel.Current.Get<List<ThirdPartyDto>>("ProvidersKey");
                    if (providers != null && providers.Count > 0)
                    {
                        await AppConstants.NavigationService.Navigate<LoginByThirdPartyViewModel, List<ThirdPartyDto>>(providers);
                        // Returns here so the standard login page is not opened on top of the
                        // third-party one.
                        return;
                    }
                }

                if (AppConstants.AppTemplate.AppCode.Equals(AppConstants.AppCodeType.Melmedex))
                {
                    await AppConstants.NavigationService.Navigate<LoginByCodeViewModel>();
                }
                else
                {
                    await AppConstants.NavigationService.Navigate<LoginViewModel>();
                }
            }
            else
            {
                // Cancelling always resets this flag. In this class, only Forbidden's code-login
                // branch sets it to true.
                AppConstants.BackAfterLoggedIn = false;
                cancelLoginCallBack?.Invoke();
            }
        }
        /// <summary>
        /// 获取CND图片URl
        /// </summary>
        /// <param name="rawUrl"></param>
        /// <returns></returns>
        public static string GetImageCDNUrl(string rawUrl)
        {
            // A blank rawUrl or an unset CDN domain returns rawUrl unchanged, so callers can pass
            // values that may be empty without checking them first.
            var cndDomain = AppConstants.AppSettings.ImageCdnDomain;
            if (string.IsNullOrWhiteSpace(rawUrl) || string.IsNullOrWhiteSpace(cndDomain))
            {
                return rawUrl;
            }

            var uriBuilder = new UriBuilder(rawUrl);
            var isDefaultPort = uriBuilder.Uri.IsDefaultPort;
            uriBuilder.Scheme = "https";
            uriBuilder.Host = cndDomain;
            if (isDefaultPort)
            {
                // -1 makes UriBuilder leave the port out, so the https default applies. A
                // non-default port such as 8080 is kept in the result.
                uriBuilder.Port = -1;
            }
            return uriBuilder.ToString();
        }

        /// <summary>
        /// Null or empty input gives two empty strings. A trimmed name with any non-ASCII character
        /// is treated as written without spaces: a three-character name gives its first character
        /// as firstName and the other two as lastName. Other names are split on spaces: the first
        /// word becomes lastName and the last word becomes firstName, so "a b c" gives lastName "a"
        /// and firstName "c", and middle words are dropped.
        /// </summary>
        public static (string firstName, string lastName) GetNames(string userName)
        {
            string firstName = string.Empty;
            string lastName = string.Empty;

            if (!string.IsNullOrEmpty(userName))
            {
                userName = userName.Trim();
                if (CheckStringChinese(userName))
                {
                    if (userName.Length >= 2)
                    {
                        firstName = userName[0].ToString();
                        lastName = userName.Substring(1, userName.Length - 1);
                    }
                    else
                    {
                        // A one-character name is put in firstName only, and lastName stays empty.
                        firstName = userName;
                    }
                }
                else
                {
                    var names = userName.Split(' ');
                    if (names != null)
                    {
                        // A single word with no space becomes lastName, and firstName stays empty.
                        lastName = names[0];
                        if (names.Count() > 1)
                        {
                            firstName = names[names.Count() - 1];
                        }
                    }
                }
            }

            return (firstName, lastName);
        }

        /// <summary>
        /// If one part is null or empty, the other is returned as it is. If either part has a
        /// non-ASCII character, the two are joined as lastName + firstName with no space. Otherwise
        /// the result is "firstName lastName", so ("b", "a") gives "a b".
        /// </summary>
        public static string GetName(string lastName, string firstName)
        {
            if (string.IsNullOrEmpty(lastName)) return firstName;
            if (string.IsNullOrEmpty(firstName)) return lastName;
            if (CheckStringChinese(lastName) || CheckStringChinese(firstName))
            {
                return lastName + firstName;
            }

            return firstName + " " + lastName;
        }

        /// <summary>
        /// Returns true when any character is above 0x7F, that is, outside ASCII. Accented Latin
        /// letters count as well as CJK. Null or empty input gives false.
        /// </summary>
        private static bool CheckStringChinese(string text)
        {
            var result = false;
            if (string.IsNullOrEmpty(text)) return result;

            foreach (var c in text)
            {
                if (c > 0x7F)
                    result = true;
            }
            return result;
        }

        /// <summary>
        /// Runs on a worker task. It reads the manifest resource named after the assembly plus
        /// ".countryCode.json" and deserializes it. If no such resource exists, the stream is null,
        /// the StreamReader constructor throws, and the returned task faults.
        /// </summary>
        public static Task<List<CountryCodeModel>> GetCountryCodes()
        {
            return Task.Factory.StartNew(() =>
            {
                var assembly = typeof(CommonHelper).GetTypeInfo().Assembly;
                Stream stream = assembly.GetManifestResourceStream(assembly.GetName().Name + ".countryCode.json");
                using (StreamReader sr = new StreamReader(stream))
                {
                    var content = sr.ReadToEnd();
                    return JsonConvert.DeserializeObject<List<CountryCodeModel>>(content);
                }
            });
        }

        /// <summary>
        /// Null or empty input returns null. Any deserialization error is caught and also returns
        /// null, so a caller cannot tell malformed JSON from missing JSON.
        /// </summary>
        public static T GetModelFromJsonString<T>(string jsonString) where T : class
        {
            try
            {
                if (string.IsNullOrEmpty(jsonString))
                {
                    return null;
                }

                return JsonConvert.DeserializeObject<T>(jsonString);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// A null model returns null. Serialization errors are caught and also return null.
        /// </summary>
        public static string GetJsonStringFromModel<T>(T model) where T : class
        {
            try
            {
                if (model is null) return null;
                return JsonConvert.SerializeObject(model);
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Streams an HTTP response into a local file while a progress dialog shows the percentage.
        /// Any exception, including a non-success status, is sent to App Center Crashes and is not
        /// rethrown to the caller.
        /// </summary>
        public static async Task Download(string url)
        {
            try
            {
                url = "https://media.example/videos/sample_960x540.mp4";
                string StrFileName = AppConstants.DeviceService.GetLocalFilePath("test6.mp4");
                var client = new HttpClient();
                using (var dlg = UserDialogs.Instance.Progress("下载中"))
                {
                    // ResponseHeadersRead makes the call return once the headers arrive, so the
                    // body is read in 4096-byte chunks below rather than buffered whole.
                    var response = await client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead);
                    if (!response.IsSuccessStatusCode)
                    {
                        throw new Exception(
                            $"The request returned with HTTP status code {response.StatusCode}");
                    }

                    // Without a Content-Length header, total is -1 and the dialog percentage is
                    // never updated.
                    var total = response.Content.Headers.ContentLength.HasValue
                            ? response.Content.Headers.ContentLength.Value
                            : -1L;
                    var canReportProgress = total != -1;

                    using (var stream = await response.Content.ReadAsStreamAsync())
                    {
                        var totalRead = 0L;
                        var buffer = new byte[4096];
                        var isMoreToRead = true;
                        //从某个位置开始的进行下载文件 加载http进入计算当中
                        long lStartPos = 0;
                        FileStream fs;
                        // If the file already exists, writing resumes at its current length. The
                        // source stream is moved forward by the same count, so bytes already on
                        // disk are not fetched again.
                        if (File.Exists(StrFileName))
                        {
                            fs = File.OpenWrite(StrFileName);
                            lStartPos = fs.Length;
                            fs.Seek(lStartPos, System.IO.SeekOrigin.Current); //移动文件流中的当前指针
                        }
                        else
                        {
                            fs = new System.IO.FileStream(StrFileName, System.IO.FileMode.Create);
                            lStartPos = 0;
                        }

                        var seekableStream = await stream.AsSeekableStreamAsync();
                        seekableStream.Position = lStartPos;
                        do
                        {
                            var read = await seekableStream.ReadAsync(buffer, 0, buffer.Length);

                            if (read == 0)
                            {
                                isMoreToRead = false;
                            }
                            else
                            {
                                var data = new byte[read];
                                buffer.ToList().CopyTo(0, data, 0, read);

                                totalRead += read;

                                // 更新进度条
                                if (canReportProgress)
                                {
                                    // This is the percentage of bytes read in this call out of the
                                    // full Content-Length; for example, 2048 of 8192 gives 25.
                                    // After a resume, totalRead does not count the skipped bytes.
                                    dlg.PercentComplete = (int) (totalRead * 1d / (total * 1d) * 100);
                                    dlg.Title = dlg.PercentComplete.ToString();
                                }

                                fs.Write(data, 0, read);
                                // Waits half a second at 100% so the finished state shows before
                                // the dialog is disposed.
                                if (dlg.PercentComplete == 100)
                                    await Task.Delay(500);
                            }
                        }
                        while (isMoreToRead);

                        fs.Close();
                        fs.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }

        /// <summary>
        /// NotStarted shows the local start time formatted by DateTimeHelper. The two watch-live
        /// states share the "live now" label, and review, none and waiting each have their own
        /// fixed label. OffLine shows the date. Any other value returns null.
        /// </summary>
        public static string GetTextByLiveState(AppConstants.LiveState liveState, DateTime startTime)
        {
            switch (liveState)
            {
                case AppConstants.LiveState.NotStarted:
                    return DateTimeHelper.GetTimeString(startTime.ToLocalTime());
                case AppConstants.LiveState.WatchInAdvance:
                case AppConstants.LiveState.WatchLiveNow:
                    return "直播中";
                case AppConstants.LiveState.WatchReview:
                    return "直播已结束";
                case AppConstants.LiveState.NoLiveBroadcast:
                    return "未直播";
                case AppConstants.LiveState.WaitingToStart:
                    return "即将开始";
                case AppConstants.LiveState.OffLine:
                    // ToLocalTime treats a DateTime of Unspecified kind as UTC, so startTime is
                    // read as UTC unless it is marked Local.
                    var beginningWorldTime = startTime.ToLocalTime();
                    var cultureInfo = new System.Globalization.CultureInfo("zh-CN");
                    // Under zh-CN the "m" pattern gives month and day, for example 3月5日, followed
                    // by 24-hour time such as 14:30.
                    return $"{beginningWorldTime.ToString("m", cultureInfo)} {beginningWorldTime:HH:mm}";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Handles a denied action on viewModel. A logged-in user sees msg; when a link is given,
        /// they are also offered to copy it. viewModel is closed after either choice. A user who is
        /// not logged in is offered login instead.
        /// </summary>
        public static async Task Forbidden(IMvxViewModel viewModel, string msg, string link = null)
        {
            if (AppConstants.AppSettings.HasLogined)
            {
                if (string.IsNullOrWhiteSpace(link))
                {
                    await UserDialogsHelper.ShowAlertAsync(msg);
                }
                else
                {
                    var result = await UserDialogsHelper.ShowConfirmAsync(msg, "复制链接", "取消");
                    if (result)
                    {
                        await Clipboard.SetTextAsync(link);
                        // The toast shows only if the clipboard reports text afterwards. The
                        // one-second delay lets it show before viewModel closes.
                        if (Clipboard.HasText)
                        {
                            UserDialogsHelper.ShowToast("复制成功");
                            await Task.Delay(1000);
                        }
                    }
                }
                await AppConstants.NavigationService.Close(viewModel);
            }
            else
            {
                // Same login routing as Login, with two differences. The Melmedex path sets
                // BackAfterLoggedIn to true. Choosing login leaves viewModel open, while
                // cancelling closes it.
                var result = await UserDialogsHelper.ShowConfirmAsync(msg, "登录", "取消");
                if (result)
                {
                    if (AppConstants.AppSettings.EnableThirdPartyLogin && !AppConstants.AppTemplate.AppCode.Equals(AppConstants.AppCodeType.Melmedex))
                    {
                        var providers = Barrel.Current.Get<List<ThirdPartyDto>>("ProvidersKey");
                        if (providers != null && providers.Count > 0)
                        {
                            await AppConstants.NavigationService.Navigate<LoginByThirdPartyViewModel, List<ThirdPartyDto>>(providers);
                            return;
                        }
                    }

                    if (AppConstants.AppTemplate.AppCode.Equals(AppConstants.AppCodeType.Melmedex))
                    {
                        AppConstants.BackAfterLoggedIn = true;
                        await AppConstants.NavigationService.Navigate<LoginByCodeViewModel>();
                    }
                    else
                    {
                        await AppConstants.NavigationService.Navigate<LoginViewModel>();
                    }
                }
                else await AppConstants.NavigationService.Close(viewModel);
            }
        }
    }
}
