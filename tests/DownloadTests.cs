/*
 * Downloads a ROM through HttpDownloadFile and checks a fresh download, a resume from a partial
 * file, an already complete file, and a server that ignores ranges.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using Dallera.Product.Xunwa.Plugin.Core.HttpGet;
using Xunit;

namespace Dallera.Product.Xunwa.Tests
{
    [Collection("StandIns")]
    public class DownloadTests
    {
        /// <summary>
        /// Its path matches the file read from StandIns.Roms below, which the downloaded bytes must
        /// equal.
        /// </summary>
        private const string Url = "http://yun.vendor.example/files/U8836D/dev/LewaOS_U8836D_2.1.0.zip";

        [Fact]
        public void HttpDownloadFile_DownloadsResumesAndKeepsACompleteFile()
        {
            byte[] rom = File.ReadAllBytes(Path.Combine(StandIns.Roms, "U8836D", "dev", "LewaOS_U8836D_2.1.0.zip"));
            string file = Path.Combine(StandIns.Work, "download", "rom.zip");

            HttpDownloadFile fresh = Download(file);
            Assert.Equal(rom, File.ReadAllBytes(file));
            Assert.Equal(rom.Length, fresh.FileTotalSize);

            // Keep only the first 3 bytes: the resumed download then reports rom.Length - 3 as
            // FileTotalSize, so that value counts only the bytes still to fetch.
            File.WriteAllBytes(file, new byte[] { rom[0], rom[1], rom[2] });
            HttpDownloadFile resumed = Download(file);
            Assert.Equal(rom, File.ReadAllBytes(file));
            Assert.Equal(rom.Length - 3, resumed.FileTotalSize);

            HttpDownloadFile complete = Download(file);
            // A file that is already whole downloads nothing.
            Assert.Equal(0, complete.FileDLsize);
            Assert.Equal(rom, File.ReadAllBytes(file));

            // A plain file server ignores the range and sends the whole file, which replaces the partial one.
            File.WriteAllBytes(file, new byte[] { rom[0], rom[1], rom[2] });
            int port;
            Process plain = StandIns.StartServer("-m http.server --bind 127.0.0.1 --directory \"" + Path.Combine(StandIns.Roms, "U8836D", "dev") + "\" {0}", out port);
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = null;
            try
            {
                Download(file, "http://127.0.0.1:" + port + "/LewaOS_U8836D_2.1.0.zip");
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
                plain.Kill();
            }
            Assert.Equal(rom, File.ReadAllBytes(file));
        }

        private static HttpDownloadFile Download(string file, string url = Url)
        {
            HttpDownloadFile download = new HttpDownloadFile();
            ManualResetEvent done = new ManualResetEvent(false);
            object result = null;
            // The completed event can come after DownloadFileAsync returns, so the helper waits on
            // the event for at most 20 seconds.
            download.DownloadWorkerCompletedEventHandle += (s, e) => { result = e.Result; done.Set(); };
            download.DownloadFileAsync(url, file);
            // Until the server has answered, a new file is not reported as having nothing to fetch (0).
            Assert.True(File.Exists(file) || download.FileTotalSize != 0);
            Assert.True(done.WaitOne(20000));
            // Result must be the boolean true, not merely non-null.
            Assert.Equal(true, result);
            return download;
        }
    }
}
