using Dallera.Product.Xunwa.Plugin.Core;
using System;
using System.Windows.Forms;

namespace Dallera.Product.Xunwa.CommUC
{
    public class xw_pre_connect : UserControl
    {
        private System.ComponentModel.IContainer components;

        public xw_pre_connect()
        {
            InitializeComponent();
            this.Visible = false;
            this.xw_btn_open.DoCustomVoid += OpenPage;
        }

        private void timer_show_control_Tick(object sender, EventArgs e)
        {
            this.Visible = true;
            this.timer_show_control.Enabled = false;
        }

        private void OpenPage()
        {
            System.Diagnostics.Process.Start("http://forum.example/thread-91229-1-1.html");
        }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xw_pre_connect));
            this.timer_show_control = new System.Windows.Forms.Timer(this.components);
            this.xw_btn_open = new Dallera.Product.Xunwa.UserControls.xw_btn_normal();
            this.SuspendLayout();
            // 
            // timer_show_control
            // 
            this.timer_show_control.Enabled = true;
            this.timer_show_control.Interval = 250;
            this.timer_show_control.Tick += new System.EventHandler(this.timer_show_control_Tick);
            // 
            // xw_btn_open
            // 
            this.xw_btn_open.BackColor = System.Drawing.Color.Transparent;
            this.xw_btn_open.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("xw_btn_open.BackgroundImage")));
            this.xw_btn_open.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xw_btn_open.ButtonText = "";
            this.xw_btn_open.Cursor = System.Windows.Forms.Cursors.Hand;
            this.xw_btn_open.CustomFont = null;
            this.xw_btn_open.CustomFontColor = System.Drawing.Color.Empty;
            this.xw_btn_open.Location = new System.Drawing.Point(470, 36);
            this.xw_btn_open.Margin = new System.Windows.Forms.Padding(0);
            this.xw_btn_open.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("xw_btn_open.MouseDownImage")));
            this.xw_btn_open.MouseEnterImage = ((System.Drawing.Image)(resources.GetObject("xw_btn_open.MouseEnterImage")));
            this.xw_btn_open.MouseleaveImage = ((System.Drawing.Image)(resources.GetObject("xw_btn_open.MouseleaveImage")));
            this.xw_btn_open.MouseUpImage = ((System.Drawing.Image)(resources.GetObject("xw_btn_open.MouseUpImage")));
            this.xw_btn_open.Name = "xw_btn_open";
            this.xw_btn_open.Size = new System.Drawing.Size(79, 22);
            this.xw_btn_open.TabIndex = 0;
            // 
            // xw_pre_connect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::Dallera.Product.Xunwa.Properties.Resources.setp_1;
            this.Controls.Add(this.xw_btn_open);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "xw_pre_connect";
            this.Size = new System.Drawing.Size(800, 102);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timer_show_control;
        private Dallera.Product.Xunwa.UserControls.xw_btn_normal xw_btn_open;
    }
}
