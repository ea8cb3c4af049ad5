namespace Dallera.Product.Xunwa.UserControls
{
    partial class xw_right_unsupport_tip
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
            this.lab_descript.Text = "很抱歉，迅蛙暂不支持您的手机型号";
            this.lab_descript.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // xw_right_unsupport_tip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lab_descript);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "xw_right_unsupport_tip";
            this.Size = new System.Drawing.Size(681, 433);
            this.Load += new System.EventHandler(this.xw_right_unsupport_tip_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lab_descript;
    }
}
