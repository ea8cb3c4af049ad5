/*
 * Shows the page that says the connected phone model is not supported; its only logic applies the
 * program's font to its label on Load.
 */
using System;
using System.Windows.Forms;
using Dallera.Product.Xunwa.Common;

namespace Dallera.Product.Xunwa.UserControls
{
    /// <summary>
    /// 不支持的手机型号
    /// </summary>
    public partial class xw_right_unsupport_tip : UserControl
    {
        public xw_right_unsupport_tip()
        {
            InitializeComponent();
        }

        private void xw_right_unsupport_tip_Load(object sender, EventArgs e)
        {
            CommFun.SetSoftFont(this.Controls);
        }
    }
}
