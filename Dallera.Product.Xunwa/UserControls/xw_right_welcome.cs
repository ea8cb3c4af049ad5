/*
 * Acts as the landing screen for a connected phone. It compares the phone's installed version with
 * the upgrade info for the phone's version type. If the phone is already on the newest version, it
 * hides the upgrade button and shows sharing buttons. Otherwise it shows the newest version
 * number. Pressing upgrade records the package name and a back-step value in Const, then swaps
 * this control for a checking screen. The three share buttons open web pages carrying a message
 * that is built during Load.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Dallera.Product.Xunwa;
using Dallera.Product.Xunwa.Common;
using Dallera.Product.Xunwa.Plugin.Core;
using Dallera.Product.Xunwa.Plugin.Core.PhoneInformation;
using Dallera.Product.Xunwa.Properties;

namespace Dallera.Product.Xunwa.UserControls
{
    public partial class xw_right_welcome : UserControl
    {
        /// <summary>
        /// Field initializers run before the constructor body, so both lookups query
        /// SystemConnectedPhones.Current as soon as the control is created. Both are fetched even
        /// though only one is used. "0" pairs with GaltetiaVersionType "0" in SetUI and Flash.
        /// </summary>
        OSUpGradeInfo dev_os_info = new GetOSUpGradeInfo(SystemConnectedPhones.Current.PhoneDevice, SystemConnectedPhones.Current.GaltetiaVersion, "0").UpLevelInfo;
        OSUpGradeInfo stable_os_info = new GetOSUpGradeInfo(SystemConnectedPhones.Current.PhoneDevice, SystemConnectedPhones.Current.GaltetiaVersion, "1").UpLevelInfo;
        public xw_right_welcome()
        {
            InitializeComponent();
            this.xw_btn_normal_flash.DoCustomVoid += new xw_btn_normal.DoWork(Flash);
            this.xw_btn_sina.DoCustomVoid += new xw_btn_normal.DoWork(OpenSina);
            this.xw_btn_tencent.DoCustomVoid += new xw_btn_normal.DoWork(OpenTencent);
            this.xw_btn_renren.DoCustomVoid += new xw_btn_normal.DoWork(OpenRenren);
        }

        private void xw_right_welcome_Load(object sender, EventArgs e)
        {
            // Builds the share message once per Load, which WinForms fires once before the control
            // is first shown. The three share handlers read this message.
            sb.Append("经常听到身边的朋友提到@valriza，今天把手机刷成了最新的乐蛙系统，手机顿时精彩了太多！不用看教程，不用繁琐的手动操作，用乐蛙一键刷机工具一步搞定，你要是也用安卓的千元机\r\n            不妨来试试吧！");

            SetUI();
            CommFun.SetSoftFont(this.Controls);
        }

        private void SetUI()
        {
            // Only the exact string "0" selects the dev info. Any other value, including null,
            // falls through to the stable info.
            if (SystemConnectedPhones.Current.GaltetiaVersionType=="0")
            {
                SetTextUI(dev_os_info);
            }
            else
            {
                SetTextUI(stable_os_info);
            }
        }

        private void SetTextUI(OSUpGradeInfo gradeinfo)
        {
            // This is plain string equality. For example, "1.2" and "1.2.0" differ, so that phone
            // would be treated as not up to date.
            if (SystemConnectedPhones.Current.GaltetiaVersion == gradeinfo.NewVersion)
            {
                label_title.Text = "您的手机已经是最新的乐蛙版本";
                label_current_version.Text = ("当前版本 v" + SystemConnectedPhones.Current.GaltetiaVersion);
                label_current_version.Visible = true;
                this.xw_btn_normal_flash.Enabled = false;
                this.xw_btn_normal_flash.Visible = false;
                this.panel_share.Visible = true;
            }
            else
            {
                // The title keeps its designer text, and the upgrade button keeps its designer
                // visibility.
                label_current_version.Text = ("最新版本 v" + gradeinfo.NewVersion);
                label_current_version.Visible = true;
                this.panel_share.Visible = false;

            }
        }

        private void Flash()
        {
            Panel ParentPanel = this.Parent as Panel;
            xw_right_flash_checking flash_checking = new xw_right_flash_checking();

            // This uses the same test as SetUI, so the checking screen receives the same info the
            // user was shown. The package name is stored in Const alongside it.
            if (SystemConnectedPhones.Current.GaltetiaVersionType == "0")
            {
                flash_checking = new xw_right_flash_checking(dev_os_info);
                Const.FlashRomPacketName = "dev_Full";
            }
            else
            {
                flash_checking = new xw_right_flash_checking(stable_os_info);
                Const.FlashRomPacketName = "stable_full";
            }

            // The value 3 tells the storage-card notice's back button to rebuild this welcome
            // screen.
            Const.Flash_PreStep = 3;

            ParentPanel.Controls.Clear();
            ParentPanel.Controls.Add(flash_checking);
            // Pumps queued window messages so the newly added checking screen can load and paint
            // before this method returns.
            Application.DoEvents();
            // Released once this click has been handled.
            ParentPanel.BeginInvoke(new MethodInvoker(this.Dispose));
            return;
        }
        private void OpenSina()
        {
            // Uri.EscapeDataString percent-encodes the message, so its spaces, line break and
            // Chinese text survive as a single query value. The full address is then opened
            // through the shell.
            System.Diagnostics.Process.Start("http://service.weibo.com/share/share.php?url=http%3A%2F%2Fwww.romtool.example/xunwa.html&pic=&title=" + Uri.EscapeDataString(sb.ToString()) + "&appkey=&ralateUid=");
            return;
        }

        private void OpenTencent()
        {
            System.Diagnostics.Process.Start("http://share.v.t.qq.com/index.php?c=share&a=index&url=http%3A%2F%2Fbbs.romtool.example&appkey=&title=" + Uri.EscapeDataString(sb.ToString()) );
            return;
        }

        private void OpenRenren()
        {
            System.Diagnostics.Process.Start("http://share.renren.com/share/buttonshare?link=http://bbs.romtool.example&title=" + Uri.EscapeDataString(sb.ToString()) );
            return;
        }

        /// <summary>
        /// Stays empty until Load appends the message. A share click before Load would send an
        /// empty title.
        /// </summary>
        StringBuilder sb = new StringBuilder();

    }
}
