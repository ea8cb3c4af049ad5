/*
 * Checks the phone-side readers against the folders StandIns lays out and its local update server.
 * ConnectedPhone.GetPhone fills static fields from build.prop, SDCard reads the card's state and
 * space, and GetOSUpGradeInfo asks the server about a model's packages. The results sit in
 * statics, so each test first calls SetPhones, which replaces the phone folders and clears those
 * fields.
 */
using System.IO;
using Dallera.Product.Xunwa.Plugin.Core;
using Dallera.Product.Xunwa.Plugin.Core.PhoneInformation;
using Xunit;

namespace Dallera.Product.Xunwa.Tests
{
    [Collection("StandIns")]
    public class PhoneTests
    {
        /// <summary>
        /// Each row gives the whole build.prop, the model expected and the two flags. The two H958
        /// rows show that the model line is read as well as the device: JY-G3 maps to JiaYu_G3,
        /// while Dream X is kept as written.
        /// </summary>
        [Theory]
        [InlineData("ro.product.device=blade\nro.product.model=ZTE-BLADE\n", "V880", false, false)]
        [InlineData("ro.product.device=G2\nro.build.display.id=JY_G2H_V1\n", "JiaYu_G2H", true, false)]
        [InlineData("ro.product.device=H958\nro.product.model=JY-G3\n", "JiaYu_G3", true, false)]
        [InlineData("ro.product.device=H958\nro.product.model=Dream X\n", "Dream X", true, false)]
        [InlineData("ro.product.device=X1\nro.lewa.device=N820\n", "X1", false, true)]
        public void GetPhone_MapsTheModelAndFindsMtkPhones(string buildProp, string model, bool mtk, bool lewa)
        {
            StandIns.SetPhones(buildProp);
            ConnectedPhone.GetPhone();
            Assert.Equal(model, ConnectedPhone.PhoneModel);
            Assert.Equal(mtk, ConnectedPhone.IsMTKPhone);
            // Only a phone that names its OS device is one of the OS's own.
            Assert.Equal(lewa, ConnectedPhone.isLewa);
        }

        [Fact]
        public void GetPhone_NoPhoneLeavesNoModel()
        {
            StandIns.SetPhones();
            ConnectedPhone.GetPhone();
            Assert.Equal("", ConnectedPhone.PhoneModel);
        }

        [Fact]
        public void SDCard_ReadsTheCardFromBusyboxDf()
        {
            // The cast makes null a single element, so one phone keeps the sample's build.prop; a
            // bare null would be taken as the params array itself.
            StandIns.SetPhones((string)null);
            SDCard card = new SDCard();
            Assert.Equal(CardState.CardExisted, card.GetSDState());
            // busybox was pushed to the phone first, since it had none.
            Assert.True(File.Exists(Path.Combine(StandIns.Phones, "PHONE1", "data", "local", "busybox")));
            Assert.True(card.TotalSpace >= card.FreeSpace && card.FreeSpace > 0);
            // The limit is inclusive: with a FreeSpace of 500, asking for 500 is available and
            // asking for 501 is not.
            Assert.Equal(CardState.IsAvailable, card.IsCardSpaceAvailable(card.FreeSpace));
            Assert.Equal(CardState.SpaceNotEnough, card.IsCardSpaceAvailable(card.FreeSpace + 1));

            Directory.Delete(Path.Combine(StandIns.Phones, "PHONE1", "mnt", "sdcard"), true);
            // A new SDCard is used so that nothing read while the card folder existed is carried
            // over.
            Assert.Equal(CardState.NoCardExisted, new SDCard().GetSDState());
            // The card asked again after its 3-second cache has no room left.
            System.Threading.Thread.Sleep(3000);
            Assert.Equal(CardState.SpaceNotEnough, card.IsCardSpaceAvailable(1));

            // A short file system name stands on the line of its figures.
            StandIns.SetPhones((string)null);
            // The mount table names /dev/fuse for the card, and the space figures must still be
            // found from it.
            Directory.CreateDirectory(Path.Combine(StandIns.Phones, "PHONE1", "proc"));
            File.WriteAllText(Path.Combine(StandIns.Phones, "PHONE1", "proc", "mounts"), "/dev/fuse /mnt/sdcard fuse rw 0 0\n");
            SDCard fuse = new SDCard();
            Assert.Equal(CardState.CardExisted, fuse.GetSDState());
            Assert.True(fuse.TotalSpace >= fuse.FreeSpace && fuse.FreeSpace > 0);
        }

        [Fact]
        public void GetLewaOSUpgradeInfo_ReadsTheServersAnswer()
        {
            string zip = Path.Combine(StandIns.Roms, "U8836D", "dev", "LewaOS_U8836D_2.1.0.zip");
            OSUpGradeInfo dev = new GetOSUpGradeInfo("U8836D", "", "0").UpLevelInfo;
            Assert.Equal("2.1.0", dev.NewVersion);
            // The size is given in megabytes to two places plus M, so a 3,145,728-byte zip gives
            // 3.00M.
            Assert.Equal((new FileInfo(zip).Length / 1024.0 / 1024).ToString("#0.00") + "M", dev.FullPackSize);
            Assert.Equal(CommonFun.getMD5Hash(zip), dev.FullHash);
            Assert.EndsWith("/U8836D/dev/LewaOS_U8836D_2.1.0.zip", dev.FullPackDownloadPath);
            // The model is matched regardless of case, and with version 2.0.1 and type 1 the
            // answer is 2.0.0 rather than the 2.1.0 above.
            Assert.Equal("2.0.0", new GetOSUpGradeInfo("u8836d", "2.0.1", "1").UpLevelInfo.NewVersion);

            // BLADE is asked for as V880.
            Directory.CreateDirectory(Path.Combine(StandIns.Roms, "V880", "dev"));
            // The version 3.0 appears only in the copied file's name. Overwrite is on because the
            // roms folder lasts for the whole test process.
            File.Copy(zip, Path.Combine(StandIns.Roms, "V880", "dev", "LewaOS_V880_3.0.zip"), true);
            Assert.Equal("3.0", new GetOSUpGradeInfo("BLADE", "", "0").UpLevelInfo.NewVersion);

            // An unknown model gets an empty answer, and no field is set.
            string unknown = "NOSUCH" + System.Guid.NewGuid().ToString("N");
            OSUpGradeInfo none = new GetOSUpGradeInfo(unknown, "", "0").UpLevelInfo;
            Assert.Null(none.NewVersion);
            Assert.Null(none.FullPackDownloadPath);
            // The failure is in the log.
            Assert.Contains("Get the upgrade info of " + unknown + " error:", File.ReadAllText(Const.XW_LogFileName));
        }
    }
}
