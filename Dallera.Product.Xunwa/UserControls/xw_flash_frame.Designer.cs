using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dallera.Product.Xunwa.Plugin.Core;
using Dallera.Product.Xunwa.Properties;
using Dallera.Product.Xunwa.Plugin.Core.PhoneInformation;

namespace Dallera.Product.Xunwa.UserControls
{
    public class xw_flash_frame : UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_left_menu = new System.Windows.Forms.Panel();
            this.xw_btn_patch = new Dallera.Product.Xunwa.UserControls.xw_btn_normal();
            this.label_right_border = new System.Windows.Forms.Label();
            this.xw_btn_custom = new Dallera.Product.Xunwa.UserControls.xw_btn_normal();
            this.xw_btn_flash = new Dallera.Product.Xunwa.UserControls.xw_btn_normal();
            this.panel_right = new System.Windows.Forms.Panel();
            this.timer_show_control = new System.Windows.Forms.Timer(this.components);
            this.panel_left_menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_left_menu
            // 
            this.panel_left_menu.Controls.Add(this.xw_btn_patch);
            this.panel_left_menu.Controls.Add(this.label_right_border);
            this.panel_left_menu.Controls.Add(this.xw_btn_custom);
            this.panel_left_menu.Controls.Add(this.xw_btn_flash);
            this.panel_left_menu.Location = new System.Drawing.Point(0, 0);
            this.panel_left_menu.Margin = new System.Windows.Forms.Padding(0);
            this.panel_left_menu.Name = "panel_left_menu";
            this.panel_left_menu.Size = new System.Drawing.Size(119, 433);
            this.panel_left_menu.TabIndex = 0;
            // 
            // xw_btn_patch
            // 
            this.xw_btn_patch.BackColor = System.Drawing.Color.Transparent;
            this.xw_btn_patch.BackgroundImage = global::Dallera.Product.Xunwa.Properties.Resources.menu_patch_normal;
            this.xw_btn_patch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xw_btn_patch.ButtonText = "";
            this.xw_btn_patch.Cursor = Cursors.Hand;
            this.xw_btn_patch.CustomFont = new System.Drawing.Font("微软雅黑", 10F);
            this.xw_btn_patch.CustomFontColor = System.Drawing.Color.Empty;
            this.xw_btn_patch.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xw_btn_patch.Location = new System.Drawing.Point(0, 98);
            this.xw_btn_patch.Margin = new System.Windows.Forms.Padding(0);
            this.xw_btn_patch.MouseDownImage = null;
            this.xw_btn_patch.MouseEnterImage = null;
            this.xw_btn_patch.MouseleaveImage = null;
            this.xw_btn_patch.MouseUpImage = null;
            this.xw_btn_patch.Name = "xw_btn_patch";
            this.xw_btn_patch.Size = new System.Drawing.Size(119, 49);
            this.xw_btn_patch.TabIndex = 3;
            this.xw_btn_patch.Visible = false;
            // 
            // label_right_border
            // 
            this.label_right_border.BackColor = System.Drawing.Color.Gainsboro;
            this.label_right_border.Location = new System.Drawing.Point(118, 0);
            this.label_right_border.Name = "label_right_border";
            this.label_right_border.Size = new System.Drawing.Size(2, 485);
            this.label_right_border.TabIndex = 2;
            this.label_right_border.Text = "label1";
            // 
            // xw_btn_custom
            // 
            this.xw_btn_custom.BackColor = System.Drawing.Color.Transparent;
            this.xw_btn_custom.BackgroundImage = global::Dallera.Product.Xunwa.Properties.Resources.menu_custom_normal;
            this.xw_btn_custom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xw_btn_custom.ButtonText = "";
            this.xw_btn_custom.Cursor = Cursors.Hand;
            this.xw_btn_custom.CustomFont = new System.Drawing.Font("微软雅黑", 10F);
            this.xw_btn_custom.CustomFontColor = System.Drawing.Color.Empty;
            this.xw_btn_custom.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xw_btn_custom.Location = new System.Drawing.Point(0, 49);
            this.xw_btn_custom.Margin = new System.Windows.Forms.Padding(0);
            this.xw_btn_custom.MouseDownImage = null;
            this.xw_btn_custom.MouseEnterImage = null;
            this.xw_btn_custom.MouseleaveImage = null;
            this.xw_btn_custom.MouseUpImage = null;
            this.xw_btn_custom.Name = "xw_btn_custom";
            this.xw_btn_custom.Size = new System.Drawing.Size(119, 49);
            this.xw_btn_custom.TabIndex = 1;
            // 
            // xw_btn_flash
            // 
            this.xw_btn_flash.BackColor = System.Drawing.Color.Transparent;
            this.xw_btn_flash.BackgroundImage = global::Dallera.Product.Xunwa.Properties.Resources.menu_yijianshuaji_normal;
            this.xw_btn_flash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xw_btn_flash.ButtonText = "";
            this.xw_btn_flash.Cursor = Cursors.Hand;
            this.xw_btn_flash.CustomFont = new System.Drawing.Font("微软雅黑", 10F);
            this.xw_btn_flash.CustomFontColor = System.Drawing.Color.Empty;
            this.xw_btn_flash.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xw_btn_flash.ForeColor = System.Drawing.Color.Black;
            this.xw_btn_flash.Location = new System.Drawing.Point(0, 0);
            this.xw_btn_flash.Margin = new System.Windows.Forms.Padding(0);
            this.xw_btn_flash.MouseDownImage = null;
            this.xw_btn_flash.MouseEnterImage = null;
            this.xw_btn_flash.MouseleaveImage = null;
            this.xw_btn_flash.MouseUpImage = null;
            this.xw_btn_flash.Name = "xw_btn_flash";
            this.xw_btn_flash.Size = new System.Drawing.Size(119, 49);
            this.xw_btn_flash.TabIndex = 0;
            // 
            // panel_right
            // 
            this.panel_right.Location = new System.Drawing.Point(119, 0);
            this.panel_right.Margin = new System.Windows.Forms.Padding(0);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new System.Drawing.Size(681, 433);
            this.panel_right.TabIndex = 1;
            // 
            // timer_show_control
            // 
            this.timer_show_control.Enabled = true;
            this.timer_show_control.Interval = 400;
            this.timer_show_control.Tick += new System.EventHandler(this.timer_show_control_Tick);
            // 
            // xw_flash_frame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel_right);
            this.Controls.Add(this.panel_left_menu);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "xw_flash_frame";
            this.Size = new System.Drawing.Size(800, 433);
            this.Load += new System.EventHandler(this.xw_flash_frame_Load);
            this.panel_left_menu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private xw_btn_normal xw_btn_custom;
        private Panel panel_left_menu;
        private Panel panel_right;
        private Label label_right_border;
        private xw_btn_normal xw_btn_patch;
        private System.Resources.ResourceManager rmManager = Dallera.Product.Xunwa.Properties.Resources.ResourceManager;
        private xw_btn_normal xw_btn_flash;
        public String str_current_btn_down = String.Empty;

        public xw_flash_frame()
        {
            InitializeComponent();
            this.xw_btn_custom.DoCustomVoid += new xw_btn_normal.DoWork(this.FlashCustom);
            this.xw_btn_flash.DoCustomVoid += new xw_btn_normal.DoWork(this.FlashOneClick);
            this.xw_btn_patch.DoCustomVoid += new xw_btn_normal.DoWork(this.CheckPatch);

            this.xw_btn_flash.mouseEnterEvent += MouseEnterEvent;
            this.xw_btn_patch.mouseEnterEvent += MouseEnterEvent;
            this.xw_btn_custom.mouseEnterEvent += MouseEnterEvent;

            this.xw_btn_flash.mouseLeaveEvent += MouseLeaveEvent;
            this.xw_btn_patch.mouseLeaveEvent += MouseLeaveEvent;
            this.xw_btn_custom.mouseLeaveEvent += MouseLeaveEvent;


            this.xw_btn_flash.mouseEvent += CustomMouseUp;
            this.xw_btn_patch.mouseEvent += CustomMouseUp;
            this.xw_btn_custom.mouseEvent += CustomMouseUp;

            this.Visible = false;
        }
        private Image flash_select
        {
            get
            {
                return (Image)rmManager.GetObject("menu_yijianshuaji_selected");
            }
        }

        private Image flash_normal
        {
            get
            {
                return (Image)rmManager.GetObject("menu_yijianshuaji_normal");
            }
        }

        private Image flash_disable
        {
            get
            {
                return (Image)rmManager.GetObject("menu_yijianshuaji_disabled");
            }
        }

        private Image custom_select
        {
            get
            {
                return (Image)rmManager.GetObject("menu_custom_selected");
            }
        }


        private Image custom_normal
        {
            get
            {
                return (Image)rmManager.GetObject("menu_custom_normal");
            }
        }

        private Image custom_disable
        {
            get
            {
                return (Image)rmManager.GetObject("menu_custom_disabled");
            }
        }

        private Image patch_select
        {
            get
            {
                return (Image)rmManager.GetObject("menu_patch_selected");
            }
        }

        private Image patch_normal
        {
            get
            {
                return (Image)rmManager.GetObject("menu_patch_normal");
            }
        }

        private Image patch_disable
        {
            get
            {
                return (Image)rmManager.GetObject("menu_patch_disabled");
            }
        }


        private Image flash_hover
        {
            get
            {
                return (Image)rmManager.GetObject("menu_yijianshuaji_hovered");
            }
        }

        private Image patch_hover
        {
            get
            {
                return (Image)rmManager.GetObject("menu_patch_hovered");
            }
        }

        private Image custom_hover
        {
            get
            {
                return (Image)rmManager.GetObject("menu_custom_hovered");
            }
        }


        private void MouseEnterEvent(object sender, EventArgs e)
        {
            xw_btn_normal xwbtn = (xw_btn_normal)((Label)sender).Parent;
            xw_btn_normal xwbtntmp;
            foreach (Control c in panel_left_menu.Controls)
            {
                if (c is xw_btn_normal)
                {
                    xwbtntmp = (xw_btn_normal)c;
                    if (xwbtntmp.Name == str_current_btn_down)
                    {
                        if (xwbtntmp.Name.Contains("flash"))
                        {
                            xwbtntmp.BackgroundImage = flash_select;
                        }
                        else if (xwbtntmp.Name.Contains("custom"))
                        {
                            xwbtntmp.BackgroundImage = custom_select;
                        }
                        else if (xwbtntmp.Name.Contains("patch"))
                        {
                            xwbtntmp.BackgroundImage = patch_select;
                        }
                        continue;
                    }
                    if (xwbtntmp != xwbtn)
                    {
                        continue;
                    }

                    if (xwbtntmp.Name.Contains("flash"))
                    {
                        xwbtntmp.BackgroundImage = flash_hover;
                    }
                    else if (xwbtntmp.Name.Contains("custom"))
                    {
                        xwbtntmp.BackgroundImage = custom_hover;
                    }
                    else if (xwbtntmp.Name.Contains("patch"))
                    {
                        xwbtntmp.BackgroundImage = patch_hover;
                    }
                }

            }
        }


        private void ChangeButtonStatus(xw_btn_normal xwbtn)
        {
            // 禁用的按钮保持禁用图片
            if (!xwbtn.Enabled)
            {
                return;
            }
            if (xwbtn.Name == str_current_btn_down)
            {
                if (xwbtn.Name.Contains("flash"))
                {
                    xwbtn.BackgroundImage = flash_select;
                    return;
                }

                else if (xwbtn.Name.Contains("custom"))
                {
                    xwbtn.BackgroundImage = custom_select;
                    return;
                }
                else if (xwbtn.Name.Contains("patch"))
                {
                    xwbtn.BackgroundImage = patch_select;
                    return;
                }
            }
            else
            {
                if (xwbtn.Name.Contains("flash"))
                {
                    xwbtn.BackgroundImage = flash_normal;
                    return;
                }
                else if (xwbtn.Name.Contains("custom"))
                {
                    xwbtn.BackgroundImage = custom_normal;
                    return;
                }
                else if (xwbtn.Name.Contains("patch"))
                {
                    xwbtn.BackgroundImage = patch_normal;
                    return;
                }
            }
        }
        private void MouseLeaveEvent(object sender, EventArgs e)
        {
            xw_btn_normal xwbtn = (xw_btn_normal)((Label)sender).Parent;
            xw_btn_normal xwbtntmp;
            foreach (Control c in panel_left_menu.Controls)
            {
                if (c is xw_btn_normal)
                {
                    xwbtntmp = (xw_btn_normal)c;
                    ChangeButtonStatus(xwbtntmp);
                }

            }
        }
        private void CustomMouseUp(object sender, MouseEventArgs e)
        {
            xw_btn_normal xwbtntmp;
            foreach (Control c in panel_left_menu.Controls)
            {
                if (c is xw_btn_normal)
                {
                    xwbtntmp = (xw_btn_normal)c;
                    ChangeButtonStatus(xwbtntmp);
                }
            }
        }
        private void FlashOneClick()
        {
            if (str_current_btn_down == this.xw_btn_flash.Name)
            {
                return;
            }
            str_current_btn_down = this.xw_btn_flash.Name;
            LoadUI();
            this.xw_btn_flash.BackgroundImage = this.flash_select;
            this.xw_btn_flash.CustomFontColor = Color.White;
        }

        private void FlashCustom()
        {
            if (str_current_btn_down == this.xw_btn_custom.Name)
            {
                return;
            }
            this.xw_btn_custom.BackgroundImage = this.custom_select;
            str_current_btn_down = this.xw_btn_custom.Name;
            if (!CheckInternet())
            {
                return;
            }
            xw_right_ver_choose xw_ver_choose = new xw_right_ver_choose();
            this.panel_right.Controls.Clear();
            this.panel_right.Controls.Add(xw_ver_choose);
        }

        private void CheckPatch()
        {
            if (str_current_btn_down == this.xw_btn_patch.Name)
            {
                return;
            }
            xw_right_patch xw_right = new xw_right_patch();
            this.panel_right.Controls.Clear();
            this.panel_right.Controls.Add(xw_right);
            this.xw_btn_patch.BackgroundImage = this.patch_select;
            str_current_btn_down = this.xw_btn_patch.Name;
        }

        private void xw_flash_frame_Load(object sender, EventArgs e)
        {
            FlashOneClick();

        }

        private void LoadUI()
        {
            if (!CheckInternet())
            {
                return;
            }
            if (!SystemConnectedPhones.Current.IsSupportedByGaltetia)
            {
                xw_right_unsupport_tip xw_unsupport_tip = new xw_right_unsupport_tip();
                this.panel_right.Controls.Clear();
                this.panel_right.Controls.Add(xw_unsupport_tip);
                this.xw_btn_custom.Enabled = false;
                this.xw_btn_patch.Enabled = false;
                return;
            }


            String strDevice = SystemConnectedPhones.Current.PhoneDevice.Trim();
            if (String.IsNullOrEmpty(SystemConnectedPhones.Current.GaltetiaVersion))
            {
                xw_btn_custom.BackgroundImage = custom_disable;
                xw_btn_patch.BackgroundImage = patch_disable;
                xw_btn_custom.Enabled = false;
                xw_btn_patch.Enabled = false;
                if (Const.FirstFlashOnlinePhoneList != null)
                {
                    if (Const.FirstFlashOnlinePhoneList.ToUpper().Contains(strDevice.ToUpper()))
                    {
                        xw_right_online_flash xw_boot = new xw_right_online_flash();
                        this.panel_right.Controls.Clear();
                        this.panel_right.Controls.Add(xw_boot);
                    }
                    else
                    {
                        xw_right_default_flash xw_default_boot = new xw_right_default_flash();
                        this.panel_right.Controls.Clear();
                        this.panel_right.Controls.Add(xw_default_boot);
                    }

                }
                else
                {
                    CommonFun.WriteErrorLog("没读取到手机列表");
                }

            }
            else
            {
                xw_right_welcome xw_welcome = new xw_right_welcome();
                this.panel_right.Controls.Clear();
                this.panel_right.Controls.Add(xw_welcome);
            }
            if (SystemConnectedPhones.Current.IsExistPatch)
            {
                xw_btn_patch.Visible = true;
            }
        }

        public void UpdateBtnState(String BtnName, bool IsVisible, bool IsEnable)
        {
            xw_btn_normal xw = null;
            foreach (Control c in panel_left_menu.Controls)
            {
                if (c.Name.IndexOf(BtnName) > 0)
                {
                    xw = (xw_btn_normal)c;
                    xw.Visible = IsVisible;
                    xw.Enabled = IsEnable;
                    if (IsEnable)
                    {
                        ChangeButtonStatus(xw);
                    }
                    else
                    {
                        if (xw.Name == str_current_btn_down)
                        {
                            if (xw.Name.Contains("flash"))
                            {
                                xw.BackgroundImage = flash_select;
                                continue;
                            }
                            else if (xw.Name.Contains("custom"))
                            {
                                xw.BackgroundImage = custom_select;
                                continue;
                            }
                            else if (xw.Name.Contains("patch"))
                            {
                                xw.BackgroundImage = patch_select;
                                continue;
                            }
                            continue;
                        }
                        if (xw.Name.Contains("flash"))
                        {
                            xw.BackgroundImage = flash_disable;
                        }
                        else if (xw.Name.Contains("custom"))
                        {
                            xw.BackgroundImage = custom_disable;
                        }
                        else if (xw.Name.Contains("patch"))
                        {
                            xw.BackgroundImage = patch_disable;
                        }

                    }
                }
            }
        }

        private bool CheckInternet()
        {
            if (!CommonFun.IsInternetConnected())
            {
                xw_right_internet_unconnected xw_tip = new xw_right_internet_unconnected();
                this.panel_right.Controls.Clear();
                this.panel_right.Controls.Add(xw_tip);
                // 页面未加载，再次点击时重新加载
                str_current_btn_down = String.Empty;
                return false;
            }
            return true;
        }

        private System.Windows.Forms.Timer timer_show_control;

        private void timer_show_control_Tick(object sender, EventArgs e)
        {
            this.Visible = true;
            this.timer_show_control.Enabled = false;
        }
    }
}
