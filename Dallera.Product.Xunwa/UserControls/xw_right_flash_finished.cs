/*
 * Shows the page that tells the user the flash succeeded; its only logic applies the program's
 * font to the designer's label when the page loads.
 */
using System;
using System.Windows.Forms;
using Dallera.Product.Xunwa.Common;

namespace Dallera.Product.Xunwa.UserControls
{
    /// <summary>
    /// 刷机成功
    /// </summary>
    public partial class xw_right_flash_finished : UserControl
    {
        public xw_right_flash_finished()
        {
            InitializeComponent();
        }

        private void xw_right_flash_finished_Load(object sender, EventArgs e)
        {
            CommFun.SetSoftFont(this.Controls);
        }
    }
}
