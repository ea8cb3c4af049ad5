namespace Dallera.Product.Xunwa.CommUC
{
    partial class xw_driver_install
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
            this.lab_title = new System.Windows.Forms.Label();
            this.lab_keep_line = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lab_title
            // 
            this.lab_title.Font = new System.Drawing.Font("微软雅黑", 14.5F);
            this.lab_title.ForeColor = System.Drawing.Color.FromArgb(77, 95, 122);
            this.lab_title.Location = new System.Drawing.Point(200, 30);
            this.lab_title.Name = "lab_title";
            this.lab_title.Size = new System.Drawing.Size(400, 28);
            this.lab_title.TabIndex = 0;
            this.lab_title.Text = "正在为您的手机安装驱动，请稍候...";
            this.lab_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lab_keep_line
            // 
            this.lab_keep_line.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lab_keep_line.ForeColor = System.Drawing.Color.FromArgb(136, 148, 167);
            this.lab_keep_line.Location = new System.Drawing.Point(200, 66);
            this.lab_keep_line.Name = "lab_keep_line";
            this.lab_keep_line.Size = new System.Drawing.Size(400, 18);
            this.lab_keep_line.TabIndex = 1;
            this.lab_keep_line.Text = "请不要断开数据线";
            this.lab_keep_line.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xw_driver_install
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lab_keep_line);
            this.Controls.Add(this.lab_title);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "xw_driver_install";
            this.Size = new System.Drawing.Size(800, 240);
            this.Load += new System.EventHandler(this.xw_driver_install_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lab_title;
        private System.Windows.Forms.Label lab_keep_line;
    }
}
