/*
 * Drives the main window through whole flash flows on the phones set up by StandIns: a first flash
 * through MTK and recovery, an upgrade that keeps the data, a local zip with wipe, and a cancel
 * during download. Each test sets phone properties, clicks through the pages with Ui, then checks
 * the Const state, the phone's ro.lewa.version and its data folder.
 */
using System.IO;
using System.Windows.Forms;
using Dallera.Product.Xunwa.Plugin.Core;
using Dallera.Product.Xunwa.UserControls;
using Xunit;

namespace Dallera.Product.Xunwa.Tests
{
    [Collection("StandIns")]
    public class FlashTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so these static flags are reset before every
        /// test; a test such as the local zip one leaves FlashIsDelData true.
        /// </summary>
        public FlashTests()
        {
            Const.FlashIsDelData = false;
            Const.IsOperatorPhone = false;
            Const.OperatePhoneState = OperationState.Ready;
        }

        /// <summary>
        /// Entries in PHONE1's data folder; an empty result means the flash wiped the data.
        /// </summary>
        private static string[] PhoneData
        {
            get { return Directory.GetFileSystemEntries(Path.Combine(StandIns.Phones, "PHONE1", "data")); }
        }

        [Fact]
        public void FirstFlash_DownloadsThenFlashesThroughMtkAndRecovery()
        {
            StandIns.SetPhones("ro.product.device=G2\nro.build.display.id=JY_G2H_V1\n");
            StandIns.Serve("recovery.zip", "JiaYu_G2H", "recovery.zip");
            // A phone without the OS reports no version type: the first flash takes the development line.
            StandIns.Serve("dev/LewaOS_U8836D_2.1.0.zip", "G2", "dev/LewaOS_G2_2.1.0.zip");
            Ui.Run(() =>
            {
                Main main = Ui.ShowMain();
                xw_right_default_flash first = Ui.WaitFor<xw_right_default_flash>(main);
                // Waiting for the version label ensures the latest version is known before the
                // flash button is clicked.
                Ui.WaitFor<Label>(first, l => l.Text == "最新版本 v2.1.0");
                Ui.Click(Ui.Named(first, "xw_btn_normal_flash"));
                Ui.WaitFor<xw_mtk_flash_rom>(main);
                Ui.WaitFor<xw_right_flash_finished>(main);
            });

            Assert.Equal(OperationState.ROM_FLASH_SUCCESS, Const.OperatePhoneState);
            Assert.Equal(1, Const.Flash_PreStep);
            // The ROM is stored under JiaYu_G2H, the name also used for the served recovery, not
            // under the device name G2.
            string folder = Path.Combine(Const.XW_MainModulePath, "flash_image", "JiaYu_G2H");
            Assert.True(File.Exists(Path.Combine(folder, "LewaOS_G2_2.1.0.zip")));
            // The recovery zip is unpacked into a recovery folder that holds the MTK scatter file.
            Assert.True(File.Exists(Path.Combine(folder, "recovery", "MT6577_Android_scatter_emmc.txt")));
            Assert.Equal("2.1.0", StandIns.Prop("PHONE1", "ro.lewa.version"));
            // A first flash always wipes the data.
            Assert.Empty(PhoneData);
        }

        [Fact]
        public void Upgrade_DownloadsThenInstallsThroughRecoveryKeepingTheData()
        {
            StandIns.SetPhones((string)null);
            Ui.Run(() =>
            {
                Main main = Ui.ShowMain();
                xw_right_welcome welcome = Ui.WaitFor<xw_right_welcome>(main);
                Ui.Click(Ui.Named(welcome, "xw_btn_normal_flash"));
                Ui.WaitFor<xw_right_flash_finished>(main);
            });

            Assert.Equal(OperationState.ROM_FLASH_SUCCESS, Const.OperatePhoneState);
            Assert.Equal("2.1.0", StandIns.Prop("PHONE1", "ro.lewa.version"));
            // An upgrade keeps the data, the opposite of the first flash.
            Assert.NotEmpty(PhoneData);
        }

        [Fact]
        public void LocalZip_WithWipeChosen_InstallsItAndWipesTheData()
        {
            StandIns.SetPhones((string)null);
            string zip = Path.Combine(StandIns.Work, "local.zip");
            // The local ROM is the stable 2.0.0 build, so the version checked below shows that the
            // local zip was installed rather than a download.
            File.Copy(Path.Combine(StandIns.Roms, "U8836D", "stable", "LewaOS_U8836D_2.0.0.zip"), zip, true);
            Ui.Run(() =>
            {
                Main main = Ui.ShowMain();
                xw_flash_frame frame = Ui.WaitFor<xw_flash_frame>(main);
                Ui.WaitFor<xw_right_welcome>(frame);
                Ui.Click(Ui.Named(frame, "xw_btn_custom"));
                xw_right_ver_choose choose = Ui.WaitFor<xw_right_ver_choose>(frame, c => c.Visible);
                Ui.Named(choose, "txtLocalrom").Text = zip;
                Ui.Click(Ui.Named(choose, "radio_custom"));
                Ui.Click(Ui.Named(choose, "checkbox_del_data"));
                // The checkbox sets the static flag at once, before the flash starts.
                Assert.True(Const.FlashIsDelData);
                Ui.Click(Ui.Named(choose, "xw_btn_flash"));
                Ui.WaitFor<xw_right_flash_finished>(main);
            });

            Assert.Equal(OperationState.ROM_FLASH_SUCCESS, Const.OperatePhoneState);
            Assert.Equal("2.0.0", StandIns.Prop("PHONE1", "ro.lewa.version"));
            Assert.Empty(PhoneData);
        }

        [Fact]
        public void Cancel_StopsBothDownloadsAndGoesBackToTheWelcomePage()
        {
            StandIns.SetPhones("ro.product.device=N820\nro.lewa.version=1.0\nro.lewa.version.type=0\n");
            StandIns.Serve("recovery.zip", "N820", "recovery.zip");
            string big = Path.Combine(StandIns.Roms, "N820", "dev", "LewaOS_N820_2.0.zip");
            Directory.CreateDirectory(Path.GetDirectoryName(big));
            using (FileStream rom = File.Create(big))
            {
                // 64 << 20 is 67,108,864 bytes, or 64 MiB, large enough that the cancel lands
                // while the download is still running.
                rom.SetLength(64 << 20);
            }
            string folder = Path.Combine(Const.XW_MainModulePath, "flash_image", "N820");
            // Removing the cache folder makes the ROM download start from zero.
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
            string part = Path.Combine(folder, "LewaOS_N820_2.0.zip");
            Ui.Run(() =>
            {
                Main main = Ui.ShowMain();
                xw_right_welcome welcome = Ui.WaitFor<xw_right_welcome>(main);
                Ui.Click(Ui.Named(welcome, "xw_btn_normal_flash"));
                xw_mtk_flash_rom page = Ui.WaitFor<xw_mtk_flash_rom>(main);
                Control cancel = Ui.WaitFor<Control>(page, c => c.Name == "xw_btn_flash_cancel" && c.Visible);
                Ui.Click(cancel);
                // The first recorded message must be the download cancel prompt.
                Assert.StartsWith("正在下载乐蛙ROM，你确定取消吗", Ui.Messages[0]);
                Ui.WaitFor<xw_right_welcome>(main);
                long size = new FileInfo(part).Length;
                // After Ui.Pump(1500) the partial file must not have grown, so the download has
                // stopped, and it must be smaller than 64 MiB, so it stopped before finishing.
                Ui.Pump(1500);
                Assert.Equal(size, new FileInfo(part).Length);
                Assert.True(size < 64 << 20);
            });

            // Cancelling clears the download flag and returns the phone state to Ready.
            Assert.False(Const.IsRomDowning);
            Assert.Equal(OperationState.Ready, Const.OperatePhoneState);
        }
    }
}
