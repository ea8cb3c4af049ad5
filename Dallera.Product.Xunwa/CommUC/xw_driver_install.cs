/*
 * Placeholder screen shown while a driver installs; on Load its labels switch to the application
 * font family at their designer sizes.
 */
using System;
using System.Windows.Forms;
using Dallera.Product.Xunwa.Common;

namespace Dallera.Product.Xunwa.CommUC
{
    /// <summary>
    /// 正在安装手机驱动
    /// </summary>
    public partial class xw_driver_install : UserControl
    {
        public xw_driver_install()
        {
            InitializeComponent();
        }

        private void xw_driver_install_Load(object sender, EventArgs e)
        {
            CommFun.SetSoftFont(this.Controls);
        }
    }
}
