/*
 * Fetches the recovery package and the full ROM package for the connected phone into a per-model
 * folder, using two HttpDownloadFile instances whose progress and completion events are wired in
 * the parameterless constructor. DownLoadRomPacket reads SystemConnectedPhones.Current and the
 * OSUpGradeInfo given to the second constructor, builds local file names from both URLs and starts
 * both transfers. The progress handlers cap the public percentages at 99, and only the completion
 * handlers raise them to 100, the recovery one only after its archive unpacks. Results land in
 * shared state: RomPath here and RecoveryRomPath on the current phone.
 */
using Dallera.Product.Xunwa.Plugin.Core.HttpGet;
using Dallera.Product.Xunwa.Plugin.Core.PhoneInformation;
using System;
using System.ComponentModel;
using System.IO;

namespace Dallera.Product.Xunwa.Plugin.Core
{
    /// <summary>
    /// 下载刷机所需的recovery包和完整ROM包
    /// </summary>
    public class DownLoadRom
    {
        /// <summary>
        /// Separate instances so each transfer reports through its own pair of handlers.
        /// </summary>
        public HttpDownloadFile DownloadRecovery = new HttpDownloadFile();
        public HttpDownloadFile DownloadRom = new HttpDownloadFile();

        /// <summary>
        /// 下载进度(0-100)，文件下载完成(recovery包还需解压)后才为100
        /// </summary>
        public int dlrec_process = 0;
        public int dlrom_process = 0;

        /// <summary>
        /// 下载完成后ROM包的本地路径
        /// </summary>
        public string RomPath = string.Empty;

        /// <summary>
        /// Only the OSUpGradeInfo constructor sets this, so DownLoadRomPacket needs that
        /// constructor.
        /// </summary>
        private OSUpGradeInfo upGradeInfo;
        private string romDir = string.Empty;
        private string recFile = string.Empty;
        private string romFile = string.Empty;

        public DownLoadRom()
        {
            DownloadRecovery.DownloadProgressChangedEventHandler += new ProgressChangedEventHandler(DownloadRecovery_ProgressChanged);
            DownloadRecovery.DownloadWorkerCompletedEventHandle += new RunWorkerCompletedEventHandler(DownloadRecovery_Completed);
            DownloadRom.DownloadProgressChangedEventHandler += new ProgressChangedEventHandler(DownloadRom_ProgressChanged);
            DownloadRom.DownloadWorkerCompletedEventHandle += new RunWorkerCompletedEventHandler(DownloadRom_Completed);
        }

        public DownLoadRom(OSUpGradeInfo gradeInfo)
            : this()
        {
            upGradeInfo = gradeInfo;
        }

        /// <summary>
        /// 下载recovery包和ROM包到刷机包目录下该机型的文件夹
        /// </summary>
        public void DownLoadRomPacket()
        {
            // Main.ReadPhoneInfo checks this same per-model folder for FilePreFix.FileArrays[1].
            romDir = Const.XW_Flash_Image_Path + "\\" + SystemConnectedPhones.Current.PhoneModel;
            // HttpDownloadFile不能为"\"分隔的路径创建目录，这里先建好
            Directory.CreateDirectory(romDir);
            // Cleared first so the path is non-empty only after this run's recovery archive
            // unpacks.
            SystemConnectedPhones.Current.RecoveryRomPath = string.Empty;
            recFile = romDir + "\\" + CommonFun.GetUrlFileName(SystemConnectedPhones.Current.RecoveryUrl);
            romFile = romDir + "\\" + CommonFun.GetUrlFileName(upGradeInfo.FullPackDownloadPath);
            DownloadRecovery.DownloadFileAsync(SystemConnectedPhones.Current.RecoveryUrl, recFile);
            DownloadRom.DownloadFileAsync(upGradeInfo.FullPackDownloadPath, romFile);
        }

        private void DownloadRecovery_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // 解压完成前不到100
            dlrec_process = Math.Min(e.ProgressPercentage, 99);
        }

        private void DownloadRom_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            dlrom_process = Math.Min(e.ProgressPercentage, 99);
        }

        private void DownloadRecovery_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // 取消或出错时读取Result会抛异常
            if (e.Cancelled || e.Error != null || !(bool)e.Result)
            {
                CommonFun.WriteErrorLog("recovery download failed:" + recFile);
                return;
            }
            //解压recovery包，分区表文件在解压目录中
            string unzipDir = romDir + "\\recovery";
            // If unpacking fails nothing is logged, progress stays at most 99 and the path stays
            // empty.
            if (CommonFun.UnZip(recFile, unzipDir))
            {
                SystemConnectedPhones.Current.RecoveryRomPath = unzipDir + "\\recovery.img";
                dlrec_process = 100;
            }
        }

        private void DownloadRom_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled || e.Error != null || !(bool)e.Result)
            {
                CommonFun.WriteErrorLog("rom download failed:" + romFile);
                return;
            }
            // RomPath and 100 are set only on a successful transfer; failures leave both
            // untouched.
            RomPath = romFile;
            dlrom_process = 100;
        }
    }
}
