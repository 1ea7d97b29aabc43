/*
 * Uploads a local video file to a blob container under a new GUID name and reports progress
 * through callback properties set on the shared Instance. Files under 256 KB go up in one call.
 * Larger files are read in 256 KB slices, each is staged as a block with a sequential id, and the
 * block list is then committed. UploadingVideoPath holds the path only while an upload runs. Any
 * exception is caught and reported through FaildUploadAction.
 */
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using Azure.Storage.Blobs.Specialized;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace MvxStandardTemplate.Helper
{
    public class UploadBlobHelper
    {
        #region 单例模式
        /// <summary>
        /// The instance is created lazily on the first read of Instance, and callers set callbacks
        /// on it before calling UploadVideo.
        /// </summary>
        private static UploadBlobHelper _instance = null;
        public static UploadBlobHelper Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new UploadBlobHelper();
                }
                return _instance;
            }
        }
        #endregion

        #region 属性

        /// <summary>
        /// 正在上传的视频路径
        /// </summary>
        public static string UploadingVideoPath { get; set; }

        /// <summary>
        /// 视频上传进度回调
        /// </summary>
        public Action<float> ProgressChangedAction { get; set; }

        /// <summary>
        /// 视频上传成功回调
        /// </summary>
        public Action<(string blobUri, string container, string blobName)> UploadedAction { get; set; }

        /// <summary>
        /// 视频上传失败回调 
        /// </summary>
        public Action FaildUploadAction { get; set; }

        /// <summary>
        /// 开始上传回调
        /// </summary>
        public Action StartUploadAction { get; set; }
        #endregion

        #region 方法
        /// <summary>
        /// 上传视频至Blob
        /// </summary>
        /// <param name="fileName"></param>
        public async Task UploadVideo(string fileName)
        {
            try
            {

                // A null container setting becomes an empty string here.
                string containerName = AppConstants.AppSettings.AssetBlobContainer ?? "";
                // The blob keeps only the file's extension; "clip.mp4" becomes "<guid>.mp4".
                string blobName = Guid.NewGuid().ToString() + Path.GetExtension(fileName);
                UploadingVideoPath = fileName;
                // Fires before any network call, so listeners see the start even if the upload
                // later fails.
                StartUploadAction?.Invoke();

                TimeSpan backOffPeriod = TimeSpan.FromSeconds(2);
                BlobContainerClient container = new BlobContainerClient(AppConstants.AppSettings.BlobConnectionString, containerName);

                await container.CreateIfNotExistsAsync();
                BlockBlobClient myBlob = container.GetBlockBlobClient(blobName);
                //上传大小
                int blockSize = 256 * 1024; //256 kb
                // FileInfo.Length throws for a missing file, and that exception lands in the catch
                // below.
                long bytesToUpload = new FileInfo(fileName).Length;
                long fileSize = bytesToUpload;

                // Strictly less than: a file of exactly 262144 bytes takes the block path as a
                // single block.
                if (bytesToUpload < blockSize)
                {
                    using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                    {
                        var ado = myBlob.UploadAsync(fs);
                        Console.WriteLine(ado.Status);
                        await ado;
                        // The single-call path reports no intermediate progress, only 1.0 once the
                        // upload finishes.
                        ProgressChangedAction?.Invoke(1.0f);
                    }

                    Console.WriteLine("Blob uploaded completely");
                }
                else
                {
                    List<string> blockIds = new List<string>();
                    int index = 1;
                    long startPosition = 0;
                    long bytesUploaded = 0;

                    // The loop runs while bytes remain. A 614400-byte file is sent as blocks of
                    // 262144, 262144 and 90112 bytes, with progress of about 0.43, then 0.85, then
                    // 1.0.
                    do
                    {
                        //Set buffer to either the number of bytes left in the file, or the maximum size of a buffer
                        long bytesToRead = Math.Min(blockSize, bytesToUpload);

                        //A buff for the chunk
                        byte[] blobContents = new byte[bytesToRead];

                        //Read from the file into the blob
                        using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                        {
                            // The file is reopened for each block and seeked to the next unread
                            // offset.
                            fs.Position = startPosition;
                            fs.Read(blobContents, 0, (int)bytesToRead);
                        }
                        //生成base64唯一块id
                        string blockId = Convert.ToBase64String(Encoding.UTF8.GetBytes(index.ToString("d6")));
                        Console.WriteLine("Now uploading block # " + index.ToString("d6"));

                        // Ids are Base64 of the six-digit index ("000001", "000002"...), so every
                        // id has the same length, as the block API requires. The list order is the
                        // commit order.
                        blockIds.Add(blockId);

                        //Upload the bytes
                        var ado = myBlob.StageBlockAsync(blockId, new MemoryStream(blobContents));
                        // A staged block is not part of the blob until the block list is
                        // committed.
                        await ado;
                        //Update bytes uploaded (for progress)
                        bytesUploaded += bytesToRead;

                        //Subtract bytes uploaded (for progress)
                        bytesToUpload -= bytesToRead;

                        //Update start position
                        startPosition += bytesToRead;

                        //Update block index
                        index++;

                        // A fraction from 0 to 1, not a percentage, which is what
                        // ProgressChangedAction receives.
                        double percentComplete = (double)bytesUploaded / (double)fileSize;
                        Console.WriteLine("Percent complete = " + percentComplete.ToString("P"));
                        ProgressChangedAction?.Invoke((float)percentComplete);

                    }
                    while (bytesToUpload > 0);

                    Console.WriteLine("Now committing block list");
                    // Commits the blocks in staged order, and only then does the blob hold the
                    // full file.
                    var pbl = myBlob.CommitBlockListAsync(blockIds);
                    await pbl;

                    Console.WriteLine("Blob uploaded completely");

                }
                // Passes the blob URI, the container name and the generated blob name as one
                // tuple.
                UploadedAction?.Invoke((myBlob.Uri.ToString(), containerName, blobName));
            }
            catch (Exception)
            {
                // The exception detail is discarded, and the callback gets no arguments.
                FaildUploadAction?.Invoke();

            }
            finally
            {
                // Cleared on both success and failure.
                UploadingVideoPath = null;
            }
        }

        #endregion
    }
}
