using System;
using System.Windows.Forms;
using Dallera.Product.Xunwa.Common;
using Dallera.Product.Xunwa.Plugin.Core;
using Dallera.Product.Xunwa.Plugin.Core.PhoneInformation;

namespace Dallera.Product.Xunwa.UserControls
{
    /// <summary>
    /// 刷机前检查存储卡
    /// </summary>
    public partial class xw_right_flash_checking : UserControl
    {
        OSUpGradeInfo up_level;
        private string str_rom_path = string.Empty;

        public xw_right_flash_checking()
        {
            InitializeComponent();
        }

        public xw_right_flash_checking(OSUpGradeInfo gradeInfo) : this()
        {
            up_level = gradeInfo;
        }

        public xw_right_flash_checking(OSUpGradeInfo gradeInfo, string strrompath) : this()
        {
            up_level = gradeInfo;
            str_rom_path = strrompath;
        }

        private void xw_right_flash_checking_Load(object sender, EventArgs e)
        {
            CommFun.SetSoftFont(this.Controls);
            Panel ParentPanel = this.Parent as Panel;
            UserControl next;
            // CheckSD asks the phone over adb and blocks until it answers.
            if (SystemConnectedPhones.Current.CheckSD(Const.FuncRomFlashWantSDSpace) == CardState.IsAvailable)
            {
                // Without a local path the flash page downloads the ROM of up_level.
                if (string.IsNullOrEmpty(str_rom_path))
                    next = new xw_mtk_flash_rom(up_level);
                else
                    next = new xw_mtk_flash_rom(up_level, str_rom_path);
            }
            else
            {
                xw_right_sdcard_tip sdcard_tip = new xw_right_sdcard_tip();
                // CheckSD only tells available or not; GetSDState tells whether a card was found.
                sdcard_tip.Cardstate = SystemConnectedPhones.Current.SDCardInfo.GetSDState() == CardState.NoCardExisted ? CardState.NoCardExisted : CardState.SpaceNotEnough;
                next = sdcard_tip;
            }
            ParentPanel.Controls.Clear();
            ParentPanel.Controls.Add(next);
        }
    }
}
