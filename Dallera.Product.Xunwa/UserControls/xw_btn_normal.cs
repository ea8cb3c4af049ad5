/*
 * Makes an image button from a UserControl whose only child is a Label docked to fill it. The
 * Label receives all mouse input. Its handlers swap the control's background image for each mouse
 * state and then raise the public events. Callers subscribe to DoCustomVoid for a click and to the
 * other events for raw mouse notices. The four state images are plain properties set by the host,
 * and a null image leaves the current background unchanged.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using Dallera.Product.Xunwa.Plugin.Core;

#endregion

namespace Dallera.Product.Xunwa.UserControls
{
    /// <summary>
    /// 图片按钮
    /// </summary>
    public class xw_btn_normal : UserControl
    {
        #region 成员变量

        /// <summary>
        /// 组件容器
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 按钮文字，铺满整个按钮，鼠标事件都由它接收（按钮禁用时收不到，也就什么都不触发）
        /// </summary>
        private System.Windows.Forms.Label lab_text;

        /// <summary>
        /// 按钮点击委托
        /// </summary>
        public delegate void DoWork();

        /// <summary>
        /// 鼠标左键在按钮上弹起
        /// </summary>
        public event DoWork DoCustomVoid;

        /// <summary>
        /// 鼠标进入，sender 为按钮内的 Label
        /// </summary>
        public event EventHandler mouseEnterEvent;

        /// <summary>
        /// 鼠标离开，sender 为按钮内的 Label
        /// </summary>
        public event EventHandler mouseLeaveEvent;

        /// <summary>
        /// 鼠标弹起
        /// </summary>
        public event MouseEventHandler mouseEvent;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public xw_btn_normal()
        {
            // Creates lab_text and wires its four mouse handlers; the state images stay null until
            // the host assigns them.
            InitializeComponent();
        }

        #endregion

        #region 属性

        /// <summary>
        /// 按钮文字
        /// </summary>
        public string ButtonText
        {
            get { return this.lab_text.Text; }
            set { this.lab_text.Text = value; }
        }

        /// <summary>
        /// 按钮文字字体
        /// </summary>
        public Font CustomFont
        {
            get { return this.lab_text.Font; }
            set { this.lab_text.Font = value; }
        }

        /// <summary>
        /// 按钮文字颜色
        /// </summary>
        public Color CustomFontColor
        {
            get { return this.lab_text.ForeColor; }
            set { this.lab_text.ForeColor = value; }
        }

        /// <summary>
        /// 鼠标按下时的背景
        /// </summary>
        public Image MouseDownImage { get; set; }

        /// <summary>
        /// 鼠标进入时的背景
        /// </summary>
        public Image MouseEnterImage { get; set; }

        /// <summary>
        /// 鼠标离开时的背景
        /// </summary>
        public Image MouseleaveImage { get; set; }

        /// <summary>
        /// 鼠标弹起时的背景
        /// </summary>
        public Image MouseUpImage { get; set; }

        #endregion

        #region 鼠标事件

        /// <summary>
        /// 换背景图片，图片为空时不换
        /// </summary>
        /// <param name="img">背景图片</param>
        private void SetImage(Image img)
        {
            // A null state image keeps whatever background is showing. For example, if
            // MouseUpImage is null, the pressed image stays after release until MouseLeave sets
            // MouseleaveImage.
            if (img != null)
            {
                this.BackgroundImage = img;
            }
        }

        /// <summary>
        /// 鼠标按下事件
        /// </summary>
        /// <param name="sender">当前对象</param>
        /// <param name="e">事件参数</param>
        private void lab_text_MouseDown(object sender, MouseEventArgs e)
        {
            this.SetImage(this.MouseDownImage);
        }

        /// <summary>
        /// 鼠标弹起事件：左键在按钮上弹起时执行按钮的操作
        /// </summary>
        /// <param name="sender">当前对象</param>
        /// <param name="e">事件参数</param>
        private void lab_text_MouseUp(object sender, MouseEventArgs e)
        {
            this.SetImage(this.MouseUpImage);
            // The release point is in Label coordinates, which match this control's because the
            // Label fills it. That point and the control's size go to
            // CommonFun.CheckMouseIsOnControl, and DoCustomVoid is raised only for a left-button
            // release that the check accepts.
            if (e.Button == MouseButtons.Left && CommonFun.CheckMouseIsOnControl(e.X, e.Y, this.Width, this.Height))
            {
                this.DoCustomVoid?.Invoke();
            }
            // This is raised for every release and any button, after DoCustomVoid, so its handlers
            // run once the click action has finished.
            this.mouseEvent?.Invoke(sender, e);
        }

        /// <summary>
        /// 鼠标进入事件
        /// </summary>
        /// <param name="sender">当前对象</param>
        /// <param name="e">事件参数</param>
        private void lab_text_MouseEnter(object sender, EventArgs e)
        {
            this.SetImage(this.MouseEnterImage);
            // The background is swapped before subscribers are notified, so a handler already sees
            // the hover image in place.
            this.mouseEnterEvent?.Invoke(sender, e);
        }

        /// <summary>
        /// 鼠标离开事件
        /// </summary>
        /// <param name="sender">当前对象</param>
        /// <param name="e">事件参数</param>
        private void lab_text_MouseLeave(object sender, EventArgs e)
        {
            this.SetImage(this.MouseleaveImage);
            this.mouseLeaveEvent?.Invoke(sender, e);
        }

        #endregion

        #region Dispose

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing">True: 释放全部资源</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is never assigned in this class, so the null check stops Dispose from
                // throwing. The Label is disposed by base.Dispose as a child control.
                if (this.components != null)
                {
                    this.components.Dispose();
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
            this.lab_text = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lab_text
            // 
            this.lab_text.BackColor = System.Drawing.Color.Transparent;
            this.lab_text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lab_text.Location = new System.Drawing.Point(0, 0);
            this.lab_text.Margin = new System.Windows.Forms.Padding(0);
            this.lab_text.Name = "lab_text";
            this.lab_text.Size = new System.Drawing.Size(162, 42);
            this.lab_text.TabIndex = 0;
            this.lab_text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_text.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lab_text_MouseDown);
            this.lab_text.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lab_text_MouseUp);
            this.lab_text.MouseEnter += new System.EventHandler(this.lab_text_MouseEnter);
            this.lab_text.MouseLeave += new System.EventHandler(this.lab_text_MouseLeave);
            // 
            // xw_btn_normal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lab_text);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "xw_btn_normal";
            this.Size = new System.Drawing.Size(162, 42);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
