namespace Dallera.Product.Xunwa.CommUC
{
    partial class xw_device_list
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
            this.listbox_devices = new System.Windows.Forms.ListBox();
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
            this.lab_title.Text = "检测到多台手机，请选择要连接的手机";
            this.lab_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listbox_devices
            // 
            this.listbox_devices.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listbox_devices.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.listbox_devices.ForeColor = System.Drawing.Color.FromArgb(77, 95, 122);
            this.listbox_devices.ItemHeight = 20;
            this.listbox_devices.Location = new System.Drawing.Point(250, 76);
            this.listbox_devices.Name = "listbox_devices";
            this.listbox_devices.Size = new System.Drawing.Size(300, 164);
            this.listbox_devices.TabIndex = 1;
            this.listbox_devices.Click += new System.EventHandler(this.listbox_devices_Click);
            // 
            // xw_device_list
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.listbox_devices);
            this.Controls.Add(this.lab_title);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "xw_device_list";
            this.Size = new System.Drawing.Size(800, 286);
            this.Load += new System.EventHandler(this.xw_device_list_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lab_title;
        private System.Windows.Forms.ListBox listbox_devices;
    }
}
