/*
 * Owner-drawn progress bar that paints the filled part as a left cap, a stretched middle and a
 * right cap over the control's background. The filled width is the value's position between
 * CustomMinNum and CustomMaxNum, scaled to the control width. Setting ProcessValue invalidates the
 * control so that OnPaint redraws it. The three images are used without null checks, so they must
 * be assigned before any paint with a positive width. No property clamps its value.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Dallera.Product.Xunwa.CommUC
{
    /// <summary>
    /// 刷机进度条
    /// </summary>
    public class uc_flash_processbar : UserControl
    {
        #region 成员变量

        /// <summary>
        /// 组件容器
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 当前进度
        /// </summary>
        private int processValue;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public uc_flash_processbar()
        {
            InitializeComponent();
        }

        #endregion

        #region 属性

        /// <summary>
        /// 最小值
        /// </summary>
        public int CustomMinNum { get; set; }

        /// <summary>
        /// 最大值
        /// </summary>
        public int CustomMaxNum { get; set; }

        /// <summary>
        /// 当前进度，设置后重绘
        /// </summary>
        public int ProcessValue
        {
            get { return this.processValue; }
            set
            {
                // No clamping: a value above CustomMaxNum gives a width past the control edge,
                // which the paint clips.
                this.processValue = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 进度左端图片
        /// </summary>
        public Image ProcessLeftImage { get; set; }

        /// <summary>
        /// 进度中间图片（拉伸）
        /// </summary>
        public Image ProcessMiddleImage { get; set; }

        /// <summary>
        /// 进度右端图片
        /// </summary>
        public Image ProcessRightImage { get; set; }

        /// <summary>
        /// 默认背景图片路径
        /// </summary>
        public string DefaultBackgroundImagePath { get; set; }

        #endregion

        #region 绘制

        /// <summary>
        /// 在背景上按进度画出左、中、右三段图片
        /// </summary>
        /// <param name="e">事件参数</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // For example, 50 of 0..100 on a 431 px bar gives 215 px.
            int width = (this.ProcessValue - this.CustomMinNum) * this.Width / (this.CustomMaxNum - this.CustomMinNum);
            // At or below the minimum nothing is drawn beyond the background.
            if (width <= 0)
            {
                return;
            }
            // Nearest neighbour keeps a stretched one-pixel middle image solid instead of fading it.
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            // The caps shrink on short bars: width 10 with 16-pixel cap images gives left 5, right
            // min(16, 5) = 5 and middle 0.
            int left = Math.Min(this.ProcessLeftImage.Width, width / 2);
            int right = Math.Min(this.ProcessRightImage.Width, width - left);
            e.Graphics.DrawImage(this.ProcessLeftImage, 0, 0, left, this.Height);
            // left is at most width/2 and right at most width - left, so this middle width is
            // never negative.
            e.Graphics.DrawImage(this.ProcessMiddleImage, left, 0, width - left - right, this.Height);
            // The right cap ends exactly at the filled edge.
            e.Graphics.DrawImage(this.ProcessRightImage, width - right, 0, right, this.Height);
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
            this.SuspendLayout();
            // 
            // uc_flash_processbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "uc_flash_processbar";
            this.Size = new System.Drawing.Size(431, 12);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
