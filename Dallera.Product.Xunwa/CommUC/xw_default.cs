/*
 * A user control with one lower panel whose content is chosen from a connection-status string
 * given to the constructor. One of four child controls is created and placed in that panel. The
 * status is also kept in the public strStatus field. The parameterless constructor leaves the
 * panel empty and strStatus empty.
 */
#region Using Directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dallera.Product.Xunwa.Plugin.Core;
using Dallera.Product.Xunwa.Plugin.Core.PhoneInformation;
using Dallera.Product.Xunwa.Plugin.Core.HttpGet;

#endregion

namespace Dallera.Product.Xunwa.CommUC
{
    /// <summary>
    /// Default OFF UC
    /// </summary>
    public class xw_default : UserControl
    {
        #region 成员变量

        /// <summary>
        /// 组件容器
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 下方面板
        /// </summary>
        private System.Windows.Forms.Panel panel_down;

        /// <summary>
        /// 状态
        /// </summary>
        public string strStatus = string.Empty;
        #endregion
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public xw_default()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 有参数的构造函数
        /// </summary>
        /// <param name="status">设备的连接状态</param>
        public xw_default(string status)
        {
            // InitializeComponent must run first because it creates panel_down, which the rest of
            // this constructor fills.
            this.InitializeComponent();
            this.strStatus = status;
            // Ensures the panel holds only the one child added below.
            this.panel_down.Controls.Clear();

            // Matching is exact and case-sensitive; the device-list case must be passed spelled
            // exactly as written. Any other value, including null or an empty string, falls to the
            // default branch and shows the pre-connect control.
            switch (status)
            {
                case "CONNECTING":
                    xw_connecting xw_connecting_item = new xw_connecting();
                    xw_connecting_item.Location = new Point(0, 46);
                    this.panel_down.Controls.Add(xw_connecting_item);
                    break;
                case "DRIVERING":
                    xw_driver_install xw_driving_item = new xw_driver_install();
                    xw_driving_item.Location = new Point(0, 46);
                    this.panel_down.Controls.Add(xw_driving_item);
                    break;
                case "DEVICElIST":
                    xw_device_list xw_device_item = new xw_device_list();
                    // The device list sits at the top of the panel, while the other three children
                    // are placed 46 pixels down.
                    xw_device_item.Location = new Point(0, 0);
                    this.panel_down.Controls.Add(xw_device_item);
                    break;
                default:
                    xw_pre_connect xw_preconnect_item = new xw_pre_connect();
                    xw_preconnect_item.Location = new Point(0, 46);
                    this.panel_down.Controls.Add(xw_preconnect_item);
                    break;
            }
        }
        #endregion
        #region dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器生成的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_down = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel_down
            // 
            this.panel_down.Location = new System.Drawing.Point(0, 189);
            this.panel_down.Name = "panel_down";
            this.panel_down.Size = new System.Drawing.Size(800, 286);
            this.panel_down.TabIndex = 1;
            // 
            // xw_default
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel_down);
            this.Name = "xw_default";
            this.Size = new System.Drawing.Size(800, 495);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
