using System;
using System.Windows.Forms;
using Dallera.Product.Xunwa.Common;

namespace Dallera.Product.Xunwa.UserControls
{
    /// <summary>
    /// 电脑没有连接网络
    /// </summary>
    public partial class xw_right_internet_unconnected : UserControl
    {
        public xw_right_internet_unconnected()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the designer text; it may be set before the page is added.
        /// </summary>
        public string showtext
        {
            get { return lab_descript.Text; }
            set { lab_descript.Text = value; }
        }

        private void xw_right_internet_unconnected_Load(object sender, EventArgs e)
        {
            CommFun.SetSoftFont(this.Controls);
        }
    }
}
