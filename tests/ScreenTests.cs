/*
 * Exercises the flash pages one at a time, either inside the main window or hosted alone in a
 * panel by Ui.Host. The phones come from StandIns and the packages from its local update server.
 * Ui.Run disposes each test's forms afterwards. Its timer answers message boxes with Ui.Answer and
 * records their texts in Ui.Messages, which the version test reads.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dallera.Product.Xunwa.Plugin.Core;
using Dallera.Product.Xunwa.Plugin.Core.PhoneInformation;
using Dallera.Product.Xunwa.UserControls;
using Xunit;

namespace Dallera.Product.Xunwa.Tests
{
    [Collection("StandIns")]
    public class ScreenTests
    {
        /// <summary>
        /// Pumps messages until a label has both this name and this text, so text set after the
        /// page appears is still caught. Until fails the wait after 60 seconds.
        /// </summary>
        private static Label Label(Control page, string name, string text)
        {
            return Ui.WaitFor<Label>(page, l => l.Name == name && l.Text == text);
        }

        [Fact]
        public void FlashMenu_WelcomeOffersTheLatestVersionOrSaysThePhoneHasIt()
        {
            StandIns.SetPhones((string)null);
            Ui.Run(() =>
            {
                xw_right_welcome welcome = Ui.WaitFor<xw_right_welcome>(Ui.ShowMain());
                Label(welcome, "label_current_version", "最新版本 v2.1.0");
                Assert.True(Ui.Named(welcome, "xw_btn_normal_flash").Enabled);
            });

            // This phone's build.prop gives only the device, version 2.0.0 and type 1.
            StandIns.SetPhones("ro.product.device=U8836D\nro.lewa.version=2.0.0\nro.lewa.version.type=1\n");
            Ui.Run(() =>
            {
                xw_right_welcome welcome = Ui.WaitFor<xw_right_welcome>(Ui.ShowMain());
                Label(welcome, "label_current_version", "当前版本 v2.0.0");
                Label(welcome, "label_title", "您的手机已经是最新的乐蛙版本");
                Assert.False(Ui.Named(welcome, "xw_btn_normal_flash").Enabled);
            });
        }

        /// <summary>
        /// None of these build.props has version lines, so the device alone picks the page.
        /// </summary>
        [Theory]
        [InlineData("ro.product.device=N820\n", typeof(xw_right_default_flash))]
        [InlineData("ro.product.device=BLADE\n", typeof(xw_right_online_flash))]
        [InlineData("ro.product.device=X1\n", typeof(xw_right_unsupport_tip))]
        public void FlashMenu_ShowsThePageForAPhoneWithoutTheOS(string buildProp, Type page)
        {
            StandIns.SetPhones(buildProp);
            Ui.Run(() =>
            {
                xw_flash_frame frame = Ui.WaitFor<xw_flash_frame>(Ui.ShowMain());
                // The type is matched exactly, so a page derived from the expected one would not
                // pass.
                Ui.WaitFor<Control>(frame, c => c.GetType() == page);
                Assert.False(Ui.Named(frame, "xw_btn_custom").Enabled);
                Assert.False(Ui.Named(frame, "xw_btn_patch").Enabled);
            });
        }

        [Fact]
        public void VersionChoice_OffersTheServersPackagesAndWarnsBeforeFlashing()
        {
            StandIns.SetPhones((string)null);
            // It is set false first, so the check after the cancelled warning shows that the
            // cancel left it unchanged.
            Const.FlashIsDelData = false;
            Ui.Run(() =>
            {
                xw_flash_frame frame = Ui.WaitFor<xw_flash_frame>(Ui.ShowMain());
                Ui.WaitFor<xw_right_welcome>(frame);
                Ui.Click(Ui.Named(frame, "xw_btn_custom"));
                xw_right_ver_choose choose = Ui.WaitFor<xw_right_ver_choose>(frame);
                // Nothing is selected before the page has loaded.
                Ui.Click(Ui.Named(choose, "xw_btn_flash"));
                // Single also proves that exactly one box was shown. The timer answered it with
                // OK, and the page stays open.
                Assert.Equal("您还没有选择要刷的ROM版本", Ui.Messages.Single());

                // The page has loaded once the development label reads v2.1.0, two spaces and the
                // size in brackets; by then the stable label is filled too.
                Ui.WaitFor<Label>(choose, l => l.Name == "lab_dev_full_size" && l.Text.StartsWith("v2.1.0  ("));
                Assert.StartsWith("v2.0.0  (", Ui.Named(choose, "lab_stable_full_size").Text);
                Assert.Equal("您当前的版本是开发版2.0.1", Ui.Named(choose, "label_current_ver").Text);
                Assert.Equal("dev_Full", Const.FlashRomPacketName);

                Ui.Click(Ui.Named(choose, "radio_custom"));
                Assert.Equal("custom", Const.FlashRomPacketName);
                // A path of one space counts as no file chosen.
                Ui.Named(choose, "txtLocalrom").Text = " ";
                Ui.Click(Ui.Named(choose, "xw_btn_flash"));
                Assert.Equal("您还没有选择要刷的ROM文件", Ui.Messages.Last());

                // From the development line to the stable one the data must be wiped: cancelling stays here.
                Ui.Click(Ui.Named(choose, "radio_stable_full"));
                // Ui's timer answers the next box with Cancel instead of OK.
                Ui.Answer = DialogResult.Cancel;
                Ui.Click(Ui.Named(choose, "xw_btn_flash"));
                Assert.StartsWith("请注意，【开发版】与【稳定版】之间互刷需要双清数据", Ui.Messages.Last());
                Assert.False(Const.FlashIsDelData);
                // The first control in the right panel is still this page, so no step followed the
                // cancel.
                Assert.Same(choose, Ui.All<UserControl>(Ui.Named(frame, "panel_right")).First());
            });
        }

        [Fact]
        public void PhonePicture_IsLoadedFromTheServerAndKept()
        {
            // Any host works: StandIns points the default web proxy at the local server, which
            // serves the picture from roms/U8836D.
            string url = "http://admin.vendor.example/files/U8836D/phonepic.png";
            string kept = Const.PersonalFolderPath + "\\xunwa\\img\\U8836D\\phonepic.png";
            // The kept copy is deleted first, so the first run must fetch the picture and the
            // second run finds it kept.
            File.Delete(kept);
            SystemConnectedPhones.Current = new PhoneInfo { PhoneModel = "U8836D", ImageUrl = url, IsSupportedByGaltetia = true };
            Ui.Run(() =>
            {
                PictureBox picture = Ui.WaitFor<PictureBox>(Ui.Host(new xw_left_phonemodel_show()), p => p.Image != null);
                Assert.Equal(url, picture.ImageLocation);
                // Waiting on the length as well as on existence lets the check pass only once the
                // whole file is written.
                Ui.Until(() => File.Exists(kept) && new FileInfo(kept).Length == new FileInfo(Path.Combine(StandIns.Roms, "U8836D", "phonepic.png")).Length, "no kept picture");
            });
            Ui.Run(() =>
            {
                PictureBox picture = Ui.WaitFor<PictureBox>(Ui.Host(new xw_left_phonemodel_show()), p => p.Image != null);
                Assert.Equal(kept, picture.ImageLocation);
            });
        }

        [Fact]
        public void CardCheck_TellsNoCardOrTooLittleRoomAndGoesBackByStep()
        {
            StandIns.SetPhones((string)null);
            Directory.Delete(Path.Combine(StandIns.Phones, "PHONE1", "mnt", "sdcard"), true);
            // Current holds an SDCard made after the card folder was deleted.
            SystemConnectedPhones.Current = new PhoneInfo { PhoneModel = "U8836D", PhoneDevice = "U8836D", GaltetiaVersion = "2.0.1", SDCardInfo = new SDCard() };
            Ui.Run(() =>
            {
                Panel panel = Ui.Host(new xw_right_flash_checking());
                xw_right_sdcard_tip tip = Ui.WaitFor<xw_right_sdcard_tip>(panel);
                Assert.Equal(CardState.NoCardExisted, tip.Cardstate);
                // Flash_PreStep picks where the back button leads: 3 returns to the welcome page
                // here, and 1 leads to the default flash page below.
                Const.Flash_PreStep = 3;
                Ui.Click(Ui.Named(tip, "xw_btn_sdcard_back"));
                Ui.WaitFor<xw_right_welcome>(panel);
            });

            StandIns.SetPhones((string)null);
            // The phones were laid out anew with a card, so a new SDCard replaces the one made
            // without it.
            SystemConnectedPhones.Current.SDCardInfo = new SDCard();
            // No card can have int.MaxValue free, so the space check must fail.
            Const.FuncRomFlashWantSDSpace = int.MaxValue;
            Ui.Run(() =>
            {
                Panel panel = Ui.Host(new xw_right_flash_checking());
                xw_right_sdcard_tip tip = Ui.WaitFor<xw_right_sdcard_tip>(panel);
                Assert.Equal(CardState.SpaceNotEnough, tip.Cardstate);
                Label(tip, "lab_descript", "您的存储卡容量不够，无法进行刷机");
                Const.Flash_PreStep = 1;
                Ui.Click(Ui.Named(tip, "xw_btn_sdcard_back"));
                Ui.WaitFor<xw_right_default_flash>(panel);
            });
            // Const is static, so the wanted space goes back to 90 for later tests.
            Const.FuncRomFlashWantSDSpace = 90;
        }
    }
}
