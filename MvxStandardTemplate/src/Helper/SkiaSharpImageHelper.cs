/*
 * Loads images through FFImageLoading's ImageService, either as SkiaSharp bitmaps or as JPEG
 * streams. Every method reports exceptions to App Center Crashes and returns null instead of
 * throwing.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using FFImageLoading;
using Microsoft.AppCenter.Crashes;
using SkiaSharp;

namespace MvxStandardTemplate.Helper
{
    public class SkiaSharpImageHelper
    {
        public static async Task<SKBitmap> LoadWebImage(string imageUrl)
        {
            SKBitmap webBitmap;

            try
            {
                // The PNG stream is first copied into a MemoryStream, and the decode then runs
                // from that copy.
                using (var stream = await ImageService.Instance.LoadUrl(imageUrl).AsPNGStreamAsync())
                {
                    using (MemoryStream memStream = new MemoryStream())
                    {
                        await stream.CopyToAsync(memStream);
                        // CopyToAsync leaves the position at the end, so without this rewind
                        // Decode would find no data.
                        memStream.Seek(0, SeekOrigin.Begin);

                        // Generate SKBitmap from the png
                        webBitmap = SKBitmap.Decode(memStream);
                    }
                }
                return webBitmap;
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
                return null;
            }
        }

        public static async Task<SKBitmap> LoadLocalResource(string localImage)
        {
            SKBitmap libraryBitmap;
            try
            {
                using (var stream = await ImageService.Instance.LoadFile(localImage).AsPNGStreamAsync())
                {
                    // Decodes straight from the PNG stream with no in-memory copy. The bitmap
                    // outlives the disposed stream.
                    libraryBitmap = SKBitmap.Decode(stream);
                }
                return libraryBitmap;
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
                return null;
            }
        }

        /// <summary>
        /// Returns a stream at full JPEG quality 100, or null when the input is empty or loading
        /// fails. The caller owns the returned stream.
        /// </summary>
        public static async Task<Stream> LoadImageStream(string imageUrl)
        {
            Stream imageStream = null;
            try
            {
                if (string.IsNullOrEmpty(imageUrl))
                {
                    return imageStream;
                }

                // A simple prefix check, so "https" addresses also match. An input shorter than
                // four characters, such as "a.p", makes Substring throw, which is caught below and
                // returns null.
                if (imageUrl.Substring(0,4)=="http")
                {
                    // Remote images are cached for 300 days. Any other input is treated as a file
                    // path.
                    imageStream = await ImageService.Instance.LoadUrl(imageUrl, TimeSpan.FromDays(300)).AsJPGStreamAsync(100);
                }
                else
                {
                    imageStream = await ImageService.Instance.LoadFile(imageUrl).AsJPGStreamAsync(100);
                }

                return imageStream;
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
                return null;
            }
        }
    }
}
