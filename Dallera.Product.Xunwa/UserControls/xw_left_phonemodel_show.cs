/*
 * Shows a picture of the currently connected phone, filling the whole control. On load, SetImg
 * reads SystemConnectedPhones.Current and prefers a cached png stored under a folder named after
 * the phone model. Otherwise, if the phone's image URL passes a liveness check, the picture loads
 * from that URL and a download to the cache path starts, so later loads can use the local file.
 * Load also gives each direct child control a new font in the configured family, keeping its
 * current size.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Dallera.Product.Xunwa.Plugin.Core.PhoneInformation;
using Dallera.Product.Xunwa.Plugin.Core;
using Dallera.Product.Xunwa.Plugin.Core.HttpGet;
using System.IO;

#endregion

namespace Dallera.Product.Xunwa.UserControls
{
    /// <summary>
    /// 手机模型展示
    /// </summary>
    public class xw_left_phonemodel_show : UserControl
    {
        /// <summary>
        /// Backing field for UnPhoneConnectedImg.
        /// </summary>
        private Image _UnPhoneConnectedImg;
        #region 成员变量

        /// <summary>
        /// 组件容器
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 手机图片
        /// </summary>
        private System.Windows.Forms.PictureBox picbox_phone_img;

        /// <summary>
        /// 图片下载
        /// </summary>
        public HttpDownloadFile DownloadFile = new HttpDownloadFile();

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public xw_left_phonemodel_show()
        {
            InitializeComponent();
        }

        #endregion

        #region 初始化方法

        /// <summary>
        /// 手机图片 下载路径
        /// </summary>
        public string ImgDownLoadPath
        {
            get
            {
                // Built by plain concatenation with backslashes. SetImg appends the model and file
                // name, so model X resolves to ...\xunwa\img\X\phonepic.png under
                // PersonalFolderPath.
                return Const.PersonalFolderPath + "\\xunwa\\img\\";
            }
        }

        /// <summary>
        /// 窗体加载方法
        /// </summary>
        /// <param name="sender">当前对象</param>
        /// <param name="e">事件参数</param>
        private void xw_left_phonemodel_show_Load(object sender, EventArgs e)
        {
            // The picture is requested before fonts are reassigned; the image itself arrives
            // asynchronously.
            this.SetImg();
            foreach (Control c in this.Controls)
            {
                // A new Font is created per control, keeping that control's current size.
                c.Font = new System.Drawing.Font(Const.SoftFontName, c.Font.Size);
            }
        }

        /// <summary>
        /// 断线图片s
        /// </summary>
        public Image UnPhoneConnectedImg
        {
            get { return _UnPhoneConnectedImg; }
            set {
                _UnPhoneConnectedImg = value;
            }
        }
        /// <summary>
        /// 设置
        /// </summary>
        private void SetImg()
        {
            // With no connected phone, nothing is requested and the picture box keeps whatever it
            // showed.
            if (SystemConnectedPhones.Current == null)
            {
                return;
            }

            //  手机图片本地路径
            string localPath = this.ImgDownLoadPath + SystemConnectedPhones.Current.PhoneModel + "\\phonepic.png";

            // An exception from the file check, the liveness check or starting a load or download
            // ends in the catch. There, SetPhoneImg with false leaves the picture box untouched.
            try
            {
                if (File.Exists(localPath))
                {
                    SetPhoneImg(localPath, true);
                }
                else if (SystemConnectedPhones.Current.ImageUrl != null
                    && HttpGetResult.CheckResIsLive(SystemConnectedPhones.Current.ImageUrl))
                {
                    // The remote image is displayed at once via LoadAsync, while the download
                    // writes the cache file that the File.Exists branch uses next time.
                    SetPhoneImg(SystemConnectedPhones.Current.ImageUrl, true);
                    DownloadFile.DownloadFileAsync(SystemConnectedPhones.Current.ImageUrl, localPath);
                }
                else
                {
                    SetPhoneImg(string.Empty, false);
                }
            }
            catch
            {
                SetPhoneImg(string.Empty, false);
            }

            // Runs after the try block, whichever branch was taken.
            if (!SystemConnectedPhones.Current.IsSupportedByGaltetia)
            {
                this.SetPhoneImg(string.Empty, false);
            }
        }

        /// <summary>
        /// 设置手机picbox图片
        /// </summary>
        /// <param name="imgUrl">url参数</param>
        /// <param name="isSupportPhone">是否支持</param>
        private void SetPhoneImg(string imgUrl, bool isSupportPhone)
        {
            // Only a true flag triggers a load; with false, the method does nothing.
            if (isSupportPhone)
            {
                // LoadAsync accepts either a local path or a URL and returns immediately while the
                // image loads in the background.
                this.picbox_phone_img.LoadAsync(imgUrl);
            }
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
            this.picbox_phone_img = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picbox_phone_img)).BeginInit();
            this.SuspendLayout();
            // 
            // picbox_phone_img
            // 
            this.picbox_phone_img.BackColor = System.Drawing.Color.Transparent;
            this.picbox_phone_img.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picbox_phone_img.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picbox_phone_img.Location = new System.Drawing.Point(0, 0);
            this.picbox_phone_img.Name = "picbox_phone_img";
            this.picbox_phone_img.Size = new System.Drawing.Size(240, 430);
            this.picbox_phone_img.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox_phone_img.TabIndex = 0;
            this.picbox_phone_img.TabStop = false;
            // 
            // xw_left_phonemodel_show
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.picbox_phone_img);
            this.Name = "xw_left_phonemodel_show";
            this.Size = new System.Drawing.Size(240, 430);
            this.Load += new System.EventHandler(this.xw_left_phonemodel_show_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picbox_phone_img)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
