/*
 * Placeholder screen shown while a phone connects; on Load its labels switch to the application
 * font family at their designer sizes.
 */
using System;
using System.Windows.Forms;
using Dallera.Product.Xunwa.Common;

namespace Dallera.Product.Xunwa.CommUC
{
    /// <summary>
    /// 正在连接手机
    /// </summary>
    public partial class xw_connecting : UserControl
    {
        public xw_connecting()
        {
            InitializeComponent();
        }

        private void xw_connecting_Load(object sender, EventArgs e)
        {
            CommFun.SetSoftFont(this.Controls);
        }
    }
}
