using System;
using System.Windows.Forms;
using Dallera.Product.Xunwa.Common;
using Dallera.Product.Xunwa.Plugin.Core;
using Dallera.Product.Xunwa.Plugin.Core.PhoneInformation;

namespace Dallera.Product.Xunwa.UserControls
{
    /// <summary>
    /// 手机首次刷机（还没有乐蛙版本）
    /// </summary>
    public partial class xw_right_default_flash : UserControl
    {
        private OSUpGradeInfo os_info;

        public xw_right_default_flash()
        {
            InitializeComponent();
            this.xw_btn_normal_flash.DoCustomVoid += new xw_btn_normal.DoWork(Flash);
        }

        private void xw_right_default_flash_Load(object sender, EventArgs e)
        {
            // As on the welcome page, type "0" asks for the development line and any other type
            // for the stable line. The phone has no version yet.
            os_info = new GetOSUpGradeInfo(SystemConnectedPhones.Current.PhoneDevice,
                SystemConnectedPhones.Current.GaltetiaVersion, SystemConnectedPhones.Current.GaltetiaVersionType == "0" ? "0" : "1").UpLevelInfo;
            label_current_version.Text = "最新版本 v" + os_info.NewVersion;
            CommFun.SetSoftFont(this.Controls);
        }

        private void Flash()
        {
            Panel ParentPanel = this.Parent as Panel;
            // The package name must stay paired with the info passed to the checking screen.
            Const.FlashRomPacketName = SystemConnectedPhones.Current.GaltetiaVersionType == "0" ? "dev_Full" : "stable_full";
            // Step 1 makes the flash page flash through MTK and brings cancel and the SD card
            // tip's back button to this page.
            Const.Flash_PreStep = 1;
            xw_right_flash_checking flash_checking = new xw_right_flash_checking(os_info);
            ParentPanel.Controls.Clear();
            ParentPanel.Controls.Add(flash_checking);
        }
    }
}
