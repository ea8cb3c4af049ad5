/*
 * Lets the user pick one of several attached phones. On Load it fills the list with the serials
 * whose adb state is device. A click stores the chosen serial in Const.CurrentDeviceName and asks
 * the hosting Main form to detect again.
 */
using System;
using System.Windows.Forms;
using Dallera.Product.Xunwa.Common;
using Dallera.Product.Xunwa.Plugin.Core;
using Dallera.Product.Xunwa.Plugin.Core.CallADB;

namespace Dallera.Product.Xunwa.CommUC
{
    /// <summary>
    /// 多台手机时选择要连接的手机
    /// </summary>
    public partial class xw_device_list : UserControl
    {
        public xw_device_list()
        {
            InitializeComponent();
        }

        private void xw_device_list_Load(object sender, EventArgs e)
        {
            // adb lists a header line, then one "SERIAL<TAB>device" line per phone.
            string ret = ADBCommand.CallADB.Invoke("devices");
            // Splitting on both \r and \n yields empty pieces; they fail the length test below.
            foreach (string line in ret.Split(new char[] { '\r', '\n' }))
            {
                string[] item = line.Split('\t');
                if (item.Length == 2 && item[1].Trim() == "device")
                {
                    listbox_devices.Items.Add(item[0]);
                }
            }
            CommFun.SetSoftFont(this.Controls);
        }

        private void listbox_devices_Click(object sender, EventArgs e)
        {
            // Clicks on empty list space give no selection and are ignored; otherwise the control
            // must sit inside a Main form.
            if (listbox_devices.SelectedItem == null)
            {
                return;
            }
            // CmdInvoke adds "-s NAME" to every adb call from now on.
            Const.CurrentDeviceName = listbox_devices.SelectedItem.ToString();
            (this.FindForm() as Main).GetDeviceInfo(0);
        }
    }
}
