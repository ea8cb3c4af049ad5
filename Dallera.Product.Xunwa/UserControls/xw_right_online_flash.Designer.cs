namespace Dallera.Product.Xunwa.UserControls
{
    partial class xw_right_online_flash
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
            this.lab_descript = new System.Windows.Forms.Label();
            this.xw_btn_open = new xw_btn_normal();
            this.SuspendLayout();
            // 
            // lab_descript
            // 
            this.lab_descript.Font = new System.Drawing.Font("微软雅黑", 14.5F);
            this.lab_descript.ForeColor = System.Drawing.Color.FromArgb(77, 95, 122);
            this.lab_descript.Location = new System.Drawing.Point(90, 130);
            this.lab_descript.Name = "lab_descript";
            this.lab_descript.Size = new System.Drawing.Size(500, 27);
            this.lab_descript.TabIndex = 0;
            this.lab_descript.Text = "您的手机首次刷机请按照在线教程操作";
            this.lab_descript.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xw_btn_open
            // 
            this.xw_btn_open.BackColor = System.Drawing.Color.Transparent;
            this.xw_btn_open.BackgroundImage = global::Dallera.Product.Xunwa.Properties.Resources.bt_browse_normal;
            this.xw_btn_open.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xw_btn_open.ButtonText = "";
            this.xw_btn_open.Cursor = System.Windows.Forms.Cursors.Hand;
            this.xw_btn_open.CustomFont = null;
            this.xw_btn_open.CustomFontColor = System.Drawing.Color.Empty;
            this.xw_btn_open.Location = new System.Drawing.Point(302, 180);
            this.xw_btn_open.Margin = new System.Windows.Forms.Padding(0);
            this.xw_btn_open.MouseDownImage = global::Dallera.Product.Xunwa.Properties.Resources.bt_browse_pressed;
            this.xw_btn_open.MouseEnterImage = global::Dallera.Product.Xunwa.Properties.Resources.bt_browse_hovered;
            this.xw_btn_open.MouseleaveImage = global::Dallera.Product.Xunwa.Properties.Resources.bt_browse_normal;
            this.xw_btn_open.MouseUpImage = null;
            this.xw_btn_open.Name = "xw_btn_open";
            this.xw_btn_open.Size = new System.Drawing.Size(76, 35);
            this.xw_btn_open.TabIndex = 1;
            // 
            // xw_right_online_flash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.xw_btn_open);
            this.Controls.Add(this.lab_descript);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "xw_right_online_flash";
            this.Size = new System.Drawing.Size(681, 433);
            this.Load += new System.EventHandler(this.xw_right_online_flash_Load);
            this.ResumeLayout(false);
        }

        private xw_btn_normal xw_btn_open;
        private System.Windows.Forms.Label lab_descript;
    }
}
