/*
 * Checks the CommonFun helpers for unzipping, hashing, URL file names, file search, mouse
 * hit-testing and logging, and checks that adb calls gain a device name from
 * Const.CurrentDeviceName. The tests share the StandIns work folder and static Const values, so
 * the collection attribute keeps them from running at the same time as the other tests in that
 * collection.
 */
using System.IO;
using System.Text;
using Dallera.Product.Xunwa.Plugin.Core;
using Dallera.Product.Xunwa.Plugin.Core.CallADB;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace Dallera.Product.Xunwa.Tests
{
    [Collection("StandIns")]
    public class CoreHelpersTests
    {
        [Fact]
        public void UnZip_ExtractsTheEntriesAndSkipsThoseOutsideTheFolder()
        {
            string zip = Path.Combine(StandIns.Work, "unzip.zip");
            string dest = Path.Combine(StandIns.Work, "unzip", "out");
            // Each entry's content is its own name, so a file read back shows which entry it came
            // from.
            using (ZipOutputStream z = new ZipOutputStream(File.Create(zip)))
            {
                // An entry in a folder that has no entry of its own.
                foreach (string name in new[] { "scatter.txt", "../evil.txt", "recovery/scatter.txt" })
                {
                    z.PutNextEntry(new ZipEntry(name));
                    byte[] data = Encoding.ASCII.GetBytes(name);
                    z.Write(data, 0, data.Length);
                }
            }

            Assert.True(CommonFun.UnZip(zip, dest));
            Assert.Equal("scatter.txt", File.ReadAllText(Path.Combine(dest, "scatter.txt")));
            Assert.Equal("recovery/scatter.txt", File.ReadAllText(Path.Combine(dest, "recovery", "scatter.txt")));
            // If UnZip followed the ../ entry, the file would land beside out, in the unzip folder
            // itself.
            Assert.False(File.Exists(Path.Combine(StandIns.Work, "unzip", "evil.txt")));
            // A missing archive yields false rather than an exception.
            Assert.False(CommonFun.UnZip(Path.Combine(StandIns.Work, "missing.zip"), dest));
        }

        [Fact]
        public void FileHelpers_HashNameAndSearch()
        {
            string dir = Path.Combine(StandIns.Work, "search");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "rom.zip"), "abc");
            File.WriteAllText(Path.Combine(dir, "rom.txt"), "abc");

            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", CommonFun.getMD5Hash(Path.Combine(dir, "rom.zip")));
            Assert.Equal("rom.zip", CommonFun.GetUrlFileName("http://yun.vendor.example/files/rom.zip?x=1"));
            Assert.Equal("", CommonFun.GetUrlFileName(null));
            // The keyword ZIP finds rom.zip but not rom.txt, so the match ignores case and looks
            // at the name, not the identical content.
            FileInfo[] found = CommonFun.SearchAllFilesByKeyWords(dir, "ZIP");
            Assert.Equal("rom.zip", Assert.Single(found).Name);
            // A folder that does not exist gives null, not an empty array.
            Assert.Null(CommonFun.SearchAllFilesByKeyWords(Path.Combine(dir, "none"), "zip"));
        }

        [Fact]
        public void CheckMouseIsOnControl_OnlyInsideTheControl()
        {
            // Both edges are pinned: 0 is inside, while -1 and the size itself, 10, are outside
            // for either coordinate.
            Assert.True(CommonFun.CheckMouseIsOnControl(0, 9, 10, 10));
            Assert.False(CommonFun.CheckMouseIsOnControl(10, 5, 10, 10));
            Assert.False(CommonFun.CheckMouseIsOnControl(5, 10, 10, 10));
            Assert.False(CommonFun.CheckMouseIsOnControl(-1, 5, 10, 10));
        }

        [Fact]
        public void WriteErrorLog_AppendsToTodaysLog()
        {
            // The GUID makes the line unique, so text left in the log by an earlier run cannot
            // pass the check.
            string message = "log line " + System.Guid.NewGuid();
            CommonFun.WriteErrorLog(message);
            Assert.Contains(message, File.ReadAllText(Const.XW_LogFileName));
        }

        [Fact]
        public void CmdInvoke_AddsTheCurrentDeviceName()
        {
            StandIns.SetPhones("ro.product.device=N820\n", "ro.product.device=U8836D\n");

            // Two phones and no name: adb refuses on standard error, which is the answer when standard output is empty.
            Assert.Equal("error: more than one device and emulator", ADBCommand.CallADB.Invoke("shell getprop ro.product.device").Trim());
            Assert.Equal("N820", CmdInvoke.Invoke(Const.XW_ADBPath + "adb.exe", "-s PHONE1 shell getprop ro.product.device").Trim());
            // With a name set, CallADB targets that device, so the same command that failed with
            // two phones now reaches PHONE2.
            Const.CurrentDeviceName = "PHONE2";
            Assert.Equal("U8836D", ADBCommand.CallADB.Invoke("shell getprop ro.product.device").Trim());
            // Reset so later tests sharing Const go back to calling adb without a device name.
            Const.CurrentDeviceName = string.Empty;
        }
    }
}
