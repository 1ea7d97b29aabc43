/*
 * Downloads one file at a time over HTTP into a local file, resuming from the file's existing
 * length, and keeps a persisted list of download records in a MonkeyCache barrel. DowloadFile
 * reports progress and status through two settable callbacks. ContinueDownload picks a record and
 * starts its download. It then wires those callbacks to update the record on the UI thread and
 * write it back through AddOrUpdateDownloadCache. A shared CancellationTokenSource links
 * CancelDonwload to whichever download is running, and each new download cancels the previous one
 * before it starts.
 */
using Flurl.Http;
using MonkeyCache.FileStore;
using MvxStandardTemplate.ViewModels;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MvxStandardTemplate.Helper
{
    public class DownloadHelper {
        private static DownloadHelper _instance;
        public static DownloadHelper Instance => _instance ?? (_instance = new DownloadHelper());
        /// <summary>
        /// Receives the completed fraction and the total size in bytes, cast to int;
        /// ContinueDownload replaces it with its own handler.
        /// </summary>
        public Action<double, int?> ProgressUpdatedAction { get; set; }
        public Action<DownloadStatus, int?> DownloadStatusAction { get; set; }

        /// <summary>
        /// Points at the running download's source. DowloadFile replaces it, and when finished sets
        /// it to null unless a newer download has already replaced it.
        /// </summary>
        CancellationTokenSource CancellationTokenSource = new CancellationTokenSource();

        private bool IsDownLoading { get; set; }

        public void CancelDonwload() {
            CancellationTokenSource?.Cancel();
        }

        private Task Delay() => Task.Delay(1000);
    
        public async Task DowloadFile(string downloadUrl, string localFileName) {
            // Cancels any running download, then waits one second before installing a new source,
            // giving the old download time to notice the cancellation.
            CancelDonwload();


            await Delay();

            IsDownLoading = true;
            var cts = new CancellationTokenSource();
            CancellationTokenSource = cts;

            long lStartPos;
            FileStream fs;
            WebResponse response = null;
            Stream ns = null;
            // An existing file is treated as a partial download: writing continues after its
            // current length, which becomes the range start. For example, a 4 MiB partial file
            // gives lStartPos 4194304.
            if (File.Exists(localFileName)) {
                fs = File.OpenWrite(localFileName);
                lStartPos = fs.Length;
                fs.Seek(lStartPos, SeekOrigin.Current);
            } else {
                fs = new FileStream(localFileName, FileMode.OpenOrCreate);
                lStartPos = 0;
            }

            try {
                long totalSize = 0;
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(downloadUrl);
                DownloadStatusAction?.Invoke(DownloadStatus.Downloading, null);

                // When resuming, the ranged request fetches only the remaining bytes, so a second,
                // unranged request is sent just to read the full ContentLength as the total size.
                if (lStartPos > 0) {
                    request.AddRange((int)lStartPos);

                    HttpWebRequest totalRequest = (HttpWebRequest)WebRequest.Create(downloadUrl);
                    if (cts.IsCancellationRequested) {
                        DownloadStatusAction?.Invoke(DownloadStatus.Paused, null);
                        return;
                    }

                    WebResponse totalResponse = await totalRequest.GetResponseAsync();
                    if (cts.IsCancellationRequested) {
                        totalResponse.Close();
                        DownloadStatusAction?.Invoke(DownloadStatus.Paused, null);
                        return;
                    }

                    totalSize = totalResponse.ContentLength;
                    totalResponse.Close();

                    // A file that is already as long as the remote content counts as finished, and
                    // nothing is downloaded.
                    if (totalSize == lStartPos) {
                        ProgressUpdatedAction?.Invoke(1, (int)totalSize);
                        DownloadStatusAction?.Invoke(DownloadStatus.Downloaded, (int)totalSize);
                        return;
                    }
                }

                response = await request.GetResponseAsync();

                if (cts.IsCancellationRequested) {
                    DownloadStatusAction?.Invoke(DownloadStatus.Paused, (int)totalSize);
                    return;
                }

                DownloadStatusAction?.Invoke(DownloadStatus.Downloading, (int)totalSize);

                ns = response.GetResponseStream();

                // For a fresh download the response's own length is the total; for a resume it
                // stays the full size from the second request.
                if (totalSize == 0) totalSize = response.ContentLength;

                double totalMSize = totalSize / 1048576.0;
                long hasDownSize = lStartPos;

                byte[] nbytes = new byte[6 * 1024];
                int nReadSize = 0;
                nReadSize = await ns.ReadAsync(nbytes, 0, nbytes.Length,cts.Token);

                if (cts.IsCancellationRequested) {
                    DownloadStatusAction?.Invoke(DownloadStatus.Paused, (int)totalSize);
                    return;
                }

                // Each chunk of up to 6 KiB is written before the next read, and progress counts
                // bytes from the start of the file. Resuming at 4194304 of 8388608 bytes, a
                // 6144-byte read gives 4200448 / 8388608, about 0.5007.
                while (nReadSize > 0) {
                    fs.Write(nbytes, 0, nReadSize);
                    nReadSize = await ns.ReadAsync(nbytes, 0, nbytes.Length, cts.Token);
                    if (nReadSize > 0 && cts.IsCancellationRequested) {
                        DownloadStatusAction?.Invoke(DownloadStatus.Paused, (int)totalSize);
                        return;
                    }
                    hasDownSize += nReadSize;
                    ProgressUpdatedAction?.Invoke(hasDownSize * 1.0 / totalSize, (int)totalSize);
                }

                fs.Close();
                ns.Close();
                ProgressUpdatedAction?.Invoke(1, (int)totalSize);
                DownloadStatusAction?.Invoke(DownloadStatus.Downloaded, (int)totalSize);
            }catch (Exception ) {
                fs.Close();
                DownloadStatusAction?.Invoke(DownloadStatus.Error, null);
            }
            finally {
                fs.Close();
                ns?.Close();
                response?.Close();
                IsDownLoading = false;
                if(cts.IsCancellationRequested)
                    DownloadStatusAction?.Invoke(DownloadStatus.Paused, null);
                cts.Dispose();
                if (CancellationTokenSource == cts)
                    CancellationTokenSource = null;
            }
        }

        /// <summary>
        /// Runs on a background task and returns at once. Records are matched by DownloadUrl, so an
        /// existing record for the same URL is removed and the new one appended; the list is stored
        /// without expiry. If reading the cache throws, nothing is written.
        /// </summary>
        public void AddOrUpdateDownloadCache(DownloadModel downloadModel) {
            Task.Factory.StartNew(() => {  
                List<DownloadModel> list;
                try {
                    list = Barrel.Current.Get<List<DownloadModel>>(key: "DownloadSource") ?? new List<DownloadModel>();
                } catch (Exception) {
                    return;
                }
                if (list == null) return;
                var find = list.FirstOrDefault(x => x.DownloadUrl == downloadModel.DownloadUrl);
                if (find != null) {
                    list.Remove(find);
                }
                list.Add(downloadModel);
                Barrel.Current.Add(key: "DownloadSource", data: list, expireIn: TimeSpan.MaxValue);
            });

        }

        /// <summary>
        /// Returns the stored records, or an empty list when nothing is stored or the read throws.
        /// </summary>
        public List<DownloadModel> DownloadedCache() {
            try {
                var list = Barrel.Current.Get<List<DownloadModel>>(key: "DownloadSource");
                if (list == null)
                    list = new List<DownloadModel>();
                return list;
            }catch(Exception) {
                return new List<DownloadModel>();
            }
        }

        public void ContinueDownload(IEnumerable<DownloadModel> list) {

            // A record that is downloading takes priority over one that is waiting; with neither,
            // or with a null list, nothing starts.
            var model = list?.FirstOrDefault(x => x.Status == DownloadStatus.Downloading);

            if (model == null) {
                model = list?.FirstOrDefault(x => x.Status == DownloadStatus.Waiting);
            }

            if (model == null) return;

            // Not awaited: the call runs only until its one-second delay, so the callbacks
            // assigned below are in place before it reports anything.
            DowloadFile(model.DownloadUrl, model.LocalFile);

            Instance.ProgressUpdatedAction = (progress,totalSize) => {
                // Model changes go to the UI thread, and the cache write is queued from there
                // after them.
                Device.BeginInvokeOnMainThread(() => {
                    model.Progress = progress;
                    if (totalSize.HasValue) model.TotalSize = totalSize;
                    Instance.AddOrUpdateDownloadCache(model);
                });

            };
            // Like the progress handler, status changes update the model and persist it from the
            // main thread.
            Instance.DownloadStatusAction = (status,totalSize) => {
                Device.BeginInvokeOnMainThread(() => {
                    model.Status = status;
                    if (totalSize.HasValue) model.TotalSize = totalSize;
                    Instance.AddOrUpdateDownloadCache(model);
                });
            };
            return;
        }
    }

}
