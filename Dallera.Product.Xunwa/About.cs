/*
 * A borderless About dialog that shows a version label, a forum link, two weibo buttons and a
 * close image. Because the form has no frame, three mouse handlers let the user drag it. MouseDown
 * stores an offset and raises isMouseDown, MouseMove repositions the form while that flag is set,
 * and MouseUp clears it. Clicking the link opens a web page through the shell and closes the
 * dialog. The two buttons open their pages through the DoCustomVoid delegates wired in the
 * constructor.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dallera.Product.Xunwa.Common;
using Dallera.Product.Xunwa.Properties;
using Dallera.Product.Xunwa.UserControls;
using Dallera.Product.Xunwa.Plugin.Core;
using Dallera.Product.Xunwa.Plugin.Core.PhoneInformation;
using System.Drawing.Imaging;

#endregion

namespace Dallera.Product.Xunwa
{
    /// <summary>
    /// 关于我们
    /// </summary>
    public class About : Form
    {
        #region 成员变量

        /// <summary>
        /// 组件容器
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 论坛链接
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabel1;

        /// <summary>
        /// 关闭按钮
        /// </summary>
        private System.Windows.Forms.PictureBox picbox_close;

        /// <summary>
        /// 版本号
        /// </summary>
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// 腾讯微博按钮
        /// </summary>
        private xw_btn_normal xw_btn_tencent;

        /// <summary>
        /// 新浪微博按钮
        /// </summary>
        private xw_btn_normal xw_btn_sina;

        /// <summary>
        /// 鼠标偏移量
        /// </summary>
        private Point mouseoffset;

        /// <summary>
        /// 鼠标是否按下
        /// </summary>
        private bool isMouseDown;

        #endregion

        #region 构造函数

        /// <summary>
        /// 无参数构造函数
        /// </summary>
        public About()
        {
            // InitializeComponent must run first because it creates xw_btn_sina and
            // xw_btn_tencent, which the lines below subscribe to; before it they are null.
            InitializeComponent();
            // Keeps the dialog out of the taskbar; set after InitializeComponent so the designer
            // code cannot override it.
            this.ShowInTaskbar = false;
            //  用户（Sina）
            this.xw_btn_sina.DoCustomVoid += new xw_btn_normal.DoWork(this.OpenSina);
            //用户(Tencent)
            this.xw_btn_tencent.DoCustomVoid += new xw_btn_normal.DoWork(this.OpenTencent);
        }

        #endregion

        #region Dispose

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">True: 释放全部资源</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is released only on explicit disposal; base.Dispose runs on
            // both paths.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器生成的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.picbox_close = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.xw_btn_tencent = new Dallera.Product.Xunwa.UserControls.xw_btn_normal();
            this.xw_btn_sina = new Dallera.Product.Xunwa.UserControls.xw_btn_normal();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_close)).BeginInit();
            this.SuspendLayout();
            // 
            // linkLabel1
            // 
            this.linkLabel1.ActiveLinkColor = System.Drawing.Color.Red;
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.linkLabel1.ForeColor = System.Drawing.Color.FromArgb(77, 95, 122);
            this.linkLabel1.LinkColor = System.Drawing.Color.FromArgb(17, 167, 221);
            this.linkLabel1.Location = new System.Drawing.Point(28, 230);
            this.linkLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(74, 21);
            this.linkLabel1.TabIndex = 2;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "示例论坛";
            this.linkLabel1.MouseLeave += new System.EventHandler(this.linkLabel1_MouseLeave);
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.linkLabel1.MouseEnter += new System.EventHandler(this.linkLabel1_MouseEnter);
            // 
            // picbox_close
            // 
            this.picbox_close.BackColor = System.Drawing.Color.Transparent;
            this.picbox_close.BackgroundImage = global::Dallera.Product.Xunwa.Properties.Resources.off_1_normal;
            this.picbox_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picbox_close.Location = new System.Drawing.Point(445, 0);
            this.picbox_close.Margin = new System.Windows.Forms.Padding(0);
            this.picbox_close.Name = "picbox_close";
            this.picbox_close.Size = new System.Drawing.Size(36, 40);
            this.picbox_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox_close.TabIndex = 5;
            this.picbox_close.TabStop = false;
            this.picbox_close.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picbox_close_MouseUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(25, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 17);
            this.label1.TabIndex = 7;
            this.label1.Text = "v2.0.0";
            // 
            // xw_btn_tencent
            // 
            this.xw_btn_tencent.BackColor = System.Drawing.Color.Transparent;
            this.xw_btn_tencent.BackgroundImage = global::Dallera.Product.Xunwa.Properties.Resources.tencent_weibo;
            this.xw_btn_tencent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xw_btn_tencent.ButtonText = "";
            this.xw_btn_tencent.CustomFont = null;
            this.xw_btn_tencent.CustomFontColor = System.Drawing.Color.Empty;
            this.xw_btn_tencent.Location = new System.Drawing.Point(131, 234);
            this.xw_btn_tencent.Margin = new System.Windows.Forms.Padding(0);
            this.xw_btn_tencent.MouseDownImage = null;
            this.xw_btn_tencent.MouseEnterImage = null;
            this.xw_btn_tencent.MouseleaveImage = null;
            this.xw_btn_tencent.MouseUpImage = null;
            this.xw_btn_tencent.Name = "xw_btn_tencent";
            this.xw_btn_tencent.Size = new System.Drawing.Size(16, 16);
            this.xw_btn_tencent.TabIndex = 9;
            // 
            // xw_btn_sina
            // 
            this.xw_btn_sina.BackColor = System.Drawing.Color.Transparent;
            this.xw_btn_sina.BackgroundImage = global::Dallera.Product.Xunwa.Properties.Resources.sina_weibo;
            this.xw_btn_sina.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xw_btn_sina.ButtonText = "";
            this.xw_btn_sina.CustomFont = null;
            this.xw_btn_sina.CustomFontColor = System.Drawing.Color.Empty;
            this.xw_btn_sina.Location = new System.Drawing.Point(106, 234);
            this.xw_btn_sina.Margin = new System.Windows.Forms.Padding(0);
            this.xw_btn_sina.MouseDownImage = null;
            this.xw_btn_sina.MouseEnterImage = null;
            this.xw_btn_sina.MouseleaveImage = null;
            this.xw_btn_sina.MouseUpImage = null;
            this.xw_btn_sina.Name = "xw_btn_sina";
            this.xw_btn_sina.Size = new System.Drawing.Size(16, 16);
            this.xw_btn_sina.TabIndex = 8;
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Dallera.Product.Xunwa.Properties.Resources.bg_about;
            this.ClientSize = new System.Drawing.Size(482, 302);
            this.Controls.Add(this.xw_btn_tencent);
            this.Controls.Add(this.xw_btn_sina);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.picbox_close);
            this.Controls.Add(this.linkLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于迅蛙";
            this.Load += new System.EventHandler(this.About_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.About_MouseUp);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.About_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.About_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.picbox_close)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// 鼠标移动事件
        /// </summary>
        /// <param name="sender">当前对象</param>
        /// <param name="e">事件参数</param>
        private void About_MouseMove(object sender, MouseEventArgs e)
        {
            // The form moves only between a left-button press on the form and its release.
            if (this.isMouseDown)
            {
                // Control.MousePosition is in screen coordinates, so adding the stored offset
                // gives the form's new top-left corner. Example: a press at client (50,20) with a
                // 4×4 frame border gives offset (-49,-19), and a cursor at screen (300,200) puts
                // the form at (251,181).
                Point point = Control.MousePosition;
                point.Offset(this.mouseoffset.X, this.mouseoffset.Y);
                this.Location = point;
            }
        }

        /// <summary>
        /// 鼠标弹起事件
        /// </summary>
        /// <param name="sender">当前对象</param>
        /// <param name="e">事件参数</param>
        private void About_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the left button ends a drag, matching MouseDown, which only starts one for the
            // left button.
            if (e.Button == MouseButtons.Left)
            {
                this.isMouseDown = false;
            }
        }

        /// <summary>
        /// 鼠标按下事件
        /// </summary>
        /// <param name="sender">当前对象按</param>
        /// <param name="e">事件参数</param>
        private void About_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The offset is the negated click point inside the form, reduced by the system
                // frame border size and raised by a constant 5.
                int X = (-e.X - SystemInformation.FrameBorderSize.Width) + 5;
                int Y = (-e.Y - SystemInformation.FrameBorderSize.Height) + 5;
                this.mouseoffset = new Point(X, Y);
                // The flag is raised only after mouseoffset is set, so MouseMove never uses a
                // stale offset.
                this.isMouseDown = true;
            }
        }

        /// <summary>
        /// 鼠标弹起时间
        /// </summary>
        /// <param name="sender">当前对象</param>
        /// <param name="e">事件参数</param>
        private void picbox_close_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Closes only on a left-button release over the close image.
                this.Close();
            }
        }

        /// <summary>
        /// 鼠标进入事件
        /// </summary>
        /// <param name="sender">当前对象</param>
        /// <param name="e">事件参数</param>
        private void linkLabel1_MouseEnter(object sender, EventArgs e)
        {
            // Hover turns the link orange. MouseLeave then sets black rather than restoring the
            // designer's LinkColor.
            this.linkLabel1.LinkColor = Color.FromArgb(255, 255, 121, 0);
        }

        /// <summary>
        /// 鼠标离开事件
        /// </summary>
        /// <param name="sender">当前对象</param>
        /// <param name="e">事件参数</param>
        private void linkLabel1_MouseLeave(object sender, EventArgs e)
        {
            this.linkLabel1.LinkColor = Color.Black;
        }

        /// <summary>
        /// 打开论坛并关闭窗口
        /// </summary>
        /// <param name="sender">当前对象</param>
        /// <param name="e">事件参数</param>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start hands the address to the shell, which opens it in the default handler,
            // and the dialog then closes.
            System.Diagnostics.Process.Start("http://bbs.forum.example/forum.php");
               this.Close();
        }


        /// <summary>
        /// 关于我们窗体加载
        /// </summary>
        /// <param name="sender">当前对象</param>
        /// <param name="e">事件参数</param>
        private void About_Load(object sender, EventArgs e)
        {
                // Applies the application's font settings to the form's controls once the form
                // loads.
                CommFun.SetSoftFont(this.Controls);
        }

        /// <summary>
        /// 打开微博
        /// </summary>
        private void OpenSina()
        {
            // Reached through xw_btn_sina's DoCustomVoid delegate, hooked up in the constructor.
            System.Diagnostics.Process.Start("http://e.weibo.com/exampleapp?ref=http%3A%2F%2Fs.weibo.com%2Fweibo%2Fexampleapp%26Refer%3DSTopic_box");
        }

        /// <summary>
        /// 打开腾讯
        /// </summary>
        private void OpenTencent()
        {
            // Reached through xw_btn_tencent's DoCustomVoid delegate, hooked up in the
            // constructor.
            System.Diagnostics.Process.Start("http://e.t.qq.com/exampleapp");
        }
    }
}
