namespace Dallera.Product.Xunwa.UserControls
{
    partial class xw_mtk_flash_rom
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xw_mtk_flash_rom));
            this.label_show_velocity = new System.Windows.Forms.Label();
            this.panel_desc_tip = new System.Windows.Forms.Panel();
            this.lab_desc_2 = new System.Windows.Forms.Label();
            this.lab_desc_3 = new System.Windows.Forms.Label();
            this.lab_desc_1 = new System.Windows.Forms.Label();
            this.lab_keep_line = new System.Windows.Forms.Label();
            this.lab_title = new System.Windows.Forms.Label();
            this.timer_up_level_monitor = new System.Windows.Forms.Timer(this.components);
            this.timer_mtk_install = new System.Windows.Forms.Timer(this.components);
            this.timer_mtk_root = new System.Windows.Forms.Timer(this.components);
            this.timer_download = new System.Windows.Forms.Timer(this.components);
            this.flash_processbar = new Dallera.Product.Xunwa.CommUC.uc_flash_processbar();
            this.xw_btn_flash_cancel = new Dallera.Product.Xunwa.UserControls.xw_btn_normal();
            this.panel_desc_tip.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_show_velocity
            // 
            this.label_show_velocity.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_show_velocity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(95)))), ((int)(((byte)(122)))));
            this.label_show_velocity.Location = new System.Drawing.Point(184, 184);
            this.label_show_velocity.Name = "label_show_velocity";
            this.label_show_velocity.Size = new System.Drawing.Size(316, 15);
            this.label_show_velocity.TabIndex = 44;
            this.label_show_velocity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_desc_tip
            // 
            this.panel_desc_tip.Controls.Add(this.lab_desc_2);
            this.panel_desc_tip.Controls.Add(this.lab_desc_3);
            this.panel_desc_tip.Controls.Add(this.lab_desc_1);
            this.panel_desc_tip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(201)))));
            this.panel_desc_tip.Location = new System.Drawing.Point(172, 130);
            this.panel_desc_tip.Name = "panel_desc_tip";
            this.panel_desc_tip.Size = new System.Drawing.Size(350, 55);
            this.panel_desc_tip.TabIndex = 43;
            this.panel_desc_tip.Visible = false;
            // 
            // lab_desc_2
            // 
            this.lab_desc_2.AutoSize = true;
            this.lab_desc_2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_desc_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(148)))), ((int)(((byte)(167)))));
            this.lab_desc_2.Location = new System.Drawing.Point(2, 19);
            this.lab_desc_2.Margin = new System.Windows.Forms.Padding(0);
            this.lab_desc_2.Name = "lab_desc_2";
            this.lab_desc_2.Size = new System.Drawing.Size(200, 17);
            this.lab_desc_2.TabIndex = 35;
            this.lab_desc_2.Text = "别紧张，不要拔出数据线和关闭迅蛙";
            // 
            // lab_desc_3
            // 
            this.lab_desc_3.AutoSize = true;
            this.lab_desc_3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_desc_3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(148)))), ((int)(((byte)(167)))));
            this.lab_desc_3.Location = new System.Drawing.Point(2, 35);
            this.lab_desc_3.Margin = new System.Windows.Forms.Padding(0);
            this.lab_desc_3.Name = "lab_desc_3";
            this.lab_desc_3.Size = new System.Drawing.Size(260, 17);
            this.lab_desc_3.TabIndex = 36;
            this.lab_desc_3.Text = "您只需静静地等待，直至迅蛙提示您刷机已成功";
            // 
            // lab_desc_1
            // 
            this.lab_desc_1.AutoSize = true;
            this.lab_desc_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_desc_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(148)))), ((int)(((byte)(167)))));
            this.lab_desc_1.Location = new System.Drawing.Point(2, 3);
            this.lab_desc_1.Margin = new System.Windows.Forms.Padding(0);
            this.lab_desc_1.Name = "lab_desc_1";
            this.lab_desc_1.Size = new System.Drawing.Size(296, 17);
            this.lab_desc_1.TabIndex = 34;
            this.lab_desc_1.Text = "现在刷机正在做最后阶段的工作，期间会重启手机数次";
            // 
            // lab_keep_line
            // 
            this.lab_keep_line.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lab_keep_line.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(148)))), ((int)(((byte)(167)))));
            this.lab_keep_line.Location = new System.Drawing.Point(182, 70);
            this.lab_keep_line.Margin = new System.Windows.Forms.Padding(0);
            this.lab_keep_line.Name = "lab_keep_line";
            this.lab_keep_line.Size = new System.Drawing.Size(316, 18);
            this.lab_keep_line.TabIndex = 42;
            this.lab_keep_line.Text = "请不要断开数据线";
            this.lab_keep_line.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_title
            // 
            this.lab_title.Font = new System.Drawing.Font("微软雅黑", 14.5F);
            this.lab_title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(95)))), ((int)(((byte)(122)))));
            this.lab_title.Location = new System.Drawing.Point(182, 33);
            this.lab_title.Margin = new System.Windows.Forms.Padding(0);
            this.lab_title.Name = "lab_title";
            this.lab_title.Size = new System.Drawing.Size(316, 28);
            this.lab_title.TabIndex = 39;
            this.lab_title.Text = "正在下载乐蛙ROM";
            this.lab_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_title.Visible = false;
            // 
            // timer_up_level_monitor
            // 
            this.timer_up_level_monitor.Interval = 5000;
            this.timer_up_level_monitor.Tick += new System.EventHandler(this.timer_up_level_monitor_Tick);
            // 
            // timer_mtk_install
            // 
            this.timer_mtk_install.Interval = 5000;
            this.timer_mtk_install.Tick += new System.EventHandler(this.timer_mtk_install_Tick);
            // 
            // timer_mtk_root
            // 
            this.timer_mtk_root.Interval = 2000;
            this.timer_mtk_root.Tick += new System.EventHandler(this.timer_mtk_root_Tick);
            // 
            // timer_download
            // 
            this.timer_download.Interval = 1000;
            this.timer_download.Tick += new System.EventHandler(this.timer_download_Tick);
            // 
            // flash_processbar
            // 
            this.flash_processbar.BackColor = System.Drawing.Color.Transparent;
            this.flash_processbar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("flash_processbar.BackgroundImage")));
            this.flash_processbar.CustomMaxNum = 100;
            this.flash_processbar.CustomMinNum = 0;
            this.flash_processbar.DefaultBackgroundImagePath = "/Images/bg_progressbar.png";
            this.flash_processbar.Location = new System.Drawing.Point(127, 206);
            this.flash_processbar.Name = "flash_processbar";
            this.flash_processbar.ProcessLeftImage = global::Dallera.Product.Xunwa.Properties.Resources.bg_progressbar_action_left;
            this.flash_processbar.ProcessMiddleImage = global::Dallera.Product.Xunwa.Properties.Resources.bg_progressbar_action_middle;
            this.flash_processbar.ProcessRightImage = global::Dallera.Product.Xunwa.Properties.Resources.bg_progressbar_action_right;
            this.flash_processbar.ProcessValue = 0;
            this.flash_processbar.Size = new System.Drawing.Size(431, 12);
            this.flash_processbar.TabIndex = 45;
            this.flash_processbar.Visible = false;
            // 
            // xw_btn_flash_cancel
            // 
            this.xw_btn_flash_cancel.BackColor = System.Drawing.Color.Transparent;
            this.xw_btn_flash_cancel.BackgroundImage = global::Dallera.Product.Xunwa.Properties.Resources.bt_cancel_normal;
            this.xw_btn_flash_cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xw_btn_flash_cancel.ButtonText = "";
            this.xw_btn_flash_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.xw_btn_flash_cancel.CustomFont = null;
            this.xw_btn_flash_cancel.CustomFontColor = System.Drawing.Color.Empty;
            this.xw_btn_flash_cancel.Location = new System.Drawing.Point(259, 328);
            this.xw_btn_flash_cancel.Margin = new System.Windows.Forms.Padding(0);
            this.xw_btn_flash_cancel.MouseDownImage = global::Dallera.Product.Xunwa.Properties.Resources.bt_cancel_pressed;
            this.xw_btn_flash_cancel.MouseEnterImage = global::Dallera.Product.Xunwa.Properties.Resources.bt_cancel_hoverd;
            this.xw_btn_flash_cancel.MouseleaveImage = global::Dallera.Product.Xunwa.Properties.Resources.bt_cancel_normal;
            this.xw_btn_flash_cancel.MouseUpImage = null;
            this.xw_btn_flash_cancel.Name = "xw_btn_flash_cancel";
            this.xw_btn_flash_cancel.Size = new System.Drawing.Size(162, 42);
            this.xw_btn_flash_cancel.TabIndex = 41;
            this.xw_btn_flash_cancel.Visible = false;
            // 
            // xw_mtk_flash_rom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.flash_processbar);
            this.Controls.Add(this.label_show_velocity);
            this.Controls.Add(this.panel_desc_tip);
            this.Controls.Add(this.lab_keep_line);
            this.Controls.Add(this.xw_btn_flash_cancel);
            this.Controls.Add(this.lab_title);
            this.Name = "xw_mtk_flash_rom";
            this.Size = new System.Drawing.Size(681, 433);
            this.Load += new System.EventHandler(this.xw_mtk_flash_rom_Load);
            this.panel_desc_tip.ResumeLayout(false);
            this.panel_desc_tip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public static System.Windows.Forms.Panel parentPanel;
        private System.Windows.Forms.Label label_show_velocity;
        private System.Windows.Forms.Panel panel_desc_tip;
        private System.Windows.Forms.Label lab_desc_2;
        private System.Windows.Forms.Label lab_desc_3;
        private System.Windows.Forms.Label lab_desc_1;
        private System.Windows.Forms.Label lab_keep_line;
        private xw_btn_normal xw_btn_flash_cancel;
        private System.Windows.Forms.Label lab_title;
        private System.Windows.Forms.Timer timer_up_level_monitor;
        private System.Windows.Forms.Timer timer_mtk_install;
        private System.Windows.Forms.Timer timer_mtk_root;
        private System.Windows.Forms.Timer timer_download;
        private Dallera.Product.Xunwa.CommUC.uc_flash_processbar flash_processbar;
    }
}
