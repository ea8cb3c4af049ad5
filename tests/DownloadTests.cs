using System.ComponentModel;
using System.IO;
using System.Threading;
using Dallera.Product.Xunwa.Plugin.Core.HttpGet;
using Xunit;

namespace Dallera.Product.Xunwa.Tests
{
    [Collection("StandIns")]
    public class DownloadTests
    {
        private const string Url = "http://yun.vendor.example/files/U8836D/dev/LewaOS_U8836D_2.1.0.zip";

        [Fact]
        public void HttpDownloadFile_DownloadsResumesAndKeepsACompleteFile()
        {
            byte[] rom = File.ReadAllBytes(Path.Combine(StandIns.Roms, "U8836D", "dev", "LewaOS_U8836D_2.1.0.zip"));
            string file = Path.Combine(StandIns.Work, "download", "rom.zip");

            HttpDownloadFile fresh = Download(file);
            Assert.Equal(rom, File.ReadAllBytes(file));
            Assert.Equal(rom.Length, fresh.FileTotalSize);

            File.WriteAllBytes(file, new byte[] { rom[0], rom[1], rom[2] });
            HttpDownloadFile resumed = Download(file);
            Assert.Equal(rom, File.ReadAllBytes(file));
            Assert.Equal(rom.Length - 3, resumed.FileTotalSize);

            HttpDownloadFile complete = Download(file);
            Assert.Equal(0, complete.FileDLsize);
            Assert.Equal(rom, File.ReadAllBytes(file));
        }

        private static HttpDownloadFile Download(string file)
        {
            HttpDownloadFile download = new HttpDownloadFile();
            ManualResetEvent done = new ManualResetEvent(false);
            object result = null;
            download.DownloadWorkerCompletedEventHandle += (s, e) => { result = e.Result; done.Set(); };
            download.DownloadFileAsync(Url, file);
            Assert.True(done.WaitOne(20000));
            Assert.Equal(true, result);
            return download;
        }
    }
}
