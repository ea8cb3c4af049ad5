namespace Dallera.Product.Xunwa.UserControls
{
    partial class xw_right_welcome
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_title = new System.Windows.Forms.Label();
            this.label_current_version = new System.Windows.Forms.Label();
            this.panel_share = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.xw_btn_tencent = new xw_btn_normal();
            this.xw_btn_sina = new xw_btn_normal();
            this.xw_left_phonemodel_show1 = new xw_left_phonemodel_show();
            this.xw_btn_normal_flash = new xw_btn_normal();
            this.xw_btn_renren = new xw_btn_normal();
            this.panel_share.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_title
            // 
            this.label_title.Font = new System.Drawing.Font("微软雅黑", 14.5F);
            this.label_title.ForeColor = System.Drawing.Color.FromArgb(77, 95, 122);
            this.label_title.Location = new System.Drawing.Point(298, 96);
            this.label_title.Margin = new System.Windows.Forms.Padding(0);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(314, 26);
            this.label_title.TabIndex = 36;
            this.label_title.Text = "升级到最新版会保留您所有的资料";
            this.label_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_current_version
            // 
            this.label_current_version.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_current_version.ForeColor = System.Drawing.Color.FromArgb(77, 95, 122);
            this.label_current_version.Location = new System.Drawing.Point(298, 128);
            this.label_current_version.Name = "label_current_version";
            this.label_current_version.Size = new System.Drawing.Size(314, 20);
            this.label_current_version.TabIndex = 37;
            this.label_current_version.Text = "【当前版本】";
            this.label_current_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_current_version.Visible = false;
            // 
            // panel_share
            // 
            this.panel_share.Controls.Add(this.xw_btn_renren);
            this.panel_share.Controls.Add(this.xw_btn_tencent);
            this.panel_share.Controls.Add(this.xw_btn_sina);
            this.panel_share.Controls.Add(this.label1);
            this.panel_share.Location = new System.Drawing.Point(364, 163);
            this.panel_share.Name = "panel_share";
            this.panel_share.Size = new System.Drawing.Size(162, 48);
            this.panel_share.TabIndex = 39;
            this.panel_share.Visible = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(77, 95, 122);
            this.label1.Location = new System.Drawing.Point(13, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "分享:";
            // 
            // xw_btn_tencent
            // 
            this.xw_btn_tencent.BackColor = System.Drawing.Color.Transparent;
            this.xw_btn_tencent.BackgroundImage = global::Dallera.Product.Xunwa.Properties.Resources.tencent_weibo;
            this.xw_btn_tencent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xw_btn_tencent.ButtonText = "";
            this.xw_btn_tencent.CustomFont = null;
            this.xw_btn_tencent.CustomFontColor = System.Drawing.Color.Empty;
            this.xw_btn_tencent.Location = new System.Drawing.Point(87, 6);
            this.xw_btn_tencent.Margin = new System.Windows.Forms.Padding(0);
            this.xw_btn_tencent.MouseDownImage = null;
            this.xw_btn_tencent.MouseEnterImage = null;
            this.xw_btn_tencent.MouseleaveImage = null;
            this.xw_btn_tencent.MouseUpImage = null;
            this.xw_btn_tencent.Name = "xw_btn_tencent";
            this.xw_btn_tencent.Size = new System.Drawing.Size(16, 16);
            this.xw_btn_tencent.TabIndex = 5;
            // 
            // xw_btn_sina
            // 
            this.xw_btn_sina.BackColor = System.Drawing.Color.Transparent;
            this.xw_btn_sina.BackgroundImage = global::Dallera.Product.Xunwa.Properties.Resources.sina_weibo;
            this.xw_btn_sina.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xw_btn_sina.ButtonText = "";
            this.xw_btn_sina.CustomFont = null;
            this.xw_btn_sina.CustomFontColor = System.Drawing.Color.Empty;
            this.xw_btn_sina.Location = new System.Drawing.Point(57, 6);
            this.xw_btn_sina.Margin = new System.Windows.Forms.Padding(0);
            this.xw_btn_sina.MouseDownImage = null;
            this.xw_btn_sina.MouseEnterImage = null;
            this.xw_btn_sina.MouseleaveImage = null;
            this.xw_btn_sina.MouseUpImage = null;
            this.xw_btn_sina.Name = "xw_btn_sina";
            this.xw_btn_sina.Size = new System.Drawing.Size(16, 16);
            this.xw_btn_sina.TabIndex = 4;
            // 
            // xw_left_phonemodel_show1
            // 
            this.xw_left_phonemodel_show1.BackColor = System.Drawing.Color.Transparent;
            this.xw_left_phonemodel_show1.Location = new System.Drawing.Point(0, 0);
            this.xw_left_phonemodel_show1.Name = "xw_left_phonemodel_show1";
            this.xw_left_phonemodel_show1.Size = new System.Drawing.Size(240, 430);
            this.xw_left_phonemodel_show1.TabIndex = 38;
            this.xw_left_phonemodel_show1.UnPhoneConnectedImg = null;
            // 
            // xw_btn_normal_flash
            // 
            this.xw_btn_normal_flash.BackColor = System.Drawing.Color.Transparent;
            this.xw_btn_normal_flash.BackgroundImage = global::Dallera.Product.Xunwa.Properties.Resources.bt_upgrade_normal;
            this.xw_btn_normal_flash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xw_btn_normal_flash.ButtonText = "";
            this.xw_btn_normal_flash.Cursor = System.Windows.Forms.Cursors.Hand;
            this.xw_btn_normal_flash.CustomFont = null;
            this.xw_btn_normal_flash.CustomFontColor = System.Drawing.Color.Empty;
            this.xw_btn_normal_flash.Location = new System.Drawing.Point(369, 314);
            this.xw_btn_normal_flash.Margin = new System.Windows.Forms.Padding(0);
            this.xw_btn_normal_flash.MouseDownImage = global::Dallera.Product.Xunwa.Properties.Resources.bt_upgrade_pressed;
            this.xw_btn_normal_flash.MouseEnterImage = global::Dallera.Product.Xunwa.Properties.Resources.bt_upgrade_hovered;
            this.xw_btn_normal_flash.MouseleaveImage = global::Dallera.Product.Xunwa.Properties.Resources.bt_upgrade_normal;
            this.xw_btn_normal_flash.MouseUpImage = null;
            this.xw_btn_normal_flash.Name = "xw_btn_normal_flash";
            this.xw_btn_normal_flash.Size = new System.Drawing.Size(162, 42);
            this.xw_btn_normal_flash.TabIndex = 35;
            // 
            // xw_btn_renren
            // 
            this.xw_btn_renren.BackColor = System.Drawing.Color.Transparent;
            this.xw_btn_renren.BackgroundImage = global::Dallera.Product.Xunwa.Properties.Resources.renren;
            this.xw_btn_renren.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xw_btn_renren.ButtonText = "";
            this.xw_btn_renren.CustomFont = null;
            this.xw_btn_renren.CustomFontColor = System.Drawing.Color.Empty;
            this.xw_btn_renren.Location = new System.Drawing.Point(117, 6);
            this.xw_btn_renren.Margin = new System.Windows.Forms.Padding(0);
            this.xw_btn_renren.MouseDownImage = null;
            this.xw_btn_renren.MouseEnterImage = null;
            this.xw_btn_renren.MouseleaveImage = null;
            this.xw_btn_renren.MouseUpImage = null;
            this.xw_btn_renren.Name = "xw_btn_renren";
            this.xw_btn_renren.Size = new System.Drawing.Size(16, 16);
            this.xw_btn_renren.TabIndex = 6;
            // 
            // xw_right_welcome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel_share);
            this.Controls.Add(this.xw_left_phonemodel_show1);
            this.Controls.Add(this.label_current_version);
            this.Controls.Add(this.label_title);
            this.Controls.Add(this.xw_btn_normal_flash);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "xw_right_welcome";
            this.Size = new System.Drawing.Size(681, 430);
            this.Load += new System.EventHandler(this.xw_right_welcome_Load);
            this.panel_share.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private xw_btn_normal xw_btn_normal_flash;
        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.Label label_current_version;
        private xw_left_phonemodel_show xw_left_phonemodel_show1;
        private System.Windows.Forms.Panel panel_share;
        private System.Windows.Forms.Label label1;
        private xw_btn_normal xw_btn_sina;
        private xw_btn_normal xw_btn_tencent;
        private xw_btn_normal xw_btn_renren;
    }
}
