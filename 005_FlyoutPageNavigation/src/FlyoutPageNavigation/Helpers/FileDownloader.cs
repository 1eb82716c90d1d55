/*
 * Downloads the whole response body from the URL into memory with a new HttpClient, then writes it
 * to the given path, replacing any file there; failures reach the caller.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

using System.IO;

namespace FlyoutPageNavigation.Helpers
{
    public class FileDownloader
    {
        public async Task DownloadFileAsync(string url, string filePath)
        {
            using (var httpClient = new HttpClient())
            {
                var fileData = await httpClient.GetByteArrayAsync(url);
                File.WriteAllBytes(filePath, fileData);
            }
        }
    }
}
