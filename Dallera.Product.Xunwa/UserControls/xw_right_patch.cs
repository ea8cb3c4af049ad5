/*
 * Shows the page for phones that need a patch package before the ROM can be flashed, and opens the
 * patch link when its button is clicked.
 */
using System;
using System.Windows.Forms;
using Dallera.Product.Xunwa.Common;
using Dallera.Product.Xunwa.Plugin.Core;

namespace Dallera.Product.Xunwa.UserControls
{
    /// <summary>
    /// 需先刷补丁包的手机
    /// </summary>
    public partial class xw_right_patch : UserControl
    {
        public xw_right_patch()
        {
            InitializeComponent();
            this.xw_btn_open.DoCustomVoid += new xw_btn_normal.DoWork(OpenPatchPage);
        }

        private void xw_right_patch_Load(object sender, EventArgs e)
        {
            CommFun.SetSoftFont(this.Controls);
        }

        private void OpenPatchPage()
        {
            // The link is a fixed value from Const, not tied to the connected phone.
            System.Diagnostics.Process.Start(Const.CheckPatchLink);
        }
    }
}
