/*
 * Builds the version-choice step of the flashing flow: the user picks the latest developer build,
 * the latest stable build or a local ROM file, and can opt into wiping data. On Load it fetches
 * upgrade info for both build types and fills the labels from it and from the connected phone. The
 * choice is kept in shared static fields on Const (FlashRomPacketName, FlashIsDelData), not in
 * this control. SetNextUI reads those fields and replaces the parent panel's content with an
 * xw_right_flash_checking control.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using Dallera.Product.Xunwa.Common;
using Dallera.Product.Xunwa.Plugin.Core;
using Dallera.Product.Xunwa.Plugin.Core.PhoneInformation;
namespace Dallera.Product.Xunwa.UserControls
{
    public partial class xw_right_ver_choose : UserControl
    {
        /// <summary>
        /// Set by UpdateSelectItem and SelectLocalRom; SetNextUI refuses to continue while it is
        /// false.
        /// </summary>
        private bool IsSelectedItem = false;
        /// <summary>
        /// Filled in Load; SetVersionChooseUI dereferences both infos, so it must run after them.
        /// </summary>
        private OSUpGradeInfo dev_os_info;
        private OSUpGradeInfo stable_os_info;

        public xw_right_ver_choose()
        {
            InitializeComponent();
            // The custom buttons raise DoCustomVoid rather than Click. The control starts hidden
            // until the timer shows it.
            this.xw_btn_flash.DoCustomVoid += SetNextUI;
            this.xw_btn_normal_scan.DoCustomVoid += SelectLocalRom;
            this.Visible = false;
        }

        private ResourceManager rmManager = Properties.Resources.ResourceManager;
        /// <summary>
        /// Each access fetches the image again from the resource manager.
        /// </summary>
        private Image ImgSelected { get { return (Image)rmManager.GetObject("ic_radiobox_selected"); } }
        private Image ImgUnSelected { get { return (Image)rmManager.GetObject("ic_radiobox_unselected"); } }

        private Image ChkImgSelected { get { return (Image)rmManager.GetObject("ic_checkbox_selected"); } }
        private Image ChkImgUnSelected { get { return (Image)rmManager.GetObject("ic_checkbox_unselected"); } }

        private void SetNextUI()
        {
            if (!IsSelectedItem)
            {
                MessageBox.Show("您还没有选择要刷的ROM版本","提示",MessageBoxButtons.OK);
                return;
            }

            // The custom choice also needs a path in the text box.
            if (Const.FlashRomPacketName == "custom" && string.IsNullOrEmpty(txtLocalrom.Text.Trim()))
            {
                MessageBox.Show("您还没有选择要刷的ROM文件", "提示", MessageBoxButtons.OK);
                return;
            }

            // Assumes the control is hosted directly in a Panel; pn is used to swap in the next
            // step.
            Panel pn = this.Parent as Panel;

            //Check SpinClean data box
            if (CheckDifOS() && !Const.FlashIsDelData && Const.FlashRomPacketName != "custom")
            {
                // Reached when the chosen build type differs from the phone's current one. OK
                // turns on the wipe flag and ticks the box before moving on; Cancel stays on this
                // step.
                if (MessageBox.Show("请注意，【开发版】与【稳定版】之间互刷需要双清数据，否则会引起系统不稳定点击确认双清刷机，点取消就撤销刷机", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    Const.FlashIsDelData = true;
                    this.checkbox_del_data.Image = ChkImgSelected;
                    Application.DoEvents();
                }
                else
                {
                    return;
                }
            }
            xw_right_flash_checking flash = new xw_right_flash_checking();
            if (Const.FlashRomPacketName == "dev_Full")
            {
                flash = new xw_right_flash_checking(dev_os_info);
            }
            else if (Const.FlashRomPacketName == "stable_full")
            {
                flash = new xw_right_flash_checking(stable_os_info);
            }
            else if (Const.FlashRomPacketName == "custom")
            {
                flash = new xw_right_flash_checking(null,this.txtLocalrom.Text);
            }
            // Marks the step for other code that reads Const.
            Const.Flash_PreStep = 2;
            // Clearing the parent removes this control from view, so it is replaced rather than
            // stacked.
            pn.Controls.Clear();
            pn.Controls.Add(flash);

            Application.DoEvents();
        }

        private bool CheckDifOS()
        {
            string phoneVersionType = SystemConnectedPhones.Current.GaltetiaVersionType;
            // For example, a phone reporting "0" (developer) with "stable_full" selected returns
            // true, as does "1" with "dev_Full"; same-type choices and "custom" return false.
            return ((phoneVersionType == "0" && Const.FlashRomPacketName == "stable_full") || (phoneVersionType == "1" && Const.FlashRomPacketName == "dev_Full"));
        }

        /// <summary>
        /// All three radio PictureBoxes share this handler; the sender's Name selects the item.
        /// </summary>
        private void Radio_Clicked(object sender, EventArgs e)
        {
            PictureBox pic = sender as PictureBox;
            if (pic == null) return;
            UpdateSelectItem(pic.Name);
        }

        private void xw_right_ver_choose_Load(object sender, EventArgs e)
        {
            // "0" requests developer build info and "1" stable build info, the same codes used for
            // GaltetiaVersionType.
            dev_os_info = new GetOSUpGradeInfo(SystemConnectedPhones.Current.PhoneDevice,
                SystemConnectedPhones.Current.GaltetiaVersion, "0").UpLevelInfo;
            stable_os_info = new GetOSUpGradeInfo(SystemConnectedPhones.Current.PhoneDevice,
                SystemConnectedPhones.Current.GaltetiaVersion, "1").UpLevelInfo;
            // Font setup runs after the labels' text is set.
            SetVersionChooseUI();
            CommFun.SetSoftFont(this.Controls);
        }

        private void SetVersionChooseUI()
        {
            // Labels keep their designer text when the pack size is empty. For example, NewVersion
            // "7.1" and FullPackSize "80M" give "v7.1  (80M)".
            if (!string.IsNullOrEmpty(dev_os_info.FullPackSize))
                lab_dev_full_size.Text = "v" + dev_os_info.NewVersion + "  (" + dev_os_info.FullPackSize + ")";

            if (!string.IsNullOrEmpty(stable_os_info.FullPackSize))
                lab_stable_full_size.Text = "v" + stable_os_info.NewVersion + "  (" + stable_os_info.FullPackSize + ")";

            string version = string.Empty;
            if (SystemConnectedPhones.Current.GaltetiaVersion != null)
                version = SystemConnectedPhones.Current.GaltetiaVersion;
            label_current_ver.Text = "您当前的版本是" + (SystemConnectedPhones.Current.GaltetiaVersionType == "0" ? "开发版" : "稳定版") + version;

            if (Const.FlashIsDelData)
            {
                this.checkbox_del_data.Image = ChkImgSelected;
            }
            // On MTK phones the stable option is hidden and the local ROM row moves into its
            // place.
            if (SystemConnectedPhones.Current.IsMTKPhone)
            {
                this.panel_latest_stable.Visible = false;
                this.panel_local_rom.Location = panel_latest_stable.Location;
            }
            // Preselects the build type matching the phone's current type, so IsSelectedItem
            // becomes true on load.
            if (SystemConnectedPhones.Current.GaltetiaVersionType == "0")
            {
                UpdateSelectItem(this.radio_dev_Full.Name);
            }
            else
            {
                UpdateSelectItem(this.radio_stable_full.Name);
            }
        }

        private void checkbox_del_data_Click(object sender, EventArgs e)
        {
            if (!Const.FlashIsDelData)
            {
                this.checkbox_del_data.Image = ChkImgSelected;
                Const.FlashIsDelData = true;
                // The flag is set before asking; choosing anything other than OK resets it and
                // shows the unticked image.
                if (MessageBox.Show("双清虽然会让系统更稳定,但会丢失您所有数据,是否继续?",
                    "确认双清刷机", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    this.checkbox_del_data.Image = ChkImgSelected;
                    Const.FlashIsDelData = false;
                    this.checkbox_del_data.Image = ChkImgUnSelected;
                }
            }
            else
            {
                Const.FlashIsDelData = false;
                this.checkbox_del_data.Image = ChkImgUnSelected;
            }
        }

        /// <summary>
        /// Scans only PictureBoxes directly inside top-level panels whose names contain "radio_",
        /// so the wipe checkbox, which sits on the control itself, is untouched.
        /// </summary>
        private void UpdateSelectItem(string ItemName)
        {
            foreach (Control item in this.Controls)
            {
                if (item is Panel)
                {
                    Panel pl = item as Panel;
                    foreach (Control cItem in pl.Controls)
                    {
                        if (cItem is PictureBox)
                        {
                            PictureBox pb = cItem as PictureBox;
                            if (pb.Name.IndexOf("radio_") >= 0)
                            {
                                if (pb.Name == ItemName)
                                {
                                    // The packet name is the control name minus "radio_":
                                    // radio_dev_Full gives "dev_Full", matching the strings
                                    // SetNextUI and CheckDifOS compare against.
                                    Const.FlashRomPacketName = pb.Name.Replace("radio_", "");
                                    pb.Image = ImgSelected;
                                }
                                else if (pb.Enabled)
                                    pb.Image = ImgUnSelected;
                            } 
                        }
                    }
                }
            }
            IsSelectedItem = true;
        }

        private void SelectLocalRom()
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // Zip files are the default filter; "All files" lets any file be chosen.
            openFileDialog1.Filter = "Zip Files (*.zip)|*.zip|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txtLocalrom.Text = openFileDialog1.FileName;
                // Choosing a file also switches the selection to the custom option.
                Const.FlashRomPacketName = radio_custom.Name.Replace("radio_", "");
                radio_custom.Image = ImgSelected;
                UpdateSelectItem(radio_custom.Name);
                IsSelectedItem = true;
            }
            openFileDialog1.Dispose();
        }

        /// <summary>
        /// Runs once: the first tick, about 500 ms after the timer starts, shows the control and
        /// stops the timer.
        /// </summary>
        private void timer_control_show_Tick(object sender, EventArgs e)
        {
            this.Visible = true;
            timer_control_show.Enabled = false;
        }


    }
}
