namespace Dallera.Product.Xunwa.UserControls
{
    partial class xw_right_default_flash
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
            this.xw_left_phonemodel_show1 = new xw_left_phonemodel_show();
            this.xw_btn_normal_flash = new xw_btn_normal();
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
            this.label_title.TabIndex = 0;
            this.label_title.Text = "您的手机还没有刷入乐蛙系统";
            this.label_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_current_version
            // 
            this.label_current_version.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_current_version.ForeColor = System.Drawing.Color.FromArgb(77, 95, 122);
            this.label_current_version.Location = new System.Drawing.Point(298, 128);
            this.label_current_version.Name = "label_current_version";
            this.label_current_version.Size = new System.Drawing.Size(314, 20);
            this.label_current_version.TabIndex = 1;
            this.label_current_version.Text = "【最新版本】";
            this.label_current_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xw_left_phonemodel_show1
            // 
            this.xw_left_phonemodel_show1.BackColor = System.Drawing.Color.Transparent;
            this.xw_left_phonemodel_show1.Location = new System.Drawing.Point(0, 0);
            this.xw_left_phonemodel_show1.Name = "xw_left_phonemodel_show1";
            this.xw_left_phonemodel_show1.Size = new System.Drawing.Size(240, 430);
            this.xw_left_phonemodel_show1.TabIndex = 2;
            this.xw_left_phonemodel_show1.UnPhoneConnectedImg = null;
            // 
            // xw_btn_normal_flash
            // 
            this.xw_btn_normal_flash.BackColor = System.Drawing.Color.Transparent;
            this.xw_btn_normal_flash.BackgroundImage = global::Dallera.Product.Xunwa.Properties.Resources.bt_shuauji_normal;
            this.xw_btn_normal_flash.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xw_btn_normal_flash.ButtonText = "";
            this.xw_btn_normal_flash.Cursor = System.Windows.Forms.Cursors.Hand;
            this.xw_btn_normal_flash.CustomFont = null;
            this.xw_btn_normal_flash.CustomFontColor = System.Drawing.Color.Empty;
            this.xw_btn_normal_flash.Location = new System.Drawing.Point(369, 314);
            this.xw_btn_normal_flash.Margin = new System.Windows.Forms.Padding(0);
            this.xw_btn_normal_flash.MouseDownImage = global::Dallera.Product.Xunwa.Properties.Resources.bt_shuauji_pressed;
            this.xw_btn_normal_flash.MouseEnterImage = global::Dallera.Product.Xunwa.Properties.Resources.bt_shuauji_hovered;
            this.xw_btn_normal_flash.MouseleaveImage = global::Dallera.Product.Xunwa.Properties.Resources.bt_shuauji_normal;
            this.xw_btn_normal_flash.MouseUpImage = null;
            this.xw_btn_normal_flash.Name = "xw_btn_normal_flash";
            this.xw_btn_normal_flash.Size = new System.Drawing.Size(162, 42);
            this.xw_btn_normal_flash.TabIndex = 3;
            // 
            // xw_right_default_flash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.xw_left_phonemodel_show1);
            this.Controls.Add(this.label_current_version);
            this.Controls.Add(this.label_title);
            this.Controls.Add(this.xw_btn_normal_flash);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "xw_right_default_flash";
            this.Size = new System.Drawing.Size(681, 433);
            this.Load += new System.EventHandler(this.xw_right_default_flash_Load);
            this.ResumeLayout(false);
        }

        private xw_btn_normal xw_btn_normal_flash;
        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.Label label_current_version;
        private xw_left_phonemodel_show xw_left_phonemodel_show1;
    }
}
