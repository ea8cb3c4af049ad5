/*
 * Shows the page for phones whose first flash must follow an online tutorial, and opens the
 * connected phone's tutorial address when its button is clicked.
 */
using System;
using System.Windows.Forms;
using Dallera.Product.Xunwa.Common;
using Dallera.Product.Xunwa.Plugin.Core.PhoneInformation;

namespace Dallera.Product.Xunwa.UserControls
{
    /// <summary>
    /// 首次刷机需按在线教程操作的机型
    /// </summary>
    public partial class xw_right_online_flash : UserControl
    {
        public xw_right_online_flash()
        {
            InitializeComponent();
            // Wired after InitializeComponent because the button exists only once the designer
            // code has created it.
            this.xw_btn_open.DoCustomVoid += new xw_btn_normal.DoWork(OpenLesson);
        }

        private void xw_right_online_flash_Load(object sender, EventArgs e)
        {
            CommFun.SetSoftFont(this.Controls);
        }

        private void OpenLesson()
        {
            System.Diagnostics.Process.Start(SystemConnectedPhones.Current.LessonUrl);
        }
    }
}
