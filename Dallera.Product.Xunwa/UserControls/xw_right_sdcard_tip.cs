/*
 * Shows a notice that flashing cannot go ahead because of the phone's storage card, with a back
 * button. The message is chosen from Cardstate when the control loads. The back button rebuilds an
 * earlier screen in the parent panel, picked by Const.Flash_PreStep. It then clears
 * Const.IsOperatorPhone.
 */
using System;
using System.Windows.Forms;
using Dallera.Product.Xunwa;
using Dallera.Product.Xunwa.Common;
using Dallera.Product.Xunwa.Plugin.Core;
using Dallera.Product.Xunwa.Plugin.Core.PhoneInformation;
using Dallera.Product.Xunwa.Properties;

namespace Dallera.Product.Xunwa.UserControls
{
    public partial class xw_right_sdcard_tip : UserControl
    {
        public xw_right_sdcard_tip()
        {
            InitializeComponent();
            this.xw_btn_sdcard_back.DoCustomVoid += new xw_btn_normal.DoWork(SDCardBack);
        }

        private CardState _cardstate = new CardState();

        /// <summary>
        /// The caller must set this before the control's Load event fires, because the message text
        /// is chosen only in that handler.
        /// </summary>
        public CardState Cardstate
        {
            get { return _cardstate; }
            set { _cardstate = value; }
        }

        private void xw_right_sdcard_tip_Load(object sender, EventArgs e)
        {
            // If Cardstate matches neither state, the label keeps its designer text.
            if (Cardstate == CardState.NoCardExisted)
            {
                lab_descript.Text = "您的手机存储卡没有插上，无法进行刷机";
            }
            else if (Cardstate == CardState.SpaceNotEnough)
            {
                lab_descript.Text = "您的存储卡容量不够，无法进行刷机";
            }
            CommFun.SetSoftFont(this.Controls);
        }

        private void SDCardBack()
        {
            Panel ParentPanel = this.Parent as Panel;
            // The value is written by the screen that opened this one. For example, the welcome
            // screen's Flash sets it to 3, so going back rebuilds the welcome screen. Any other
            // value leaves the panel as it is.
            switch (Const.Flash_PreStep)
            {
                case 1:
                    xw_right_default_flash dl_flash = new xw_right_default_flash();
                    ParentPanel.Controls.Clear();
                    ParentPanel.Controls.Add(dl_flash);
                    break;
                case 2:
                    xw_right_ver_choose right_ver = new xw_right_ver_choose();
                    ParentPanel.Controls.Clear();
                    ParentPanel.Controls.Add(right_ver);
                    break;
                case 3:
                    xw_right_welcome welcome = new xw_right_welcome();
                    ParentPanel.Controls.Clear();
                    ParentPanel.Controls.Add(welcome);
                    break;
                default:
                    break;
            }
            
            // This runs after every branch, including the default one where the screen is left
            // unchanged.
            Const.IsOperatorPhone = false;
        }
    }
}
