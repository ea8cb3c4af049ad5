/*
 * Runs an MTK phone's ROM download, push and install as a page inside the flash frame, and
 * replaces itself in the parent panel when it finishes or is canceled. The Load handler flashes a
 * test ROM, flashes a custom ROM, or starts a DownLoadRom download that timer_download polls.
 * FlashRom then chooses a full flash (MtkPhoneFlash) or an upgrade (LewaosGradeUp) from
 * Const.Flash_PreStep. Background workers do the blocking adb push, reboot and driver install, and
 * they set step strings that the 5-second UI timers read on each tick to move the progress bar
 * and, once CheckDevices sees the phone, start the next stage.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using Dallera.Product.Xunwa.Plugin.Core;
using Dallera.Product.Xunwa.Plugin.Core.PhoneInformation;
using static Dallera.Product.Xunwa.Plugin.Core.CallADB.ADBCommand;
using Dallera.Product.Xunwa.Plugin.Core.CallADB;
using Dallera.Product.Xunwa.Common;
using Dallera.Product.Xunwa.Plugin.DriverInstall.USBControl;

namespace Dallera.Product.Xunwa.UserControls
{
    /// <summary>
    /// mtk机型刷机页面
    /// </summary>
    public partial class xw_mtk_flash_rom : UserControl
    {
        /// <summary>
        /// Full-flash worker; MtkPhoneFlash starts it once after timer_mtk_install is running, so
        /// the timer sees the PUSHING step.
        /// </summary>
        public BackgroundWorker MtkRomTransport = new BackgroundWorker();
        /// <summary>
        /// 升级时推送升级包的线程
        /// </summary>
        public BackgroundWorker MtkUpRomTransport = new BackgroundWorker();
        /// <summary>
        /// Replaced in the Load handler when a download is needed; timer_download_Tick, FlashRom
        /// and DownloadCancel all read this instance.
        /// </summary>
        private DownLoadRom drom = new DownLoadRom();
        /// <summary>
        /// Passed to setDownloadInfo, and also the value m_nDATicker is reset to when it reaches -2
        /// in the BROM-connected case.
        /// </summary>
        private const int DAVPORTTIMEOUT = 90;
        /// <summary>
        /// Divisor for the average download speed.
        /// </summary>
        public int DownLoadTime;
        OSUpGradeInfo up_level;

        public string strScatterFilePath = string.Empty;
        /// <summary>
        /// Handle from openDownload, shared by setDownloadInfo, startDownload, getStatus and
        /// stopDownload; it stays 0 until MtkPhoneFlash runs.
        /// </summary>
        int m_hDown = 0;
        /// <summary>
        /// Only adjusted in timer_mtk_root_Tick: -1 on DT_IDLE, and counted down by 2 on each
        /// DT_BROM_CONNECTED tick.
        /// </summary>
        int m_nDATicker = 0;
        /// <summary>
        /// Set by InstallMTKDriver after the Pid_2000 install, so DT_USB_CONNECTED does not start
        /// that install again.
        /// </summary>
        bool MTKDriversIsInstalled = false;
        /// <summary>
        /// Same as MTKDriversIsInstalled, but for the Pid_2001 install started from
        /// DT_BROM_CONNECTED.
        /// </summary>
        bool MTKDAdriver = false;

        /// <summary>
        /// The IsBusy checks in timer_mtk_root_Tick stop this worker from being started while it is
        /// still running.
        /// </summary>
        private BackgroundWorker BGWInstallMTKDriver = new BackgroundWorker();
        /// <summary>
        /// Set just before BGWInstallMTKDriver starts: 0 installs for Pid_2000, any other value for
        /// Pid_2001.
        /// </summary>
        int mtk_driver_type = 0;
        /// <summary>
        /// Last value polled by timer_mtk_root_Tick; the ROOTING step of timer_mtk_install_Tick
        /// reads it.
        /// </summary>
        MtkFlashHelper.MTKDownloadStatus status;
        /// <summary>
        /// Zip pushed to /sdcard/update.zip; comes from the constructor, the test settings, or
        /// drom.RomPath after a download.
        /// </summary>
        private string str_rom_path = string.Empty;
        /// <summary>
        /// Empty until InstallMTKDriver runs; once it is set, timer_mtk_root_Tick allows the adb
        /// reboot and the devcon removal.
        /// </summary>
        private string str_vid_pid = string.Empty;
        /// <summary>
        /// Full-flash state: the worker sets PUSHING and PUSHFINISHED, and UI-thread code then sets
        /// ROOTING, WAITPHONESTART, INSTALLINGZIP and CLEARDATA.
        /// </summary>
        private string mtk_flash_step = string.Empty;
        /// <summary>
        /// Upgrade state read by timer_up_level_monitor_Tick: MtkUpRomTransport_DoWork sets the
        /// up_* values and ClearData sets CLEARDATA.
        /// </summary>
        private string str_galtetia_uplevel_step = string.Empty;


        public xw_mtk_flash_rom()
        {
            // Must run first, because the handlers wired below attach to controls it creates.
            InitializeComponent();
            xw_btn_flash_cancel.DoCustomVoid += new xw_btn_normal.DoWork(DownloadCancel);
            MtkRomTransport.DoWork += new DoWorkEventHandler(MtkRomTransport_DoWork);
            MtkRomTransport.WorkerSupportsCancellation = true;

            BGWInstallMTKDriver.DoWork += new DoWorkEventHandler(InstallMTKDriver_DoWork);
            BGWInstallMTKDriver.WorkerSupportsCancellation = true;

            MtkUpRomTransport.DoWork += new DoWorkEventHandler(MtkUpRomTransport_DoWork);
            MtkUpRomTransport.WorkerSupportsCancellation = true;

            // Overrides the position the designer gives the title.
            lab_title.Location = new Point(184, 96);
        }

        public xw_mtk_flash_rom(OSUpGradeInfo gradeInfo):this()
        {
            // str_rom_path stays empty here; FlashRom later takes it from drom.RomPath.
            up_level = gradeInfo;
        }

        public xw_mtk_flash_rom(OSUpGradeInfo gradeInfo, string strrompath)
            : this()
        {
            up_level = gradeInfo;
            // Used as is on the custom branch; on the download branch FlashRom replaces it with
            // drom.RomPath.
            str_rom_path = strrompath;
        }



        private void xw_mtk_flash_rom_Load(object sender, EventArgs e)
        {
            // Stored in a static field; FlashRom, FlashFinished and DownloadCancel assign it again
            // before use.
            parentPanel = Parent as Panel;
            Const.IsOperatorPhone = true;
            //更新菜单按钮
            xw_flash_frame parentFrame = Parent.Parent as xw_flash_frame;
            // Assumes the page sits in a Panel inside an xw_flash_frame. These calls pass false as
            // the last argument, and DownloadCancel passes true.
            parentFrame.UpdateBtnState("custom", true, false);
            parentFrame.UpdateBtnState("flash", true, false);
            if (SystemConnectedPhones.Current.IsExistPatch)
            {
                parentFrame.UpdateBtnState("patch", true, false);
            }

            // Test-phone branch: the scatter and ROM paths come from Const and the flow goes
            // straight to MtkPhoneFlash, skipping both the download and FlashRom.
            if (SystemConnectedPhones.Current.PhoneModel == Const.TestPhone.ToUpper() && !String.IsNullOrEmpty(Const.TestPhone))
            {
                SystemConnectedPhones.Current.RecoveryRomPath = Const.TestScatterPath;
                str_rom_path = Const.TestRomPath;
                lab_title.Text = "正在刷入乐蛙ROM";
                MtkPhoneFlash();
            }
            else if (Const.FlashRomPacketName == "custom")                 //自定义刷机
            {
                // Custom ROM: FlashRom skips the recovery-path check and keeps str_rom_path from
                // the constructor.
                FlashRom();
            }
            else
            {
                // timer_download polls and reads progress from this instance every 1000 ms.
                drom = new DownLoadRom(up_level);
                // Progress is read by polling drom in timer_download_Tick, not through events.
                drom.DownLoadRomPacket();
                lab_title.Text = "正在下载乐蛙ROM";
                lab_title.TextAlign = ContentAlignment.MiddleCenter;
                timer_download.Enabled = true;
                timer_download.Start();
            }
            // Layout applied on every branch, after the chosen flow has started.
            lab_keep_line.Location = new Point(lab_keep_line.Location.X, 126);
            lab_title.ForeColor = Color.FromArgb(77, 95, 122);
            flash_processbar.Visible = true;
            lab_title.Visible = true;
            CommFun.SetSoftFont(this.Controls);
        }

        //实时监控刷机包的下载
        private void timer_download_Tick(object sender, EventArgs e)
        {
            // timer_download fires every 1000 ms, so this counts seconds.
            DownLoadTime++;
            // Bytes fetched so far, summed over the recovery file and the ROM file.
            double size = drom.DownloadRecovery.FileDLsize + drom.DownloadRom.FileDLsize;
            double totalSize = drom.DownloadRecovery.FileTotalSize + drom.DownloadRom.FileTotalSize;
            // Taken when neither download has anything to fetch; a size not yet known is -1.
            if (totalSize == 0)                                                 //下载完毕后开始刷机
            {
                timer_download.Stop();
                timer_download.Enabled = false;
                flash_processbar.ProcessValue = 50;
                FlashRom();
                return;
            }
            // Average since the start, not the current rate: 3 MB after 10 ticks gives 314572.8
            // B/s, shown as 307.20KB/s.
            double velocity = size / DownLoadTime;                              //速度V=S/t,size记录在每秒钟下载的大小,downloadtime为秒

            // Nothing has arrived yet, so the label and the cancel button stay as they are.
            if (velocity == 0)
            {
                return;
            }
            xw_btn_flash_cancel.Visible = true;
            Const.IsRomDowning = true;

            velocity = velocity / 1024;                                         //转换成k单位
            size = size / 1024 / 1024;                                          //转换成m单位
            totalSize = totalSize / 1024 / 1024;                                //转换成m单位
            // Total has already been checked as nonzero above, so this hides the label only for a
            // negative total.
            label_show_velocity.Visible = totalSize <= 0 ? false : true;
            label_show_velocity.Text = Convert.ToInt32(size) + "M/" + Convert.ToInt32(totalSize) + "M ," + velocity.ToString("F2") + "KB/s";
            // Each file's 0–100 progress counts for a quarter, so both downloads fill the bar to
            // 50: for example 100 and 60 give 25+15=40. The flash stages then take it from 50 to
            // 100.
            flash_processbar.ProcessValue = drom.dlrom_process / 4 + drom.dlrec_process / 4;
            // Both files must report 100 before flashing starts.
            if (drom.dlrec_process == 100 && drom.dlrom_process == 100)
            {
                Const.IsRomDowning = false;
                timer_download.Stop();
                timer_download.Enabled = false;
                label_show_velocity.Visible = false;
                FlashRom();
            }
        }

        private void FlashRom()
        {
            // Also read again by GetScatterFile, which looks in this file's directory.
            string str_recovery_path = SystemConnectedPhones.Current.RecoveryRomPath;
            //下载失败,刷机包不存在
            if (Const.FlashRomPacketName != "custom")
            {
                // On the download path, an empty recovery path means no package is available; an
                // error page replaces this one and nothing is flashed.
                if (string.IsNullOrEmpty(str_recovery_path))
                {
                    xw_right_internet_unconnected xw_r_i_u = new xw_right_internet_unconnected();
                    xw_r_i_u.showtext = "网络不给力，资源获取失败，请稍后重试";
                    parentPanel = Parent as Panel;
                    parentPanel.Controls.Clear();
                    parentPanel.Controls.Add(xw_r_i_u);
                    return;
                }
                // The downloaded ROM overrides any path given to the constructor.
                str_rom_path = drom.RomPath;
            }
            xw_btn_flash_cancel.Visible = false;
            lab_title.Text = "正在刷入乐蛙ROM";
            lab_keep_line.Location = new Point(lab_keep_line.Location.X, 126);

            // Requires the host form to be Main.
            Main mainft = this.FindForm() as Main;
            mainft.ChangeBackgroundImage(false);

            // 1 selects the full MTK flash; any other value takes the upgrade path.
            if (Const.Flash_PreStep == 1)
            {
                MtkPhoneFlash();
            }
            else
            {
                LewaosGradeUp();
            }
        }

        

        /// <summary>
        /// mtk给机刷机，不是升级
        /// </summary>
        private void MtkPhoneFlash()
        {
            xw_btn_flash_cancel.Visible = false;
            // An empty result is passed to setDownloadInfo unchanged.
            strScatterFilePath = GetScatterFile();
            // The handle is opened and configured here; startDownload on it runs later on the
            // worker thread.
            m_hDown = MtkFlashHelper.openDownload();
            MtkFlashHelper.setDownloadInfo(m_hDown, strScatterFilePath, DAVPORTTIMEOUT);

            //首次刷机，机器清除数据
            Const.FlashIsDelData = true;

            lab_title.ForeColor = Color.FromArgb(77, 95, 122);
            flash_processbar.ProcessValue = 50;
            // Repaints the bar at 50 before the blocking work starts.
            Application.DoEvents();
            timer_mtk_install.Enabled = true;
            timer_mtk_install.Start();
            MtkRomTransport.RunWorkerAsync();
        }

        private void MtkRomTransport_DoWork(object sender, DoWorkEventArgs e)
        {
            //push img and reboot
            mtk_flash_step = "PUSHING";
            // Starts the MTK download on the handle before the push; timer_mtk_root later polls
            // its status.
            MtkFlashHelper.startDownload(m_hDown);
            // Blocking adb push: the step stays PUSHING until both the push and the reboot return.
            CallADB.Invoke("push \"" + str_rom_path + "\" /sdcard/update.zip");
            CallADB.Invoke("reboot");
            // Only after this does timer_mtk_install start timer_mtk_root.
            mtk_flash_step = "PUSHFINISHED";
        }

        private void InstallMTKDriver_DoWork(object sender, DoWorkEventArgs e)
        {
            // The driver install runs only if the system has devices with no driver.
            if (HardDevice.CheckSysIsExsitDevicesNonDriver())
            {
                InstallMTKDriver();
            }
        }

        private string GetScatterFile()
        {
            string scatterpath = SystemConnectedPhones.Current.RecoveryRomPath;
            // Strips the file name to get its folder. A path with no backslash gives Substring a
            // length of -1, which throws.
            scatterpath = scatterpath.Substring(0, scatterpath.LastIndexOf("\\"));
            string[] fileinfos = Directory.GetFiles(scatterpath);
            string scattfile = string.Empty;
            foreach (string filename in fileinfos)
            {
                // Takes the first name in GetFiles order whose lowercased path contains "scatter"
                // at an index above 0; returns empty if none matches.
                if (filename.ToLower().IndexOf("scatter") > 0)
                {
                    scattfile = filename;
                    break;
                }
            }
            return scattfile;
        }

        //push img阶段timerroot.启动root
        private void timer_mtk_root_Tick(object sender, EventArgs e)
        {
            int bytesWritten = 0;
            // Runs every 2000 ms once the worker has reported PUSHFINISHED.
            status = (MtkFlashHelper.MTKDownloadStatus)MtkFlashHelper.getStatus(m_hDown, ref bytesWritten);

            CommonFun.WriteErrorLog("flashtool_status:" + status.ToString());

            switch (status)
            {
                case MtkFlashHelper.MTKDownloadStatus.DT_IDLE:
                    m_nDATicker = -1;
                    break;
                case MtkFlashHelper.MTKDownloadStatus.DT_USB_CONNECTED:
                    // Preloader-side driver (type 0, Pid_2000).
                    if (!MTKDriversIsInstalled)
                    {
                        if (!BGWInstallMTKDriver.IsBusy)
                        {
                            mtk_driver_type = 0;
                            BGWInstallMTKDriver.RunWorkerAsync();
                        }
                    }

                    // Once a driver install has set str_vid_pid and adb can reach the phone, the
                    // phone is rebooted.
                    if (!String.IsNullOrEmpty(str_vid_pid) && CheckDevices())
                    {
                        CallADB.Invoke("reboot");
                    }
                    break;
                case MtkFlashHelper.MTKDownloadStatus.DT_DOWNLOAD_FAILED:
                    // Stops polling and asks the user to power the phone on; WAITPHONESTART makes
                    // timer_mtk_install wait for adb.
                    timer_mtk_root.Enabled = false;
                    lab_title.Text = "请手动按手机电源键直至出现开机画面";
                    lab_keep_line.Text = "同时不要断开数据线";
                    lab_title.ForeColor = Color.FromArgb(249, 121, 122);
                    lab_keep_line.Location = new Point(lab_keep_line.Location.X, 126);
                    // Requires the form to have an Owner.
                    FlashWindow.FlashIt(FindForm().Owner.Handle);
                    //out mtk
                    if (!String.IsNullOrEmpty(str_vid_pid))
                    {
                        // Removes both MTK USB device entries through devcon.
                        CmdInvoke.Invoke(Const.XW_DriverInstallPath + "devcon.exe", " remove \"USB\\Vid_0e8d&Pid_2000\"");
                        CmdInvoke.Invoke(Const.XW_DriverInstallPath + "devcon.exe", " remove \"USB\\Vid_0e8d&Pid_2001\"");
                    }
                    mtk_flash_step = "WAITPHONESTART";
                    break;
                case MtkFlashHelper.MTKDownloadStatus.DT_DOWNLOAD_SUCCESS:
                    // Polling stops and status stays DT_DOWNLOAD_SUCCESS, which the ROOTING step
                    // then reacts to.
                    timer_mtk_root.Enabled = false;
                    break;
                case MtkFlashHelper.MTKDownloadStatus.DT_BROM_CONNECTED:
                // Trace: after DT_IDLE sets -1, the next BROM tick makes it 0 and then -2. The
                // tick after that resets -2 to 90 and counts down to 88, 86 and so on, 2 per
                // 2-second tick.
                if (m_nDATicker == -2)
                {
                    m_nDATicker = DAVPORTTIMEOUT;
                }
                else if (m_nDATicker < 0)
                {
                    m_nDATicker = 0;
                }
                m_nDATicker -= 2;

                if (!MTKDAdriver)
                {
                    if (!BGWInstallMTKDriver.IsBusy)
                    {
                        // Download-agent driver (type 1, Pid_2001).
                        mtk_driver_type = 1;
                        BGWInstallMTKDriver.RunWorkerAsync();
                    }
                }

                break;
            }
        }

        private void InstallMTKDriver()
        {
            // Builds <main>\drivers\mtk\<SystemVersion>\<systemversion>[_64].inf, adding "_64"
            // only on a 64-bit system.
            string str_mtkdriver_dir = Const.XW_MainModulePath + "\\drivers\\mtk\\" + Const.SystemVersion + "\\";
            if (mtk_driver_type == 0)
            {
                str_vid_pid = "USB\\Vid_0e8d&Pid_2000";
            }
            else
            {
                str_vid_pid = "USB\\Vid_0e8d&Pid_2001";
            }
            string strdevicedriver = str_mtkdriver_dir;

            if (HardDevice.Is64Bit())
            {
                strdevicedriver += Const.SystemVersion.ToLower() + "_64";
            }
            else
            {
                strdevicedriver += Const.SystemVersion.ToLower();
            }

            string filename = Const.XW_DriverInstallPath + "devcon.exe";
            // devcon install binds the inf to the hardware ID (-r lets devcon reboot if it needs
            // to), and rescan makes Windows detect the device again.
            CmdInvoke.Invoke(filename, "-r install \"" + strdevicedriver + ".inf\" \"" + str_vid_pid + "\"");
            CmdInvoke.Invoke(Const.XW_DriverInstallPath + "devcon.exe", "rescan");
            // The flag is set after devcon returns, whatever devcon reported.
            if (mtk_driver_type == 0)
            {
                MTKDriversIsInstalled = true;
            }
            else
            {
                MTKDAdriver = true;
            }
        }

        private void timer_mtk_install_Tick(object sender, EventArgs e)
        {
            // Ticks every 5 s; each step moves the bar by 1 up to that step's cap, so the bar only
            // ever moves forward.
            CommonFun.WriteErrorLog("mtk flash process:" + mtk_flash_step);
            switch (mtk_flash_step)
            {
                case "PUSHING":
                    if (flash_processbar.ProcessValue < 60)
                        flash_processbar.ProcessValue = flash_processbar.ProcessValue + 1;
                    break;
                case "PUSHFINISHED":
                    // Hands over from the worker's PUSHFINISHED to ROOTING on the UI thread and
                    // starts status polling.
                    timer_mtk_root.Enabled = true;
                    timer_mtk_root.Start();
                    mtk_flash_step = "ROOTING";
                    break;
                case "ROOTING":
                    if (flash_processbar.ProcessValue < 70)
                        flash_processbar.ProcessValue = flash_processbar.ProcessValue + 1;
                    //如果root失败，手机会成刷机模式，需要拔插数据线重新进入
                    if (status == MtkFlashHelper.MTKDownloadStatus.DT_DOWNLOAD_SUCCESS)
                    {
                        // Reached when polling stopped on DT_DOWNLOAD_SUCCESS. Retry asks Main to
                        // read the device again; Cancel exits and kills the process.
                        if (DialogResult.Retry == MessageBox.Show("Root权限获取失败，是否重试", "提示", MessageBoxButtons.RetryCancel))
                        {
                            Main mf = this.FindForm() as Main;
                            mf.GetDeviceInfo(1);
                        }
                        else
                        {
                            Application.Exit();
                            System.Diagnostics.Process.GetCurrentProcess().Kill();
                        }
                    }
                    break;
                case "WAITPHONESTART":
                    // Waits until adb sees the phone after the manual power-on, then writes the
                    // recovery command.
                    if (CheckDevices())
                    {                        
                        lab_title.Text = "继续刷入乐蛙ROM";
                        lab_title.ForeColor = Color.FromArgb(77, 95, 122);
                        Application.DoEvents();
                        lab_keep_line.Visible = false;
                        panel_desc_tip.Visible = true;
                        StartToFlash();
                    }
                    break;
                case "INSTALLINGZIP":
                    if (flash_processbar.ProcessValue < 85)
                        flash_processbar.ProcessValue = flash_processbar.ProcessValue + 1;
                    // MtkPhoneFlash always sets FlashIsDelData, so a full flash goes through
                    // ClearData before it finishes.
                    if (Const.FlashIsDelData)
                    {
                        if (CheckDevices())
                            ClearData();
                    }
                    else
                    {
                        if (CheckDevices())
                        {
                            flash_processbar.ProcessValue = 100;
                            // Flashes the form's own window here; the CLEARDATA step flashes its
                            // Owner instead.
                            FlashFinished(FindForm().Handle);
                        }
                    }
                    break;
                case "CLEARDATA":
                    // Capped at 98 so the bar shows 100 only once the phone is back on adb.
                    if (flash_processbar.ProcessValue < 98)
                        flash_processbar.ProcessValue = flash_processbar.ProcessValue + 1;
                    if (CheckDevices())
                    {
                        flash_processbar.ProcessValue = 100;
                        FlashFinished(FindForm().Owner.Handle);
                    }
                    break;
            }
        }

        /// <summary>
        /// 刷机成功
        /// </summary>
        /// <param name="handle"></param>
        void FlashFinished(IntPtr handle)
        {
            // Timers stop and the page is replaced only while it is still hosted in a Panel;
            // otherwise the call does nothing.
            parentPanel = Parent as Panel;
            xw_right_flash_finished xw_r_ff = new xw_right_flash_finished();
            if (parentPanel != null)
            {
                timer_mtk_install.Stop();
                timer_mtk_install.Enabled = false;
                timer_up_level_monitor.Stop();
                timer_up_level_monitor.Enabled = false;
                Const.OperatePhoneState = OperationState.ROM_FLASH_SUCCESS;
                // Removing this page from the panel ends the flow; the result page is added in its
                // place.
                parentPanel.Controls.Clear();
                parentPanel.Controls.Add(xw_r_ff);
                FlashWindow.FlashIt(handle);
            }
        }

        /// <summary>
        /// 重置手机
        /// </summary>
        private void ClearData()
        {
            // Replaces the recovery command file with wipe options and reboots into recovery.
            CallADB.Invoke("shell rm /cache/recovery/command");
            CallADB.Invoke("shell echo '--wipe_data' >> /cache/recovery/command");
            CallADB.Invoke("shell echo '--wipe_cache' >> /cache/recovery/command");
            CallADB.Invoke("reboot recovery");
            mtk_flash_step = "CLEARDATA";
            // Both state strings are set, so whichever monitor timer is running finishes once the
            // phone is back on adb.
            str_galtetia_uplevel_step = "CLEARDATA";
        }

        /// <summary>
        /// rom推送完成,开始刷机
        /// </summary>
        private void StartToFlash()
        {
            // Removes any old command file and creates the folder first, because the echo lines
            // append with >>.
            CallADB.Invoke("shell rm /cache/recovery/command");
            CallADB.Invoke("shell mkdir /cache/recovery");
            string model = SystemConnectedPhones.Current.PhoneModel;
            //只给U8836D和N820两款机型做特殊处理,其他机器还是放回sdcard
            if ((model == "U8836D" || model == "N820") && string.IsNullOrEmpty(SystemConnectedPhones.Current.GaltetiaVersion))
                CallADB.Invoke("shell echo '--update_package=/sdcard2/update.zip' >> /cache/recovery/command");
            else
                CallADB.Invoke("shell echo '--update_package=/sdcard/update.zip' >> /cache/recovery/command");

            // The recovery reboot applies update.zip; INSTALLINGZIP then waits for the phone to
            // come back.
            CallADB.Invoke("reboot recovery");
            mtk_flash_step = "INSTALLINGZIP";
        }

        /// <summary>
        /// 取消下载，外部调用
        /// </summary>
        public void StopDownLoad()
        {
            // Called from outside this control; it leaves timer_download and the downloads untouched.
            MtkFlashHelper.stopDownload(m_hDown);
            // Stops status polling of the flash handle.
            timer_mtk_root.Stop();
            timer_mtk_root.Enabled = false;
        }

        private void LewaosGradeUp()
        {
            // Unlike MtkPhoneFlash, leaves Const.FlashIsDelData as it is, so whether data is wiped
            // depends on its current value.
            Const.IsOperatorPhone = true;
            flash_processbar.ProcessValue = 50;
            Application.DoEvents();

            // Timer started before the worker so the bar moves during the push.
            timer_up_level_monitor.Enabled = true;
            timer_up_level_monitor.Start();

            MtkUpRomTransport.RunWorkerAsync();
        }

        private void MtkUpRomTransport_DoWork(object sender, DoWorkEventArgs e)
        {
            // Each step is set before its blocking adb call, so the monitor shows the stage that
            // is running.
            str_galtetia_uplevel_step = "up_pushing";
            CallADB.Invoke("push \"" + str_rom_path + "\" /sdcard/update.zip");
            str_galtetia_uplevel_step = "up_writting";
            CallADB.Invoke("shell rm /cache/recovery/command");
            CallADB.Invoke("shell echo '--update_package=/sdcard/update.zip' >> /cache/recovery/command");
            CallADB.Invoke("reboot recovery");            
            str_galtetia_uplevel_step = "up_installzip";
        }

        private void timer_up_level_monitor_Tick(object sender, EventArgs e)
        {
            switch (str_galtetia_uplevel_step)
            {
                case "up_pushing":
                    // +2 every 5 s: from 50 it reaches exactly 70 after 10 ticks; in up_writting
                    // it then goes 72, 74, 76, because 74 is still below 75.
                    if (flash_processbar.ProcessValue < 70)
                        flash_processbar.ProcessValue = flash_processbar.ProcessValue + 2;
                    break;
                case "up_writting":
                    if (flash_processbar.ProcessValue < 75)
                        flash_processbar.ProcessValue = flash_processbar.ProcessValue + 2;
                    break;
                case "up_installzip":
                    if (flash_processbar.ProcessValue < 90)
                        flash_processbar.ProcessValue = flash_processbar.ProcessValue + 1;
                    // When wiping, ClearData switches the step to CLEARDATA; otherwise the upgrade
                    // finishes as soon as the phone is back.
                    if (Const.FlashIsDelData)
                    {
                        if (CheckDevices())
                            ClearData();
                    }
                    else    //静默刷机，升级成功
                    {
                        if (CheckDevices())
                        {
                            flash_processbar.ProcessValue = 100;
                            FlashFinished(FindForm().Handle);
                        }
                    }
                    break;
                case "CLEARDATA":
                    if (flash_processbar.ProcessValue < 98)
                        flash_processbar.ProcessValue = flash_processbar.ProcessValue + 1;
                    if (CheckDevices())
                    {
                        flash_processbar.ProcessValue = 100;
                        FlashFinished(FindForm().Handle);
                    }
                    break;
            }
        }

        #region 手动终止下载
        /// <summary>
        /// 终止下载
        /// </summary>
        private void DownloadCancel()
        {
            // Shown by the cancel button, which appears only while timer_download reports a
            // nonzero speed.
            parentPanel = Parent as Panel;
            DialogResult diagresult = MessageBox.Show("正在下载乐蛙ROM，你确定取消吗？", "确认取消刷机", MessageBoxButtons.OKCancel);
            if (diagresult == DialogResult.OK)
            {
                Const.IsRomDowning = false;
                Const.IsOperatorPhone = false;
                //取消文件的下载
                drom.DownloadRecovery.CancelAsync();
                drom.DownloadRom.CancelAsync();
                flash_processbar.ProcessValue = 0;
                timer_download.Enabled = false;
                timer_download.Stop();

                //更新菜单按钮

                xw_flash_frame parentFrame = Parent.Parent as xw_flash_frame;
                // Passes true where the Load handler passed false.
                parentFrame.UpdateBtnState("custom", true, true);
                parentFrame.UpdateBtnState("flash", true, true);
                if (SystemConnectedPhones.Current.IsExistPatch)
                {
                    parentFrame.UpdateBtnState("patch", true, true);
                }
                // Returns to the page for the previous step; any other value leaves this page in
                // place.
                switch (Const.Flash_PreStep)
                {
                    case 1:                     //当前手机为乐蛙系统
                        xw_right_default_flash xw_r_d_f = new xw_right_default_flash();
                        parentPanel.Controls.Clear();
                        parentPanel.Controls.Add(xw_r_d_f);
                        break;
                    case 2:                     //当前手机为外来系统
                        xw_right_ver_choose xw_r_v_c = new xw_right_ver_choose();
                        parentPanel.Controls.Clear();
                        parentPanel.Controls.Add(xw_r_v_c);
                        break;
                    case 3:                     //恢复状态
                        xw_right_welcome xw_r_w = new xw_right_welcome();
                        parentPanel.Controls.Clear();
                        parentPanel.Controls.Add(xw_r_w);
                        break;
                }
            }
        }

        /// <summary>
        /// Returns true only when "adb devices" shows none of the listed errors and getprop
        /// ro.product.device returns text without "error:" or "getprop: not found".
        /// </summary>
        private bool CheckDevices()
        {
            bool flag = false;
            string ret = CallADB.Invoke("devices");
            // Null or empty output counts as no device.
            if (string.IsNullOrEmpty(ret) || ret.Contains("error: device not found") || ret.Contains("getprop: not found") || ret.Contains("error: protocol fault") || ret.Contains("adb server is out of date") || ret.Contains("ADB server didn't ACK"))
            {
                flag = false;
            }
            else
            {
                // This second result is overwritten at once; only the getprop output decides.
                ret = CallADB.Invoke("devices");
                ret = CallADB.Invoke("shell getprop ro.product.device");
                if (!string.IsNullOrEmpty(ret) && !ret.Contains("getprop: not found") && !ret.Contains("error:"))
                {
                    flag = true;
                }
            }
            return flag;
        }
        #endregion
    }
}
