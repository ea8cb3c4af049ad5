/*
 * Borderless main window that finds the attached phone and swaps the screen shown in panel_content
 * to match. Load calls GetDeviceInfo, which shows the connecting status and starts bgw_find_phone.
 * Its DoWork runs off the UI thread and reaches the UI only through Invoke, ending in one of four
 * results: a device list, a driver install that rescans and repeats, an idle status with a
 * 3-second retry timer, or the flash frame once SystemConnectedPhones.Current is filled. The
 * shared Const and ConnectedPhone statics carry the selected serial and the detection results
 * between passes. Mouse handlers drag the window.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dallera.Product.Xunwa.Common;
using Dallera.Product.Xunwa.CommUC;
using Dallera.Product.Xunwa.UserControls;
using Dallera.Product.Xunwa.Plugin.Core;
using Dallera.Product.Xunwa.Plugin.Core.CallADB;
using Dallera.Product.Xunwa.Plugin.Core.PhoneInformation;
using Dallera.Product.Xunwa.Plugin.DriverInstall.USBControl;

#endregion

namespace Dallera.Product.Xunwa
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public class Main : Form
    {
        #region 成员变量

        /// <summary>
        /// 组件容器
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 关闭按钮
        /// </summary>
        private System.Windows.Forms.PictureBox picbox_close;

        /// <summary>
        /// 关于按钮
        /// </summary>
        private xw_btn_normal xw_btn_about;

        /// <summary>
        /// 内容面板
        /// </summary>
        private System.Windows.Forms.Panel panel_content;

        /// <summary>
        /// 未连接手机时定时重新检测
        /// </summary>
        private System.Windows.Forms.Timer timer_find_phone;

        /// <summary>
        /// 检测手机的线程
        /// </summary>
        private BackgroundWorker bgw_find_phone = new BackgroundWorker();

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
        public Main()
        {
            InitializeComponent();
            this.xw_btn_about.DoCustomVoid += new xw_btn_normal.DoWork(this.OpenAbout);
            // No RunWorkerCompleted handler is attached, so every outcome is delivered from inside
            // DoWork.
            this.bgw_find_phone.DoWork += new DoWorkEventHandler(this.bgw_find_phone_DoWork);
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器生成的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.picbox_close = new System.Windows.Forms.PictureBox();
            this.xw_btn_about = new Dallera.Product.Xunwa.UserControls.xw_btn_normal();
            this.panel_content = new System.Windows.Forms.Panel();
            this.timer_find_phone = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picbox_close)).BeginInit();
            this.SuspendLayout();
            // 
            // picbox_close
            // 
            this.picbox_close.BackColor = System.Drawing.Color.Transparent;
            this.picbox_close.BackgroundImage = global::Dallera.Product.Xunwa.Properties.Resources.off_1_normal;
            this.picbox_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picbox_close.Location = new System.Drawing.Point(764, 0);
            this.picbox_close.Margin = new System.Windows.Forms.Padding(0);
            this.picbox_close.Name = "picbox_close";
            this.picbox_close.Size = new System.Drawing.Size(36, 40);
            this.picbox_close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picbox_close.TabIndex = 0;
            this.picbox_close.TabStop = false;
            this.picbox_close.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picbox_close_MouseUp);
            // 
            // xw_btn_about
            // 
            this.xw_btn_about.BackColor = System.Drawing.Color.Transparent;
            this.xw_btn_about.BackgroundImage = global::Dallera.Product.Xunwa.Properties.Resources.bt_about_normal;
            this.xw_btn_about.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xw_btn_about.ButtonText = "";
            this.xw_btn_about.Cursor = System.Windows.Forms.Cursors.Hand;
            this.xw_btn_about.CustomFont = null;
            this.xw_btn_about.CustomFontColor = System.Drawing.Color.Empty;
            this.xw_btn_about.Location = new System.Drawing.Point(728, 0);
            this.xw_btn_about.Margin = new System.Windows.Forms.Padding(0);
            this.xw_btn_about.MouseDownImage = global::Dallera.Product.Xunwa.Properties.Resources.bt_about_pressed;
            this.xw_btn_about.MouseEnterImage = global::Dallera.Product.Xunwa.Properties.Resources.bt_about_hovered;
            this.xw_btn_about.MouseleaveImage = global::Dallera.Product.Xunwa.Properties.Resources.bt_about_normal;
            this.xw_btn_about.MouseUpImage = global::Dallera.Product.Xunwa.Properties.Resources.bt_about_hovered;
            this.xw_btn_about.Name = "xw_btn_about";
            this.xw_btn_about.Size = new System.Drawing.Size(36, 40);
            this.xw_btn_about.TabIndex = 1;
            // 
            // panel_content
            // 
            this.panel_content.BackColor = System.Drawing.Color.Transparent;
            this.panel_content.Location = new System.Drawing.Point(0, 45);
            this.panel_content.Margin = new System.Windows.Forms.Padding(0);
            this.panel_content.Name = "panel_content";
            this.panel_content.Size = new System.Drawing.Size(800, 495);
            this.panel_content.TabIndex = 2;
            // 
            // timer_find_phone
            // 
            this.timer_find_phone.Interval = 3000;
            this.timer_find_phone.Tick += new System.EventHandler(this.timer_find_phone_Tick);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Dallera.Product.Xunwa.Properties.Resources.bg_main;
            this.ClientSize = new System.Drawing.Size(800, 540);
            this.Controls.Add(this.panel_content);
            this.Controls.Add(this.xw_btn_about);
            this.Controls.Add(this.picbox_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "迅蛙";
            this.Load += new System.EventHandler(this.Main_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Main_MouseUp);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Main_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Main_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.picbox_close)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region 窗体事件

        /// <summary>
        /// 主窗体加载，开始检测手机
        /// </summary>
        /// <param name="sender">当前对象</param>
        /// <param name="e">事件参数</param>
        private void Main_Load(object sender, EventArgs e)
        {
            CommFun.SetSoftFont(this.Controls);
            this.GetDeviceInfo(0);
        }

        /// <summary>
        /// 鼠标移动事件
        /// </summary>
        /// <param name="sender">当前对象</param>
        /// <param name="e">事件参数</param>
        private void Main_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.isMouseDown)
            {
                Point point = Control.MousePosition;
                // Location is the cursor plus the offset saved on mouse down, so the grab point
                // stays under the cursor.
                point.Offset(this.mouseoffset.X, this.mouseoffset.Y);
                this.Location = point;
            }
        }

        /// <summary>
        /// 鼠标弹起事件
        /// </summary>
        /// <param name="sender">当前对象</param>
        /// <param name="e">事件参数</param>
        private void Main_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.isMouseDown = false;
            }
        }

        /// <summary>
        /// 鼠标按下事件
        /// </summary>
        /// <param name="sender">当前对象</param>
        /// <param name="e">事件参数</param>
        private void Main_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Example: a press at (100, 20) with a 4-pixel frame border gives offset (-99,
                // -19); with the cursor at (600, 300) the window moves to (501, 281).
                int X = (-e.X - SystemInformation.FrameBorderSize.Width) + 5;
                int Y = (-e.Y - SystemInformation.FrameBorderSize.Height) + 5;
                this.mouseoffset = new Point(X, Y);
                this.isMouseDown = true;
            }
        }

        /// <summary>
        /// 关闭按钮鼠标弹起
        /// </summary>
        /// <param name="sender">当前对象</param>
        /// <param name="e">事件参数</param>
        private void picbox_close_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Close();
            }
        }

        /// <summary>
        /// 打开关于我们
        /// </summary>
        private void OpenAbout()
        {
            // Modal and owned by this form, so the main window is blocked until About closes.
            new About().ShowDialog(this);
        }

        /// <summary>
        /// 定时重新检测手机
        /// </summary>
        /// <param name="sender">当前对象</param>
        /// <param name="e">事件参数</param>
        private void timer_find_phone_Tick(object sender, EventArgs e)
        {
            // The timer stops itself so each wait yields one detection pass; DoWork restarts it
            // only when no phone is found.
            this.timer_find_phone.Stop();
            // Skips the tick if a pass is already running, since RunWorkerAsync throws on a busy
            // worker.
            if (!this.bgw_find_phone.IsBusy)
            {
                this.bgw_find_phone.RunWorkerAsync();
            }
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 切换背景图片
        /// </summary>
        /// <param name="isNormal">true: 正常状态; false: 刷机中</param>
        public void ChangeBackgroundImage(bool isNormal)
        {
            this.BackgroundImage = isNormal ? Properties.Resources.bg_main : Properties.Resources.bg_main_flashing;
        }

        /// <summary>
        /// 检测手机并显示对应的界面
        /// </summary>
        /// <param name="type">0: 检测手机; 1: root失败后重试，当前刷机已终止</param>
        public void GetDeviceInfo(int type)
        {
            // Any type other than 1 leaves IsOperatorPhone as it is.
            if (type == 1)
            {
                Const.IsOperatorPhone = false;
            }
            // Stopping the timer first keeps a pending tick from starting a second pass; if a pass
            // is already running, that pass decides the screen and this call does nothing.
            this.timer_find_phone.Stop();
            if (this.bgw_find_phone.IsBusy)
            {
                return;
            }
            this.ShowStatus("CONNECTING");
            this.bgw_find_phone.RunWorkerAsync();
        }

        #endregion

        #region 检测手机

        /// <summary>
        /// 检测手机（后台线程，ADB调用会阻塞）
        /// </summary>
        /// <param name="sender">当前对象</param>
        /// <param name="e">事件参数</param>
        private void bgw_find_phone_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reset so a model from an earlier pass cannot survive; the empty-model branch below
            // relies on it.
            ConnectedPhone.PhoneModel = string.Empty;
            ConnectedPhone.IsMTKPhone = false;
            ConnectedPhone.GetPhone();

            // 多台手机且未选择时，列出手机供选择
            if (string.IsNullOrEmpty(Const.CurrentDeviceName) && ADBCommand.CallADB.Invoke("devices").Split('\n').Count(line => line.Contains("\tdevice")) > 1)
            {
                // Invoke blocks this worker thread until the UI thread has switched screens.
                this.Invoke(new MethodInvoker(delegate { this.ShowStatus("DEVICElIST"); }));
            }
            else if (HardDevice.CheckSysIsExsitDevicesNonDriver())
            {
                // 安装驱动后重新检测
                this.Invoke(new MethodInvoker(delegate { this.ShowStatus("DRIVERING"); }));
                // After the rescan, detection repeats on this same thread by direct recursion,
                // because the worker is still busy and RunWorkerAsync would throw.
                CmdInvoke.Invoke(Const.XW_DriverInstallPath + "devcon.exe", "rescan");
                this.bgw_find_phone_DoWork(sender, e);
            }
            else if (string.IsNullOrEmpty(ConnectedPhone.PhoneModel))
            {
                // 未连接手机，显示连接提示并定时重新检测
                this.Invoke(new MethodInvoker(delegate
                {
                    this.ShowStatus(string.Empty);
                    // Started inside Invoke because a Windows Forms timer ticks on the UI thread's
                    // message loop.
                    this.timer_find_phone.Start();
                }));
            }
            else
            {
                // Filled on the worker thread before the flash frame is created on the UI thread,
                // so that screen sees the new phone.
                SystemConnectedPhones.Current = this.ReadPhoneInfo();
                this.Invoke(new MethodInvoker(delegate { this.ShowControl(new xw_flash_frame()); }));
            }
        }

        /// <summary>
        /// 读取已连接手机的信息
        /// </summary>
        /// <returns>PhoneInfo</returns>
        private PhoneInfo ReadPhoneInfo()
        {
            PhoneInfo phone = new PhoneInfo();
            phone.PhoneModel = ConnectedPhone.PhoneModel;
            // Trim drops the line ending that adb output carries.
            phone.PhoneDevice = ADBCommand.CallADB.Invoke("shell getprop ro.product.device").Trim();
            phone.IsMTKPhone = ConnectedPhone.IsMTKPhone;
            phone.GaltetiaVersion = ADBCommand.CallADB.Invoke("shell getprop ro.lewa.version").Trim();
            // 未刷系统的手机没有该属性，保留 PhoneInfo 默认的开发版 "0"
            string versionType = ADBCommand.CallADB.Invoke("shell getprop ro.lewa.version.type").Trim();
            phone.GaltetiaVersionType = versionType == string.Empty ? phone.GaltetiaVersionType : versionType;
            // 配置文件中列出的型号才支持
            string model = phone.PhoneModel.ToUpper();
            // SupportPhones values are compared as stored, so only upper-case entries can match;
            // MTKPhone entries are trimmed and upper-cased first.
            phone.IsSupportedByGaltetia = Const.SupportPhones.ContainsValue(model) || Const.MTKPhone.Any(m => m.Trim().ToUpper() == model);

            // The returned PhoneURLInfo is used without a null check, so the lookup must return an
            // object for every model.
            PhoneURLInfo urlInfo = Const.GetPhoneSerInfoByModel(phone.PhoneModel);
            phone.ImageUrl = urlInfo.ImageUrl;
            phone.RecoveryUrl = urlInfo.RecoveryUrl;
            phone.DriverUrl = urlInfo.DriverUrl;
            phone.LessonUrl = urlInfo.LessonUrl;
            phone.SDCardInfo = new SDCard();
            // Looks in the per-model folder that DownLoadRom also downloads into.
            phone.IsExistPatch = File.Exists(Const.XW_Flash_Image_Path + "\\" + phone.PhoneModel + "\\" + FilePreFix.FileArrays[1]);
            return phone;
        }

        /// <summary>
        /// 显示连接状态，已显示同一状态时不重建
        /// </summary>
        /// <param name="status">xw_default的状态</param>
        private void ShowStatus(string status)
        {
            // Only the first child is checked; any other control type counts as no current status.
            xw_default current = this.panel_content.Controls.Count > 0 ? this.panel_content.Controls[0] as xw_default : null;
            // An unchanged status keeps the existing screen, so repeated idle passes from the
            // timer do not rebuild it.
            if (current == null || current.strStatus != status)
            {
                this.ShowControl(new xw_default(status));
            }
        }

        /// <summary>
        /// 在内容面板显示界面
        /// </summary>
        /// <param name="uc">要显示的界面</param>
        private void ShowControl(Control uc)
        {
            // 旧界面的定时器随Dispose停止；在当前消息处理完后释放
            foreach (Control old in this.panel_content.Controls)
            {
                // Clear below only detaches the controls. Deferring Dispose also lets an old
                // screen call in here from its own event, as xw_device_list's click does through
                // GetDeviceInfo.
                this.BeginInvoke(new MethodInvoker(old.Dispose));
            }
            this.panel_content.Controls.Clear();
            // The panel then holds only the new screen.
            this.panel_content.Controls.Add(uc);
        }

        #endregion
    }
}
