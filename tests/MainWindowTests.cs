/*
 * Drives the main window on Ui's UI thread against phone folders laid out by StandIns. With no
 * phone it shows the pre-connect page until one is added, and with two it lists them and flashes
 * the chosen one. Its About button opens a box that Ui's dialog timer closes. Each test starts
 * with SetPhones, which also clears the statics the program fills on detection.
 */
using System.Windows.Forms;
using Dallera.Product.Xunwa.CommUC;
using Dallera.Product.Xunwa.Plugin.Core;
using Dallera.Product.Xunwa.Plugin.Core.PhoneInformation;
using Dallera.Product.Xunwa.UserControls;
using Xunit;

namespace Dallera.Product.Xunwa.Tests
{
    [Collection("StandIns")]
    public class MainWindowTests
    {
        [Fact]
        public void Main_ShowsPreConnectUntilAPhoneComesThenTheFlashScreen()
        {
            StandIns.SetPhones();
            Ui.Run(() =>
            {
                Main main = Ui.ShowMain();
                xw_default view = Ui.WaitFor<xw_default>(main, v => v.strStatus == string.Empty);
                Ui.WaitFor<xw_pre_connect>(view);

                // Null keeps the sample phone's own build.prop, so the values checked below are
                // that sample's.
                StandIns.AddPhone(null);
                Ui.WaitFor<xw_flash_frame>(main);
                Assert.Equal("U8836D", SystemConnectedPhones.Current.PhoneModel);
                Assert.Equal("U8836D", SystemConnectedPhones.Current.PhoneDevice);
                Assert.Equal("2.0.1", SystemConnectedPhones.Current.GaltetiaVersion);
                Assert.Equal("0", SystemConnectedPhones.Current.GaltetiaVersionType);
                Assert.True(SystemConnectedPhones.Current.IsSupportedByGaltetia);
                Assert.EndsWith("/U8836D/recovery.zip", SystemConnectedPhones.Current.RecoveryUrl);
                Assert.False(SystemConnectedPhones.Current.IsExistPatch);
            });
        }

        [Fact]
        public void Main_ListsTwoPhonesAndFlashesTheOneChosen()
        {
            // Two phones: PHONE1 is the sample, and PHONE2 names only the device BLADE, which the
            // program reports as model V880.
            StandIns.SetPhones(null, "ro.product.device=BLADE\n");
            Ui.Run(() =>
            {
                Main main = Ui.ShowMain();
                Ui.WaitFor<xw_default>(main, v => v.strStatus == "DEVICElIST");
                ListBox list = Ui.WaitFor<ListBox>(main, l => l.Items.Count == 2);
                list.SelectedItem = "PHONE2";
                Ui.Click(list);

                Assert.Equal("PHONE2", Const.CurrentDeviceName);
                Ui.WaitFor<xw_flash_frame>(main);
                Assert.Equal("V880", SystemConnectedPhones.Current.PhoneModel);
                Assert.Equal("BLADE", SystemConnectedPhones.Current.PhoneDevice);
            });
            // Const is static, so the chosen serial is cleared for the tests that follow.
            Const.CurrentDeviceName = string.Empty;
        }

        [Fact]
        public void About_OpensFromMainAndClosesByItsCloseImage()
        {
            StandIns.SetPhones();
            Ui.Run(() =>
            {
                Main main = Ui.ShowMain();
                Ui.Click(Ui.Named(main, "xw_btn_about"));
                // Nothing is pumped between the click and this check, so Ui's dialog timer must
                // have found and closed the About box while the click was still running.
                Assert.True(Ui.AboutShown);
                Assert.Empty(System.Linq.Enumerable.OfType<About>(Application.OpenForms));
            });
        }
    }
}
