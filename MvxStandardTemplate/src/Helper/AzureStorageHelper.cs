/*
 * Static helpers for Azure Blob Storage. Each call builds a container client from the app's blob
 * connection string and creates the container if it is missing. It then downloads, uploads or
 * deletes a blob or the whole container. The upload methods return the blob's full URI.
 */
using System;
using System.Threading.Tasks;
using System.IO;
using FFImageLoading;
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;

namespace MvxStandardTemplate.Helper
{
	public class AzureStorageHelper
	{
		/// <summary>
		/// Runs on every call, so even a download or a container delete first creates the container
		/// when it is absent.
		/// </summary>
		private static async Task<BlobContainerClient> GetContainer(string containerName)
		{
			var container = new BlobContainerClient(AppConstants.AppSettings.BlobConnectionString, containerName);
			await container.CreateIfNotExistsAsync();
			return container;
		}

		public static async Task<byte[]> GetFileAsync(string containerName, string name)
		{
			var container = await GetContainer(containerName);
			var blob = container.GetBlobClient(name);
			Azure.Response<BlobDownloadInfo> info = await blob.DownloadAsync();
			// Reads the whole downloaded blob into memory as one byte array.
			return info.Value.Content.ToByteArray();
		}

		//完整地址
		public static async Task<string> UploadFromStreamAsync(string containerName, string fileName, Stream stream)
		{
			var container = await GetContainer(containerName);
			// ".png" is always appended, so fileName should have no extension; "avatar" is stored
			// as "avatar.png".
			var fileBlob = container.GetBlobClient(fileName + ".png");
			await fileBlob.UploadAsync(stream);
			return fileBlob.Uri.ToString();
		}

		//完整地址
		public static async Task<string> UploadFromFileAsync(string containerName, string path, string name)
		{
			var container = await GetContainer(containerName);
			var fileBlob = container.GetBlobClient(name);
			// Uploads the contents of the local file at path under the blob name given.
			await fileBlob.UploadAsync(path);

			return fileBlob.Uri.ToString();
		}

		public static async Task<bool> DeleteFileAsync(string containerName, string name)
		{
			var container = await GetContainer(containerName);
			var blob = container.GetBlobClient(name);
			// Returns false when the blob did not exist, instead of throwing.
			return await blob.DeleteIfExistsAsync();
		}

		//删除整个容器
		public static async Task<bool> DeleteContainerAsync(string containerName)
		{
			var container = await GetContainer(containerName);
			return await container.DeleteIfExistsAsync();
		}
	}
}
