// Stands in for MtkFlashHelper, the wrapper of the MTK flash library that writes a ROM through the phone's MTK
// download mode. No phone here enters that mode, so a started download reports DT_DOWNLOAD_FAILED, as the
// library does when no phone answers; DT_IDLE before startDownload and again after stopDownload.
using System.Collections.Generic;

namespace Dallera.Product.Xunwa.Plugin.Core
{
    /// <summary>
    /// MTK刷机库
    /// </summary>
    public static class MtkFlashHelper
    {
        /// <summary>
        /// 下载状态
        /// </summary>
        public enum MTKDownloadStatus
        {
            DT_IDLE,
            DT_USB_CONNECTED,
            DT_BROM_CONNECTED,
            DT_DOWNLOAD_SUCCESS,
            DT_DOWNLOAD_FAILED
        }

        private static int lastHandle = 0;
        private static Dictionary<int, MTKDownloadStatus> downloads = new Dictionary<int, MTKDownloadStatus>();

        /// <summary>
        /// 打开下载，返回句柄
        /// </summary>
        public static int openDownload()
        {
            lock (downloads)
            {
                lastHandle++;
                downloads[lastHandle] = MTKDownloadStatus.DT_IDLE;
                return lastHandle;
            }
        }

        /// <summary>
        /// 设置分区表文件和超时（秒）
        /// </summary>
        public static void setDownloadInfo(int handle, string scatterFile, int timeout)
        {
        }

        /// <summary>
        /// 开始下载：没有手机进入MTK下载模式，下载失败
        /// </summary>
        public static void startDownload(int handle)
        {
            SetStatus(handle, MTKDownloadStatus.DT_DOWNLOAD_FAILED);
        }

        /// <summary>
        /// 获取下载状态
        /// </summary>
        public static int getStatus(int handle, ref int bytesWritten)
        {
            lock (downloads)
            {
                MTKDownloadStatus status;
                downloads.TryGetValue(handle, out status);
                return (int)status;
            }
        }

        /// <summary>
        /// 停止下载
        /// </summary>
        public static void stopDownload(int handle)
        {
            SetStatus(handle, MTKDownloadStatus.DT_IDLE);
        }

        private static void SetStatus(int handle, MTKDownloadStatus status)
        {
            lock (downloads)
            {
                if (downloads.ContainsKey(handle))
                {
                    downloads[handle] = status;
                }
            }
        }
    }
}
