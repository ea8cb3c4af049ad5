/*
 * Downloads one URL to a local file on a BackgroundWorker and resumes from the existing file's
 * length when the server honours ranges. DoWork gets the remote size with a HEAD request and skips
 * the transfer if the local file already has that size; otherwise it appends or restarts and
 * reports percent progress. The worker's progress and completion events are passed straight to
 * this class's two events, with e.Result true for a finished or skipped download. FileDLsize and
 * FileTotalSize are plain fields that callers may poll, and CancelAsync only sets a flag that the
 * copy loop checks.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;

namespace Dallera.Product.Xunwa.Plugin.Core.HttpGet
{
    public class HttpDownloadFile
    {
        private BackgroundWorker DownloadBgw = new BackgroundWorker();
        private bool IsCancel = false;
        public long FileTotalSize = 0; // 需要下载的文件的总大小，得知前为-1，0表示无需下载

        // 提供给程序使用的属性
        public long FileDLsize = 0;   // 已经下载的大小

        private string strFileName;
        private string url;

        public HttpDownloadFile()
        {
            DownloadBgw.WorkerReportsProgress = true;
            DownloadBgw.WorkerSupportsCancellation = true;
            DownloadBgw.DoWork += new DoWorkEventHandler(DownloadBgw_DoWork);
            DownloadBgw.ProgressChanged += new ProgressChangedEventHandler(DownloadBgw_ProgressChanged);
            DownloadBgw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DownloadBgw_RunWorkerCompleted);
        }

        private void DownloadBgw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (DownloadWorkerCompletedEventHandle != null)
            {
                DownloadWorkerCompletedEventHandle(sender, e);
            }
        }

        private void DownloadBgw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (DownloadProgressChangedEventHandler != null)
            {
                DownloadProgressChangedEventHandler(sender, e);
            }
        }

        public void CancelAsync()
        {
            IsCancel = true;
        }

        public event ProgressChangedEventHandler DownloadProgressChangedEventHandler;

        public event RunWorkerCompletedEventHandler DownloadWorkerCompletedEventHandle;

        /// <summary>
        /// A call made while a download is running is ignored without notice; the fields are set on
        /// the caller's thread before the worker starts.
        /// </summary>
        public void DownloadFileAsync(string urlPath, string filePath)
        {
            // 正在下载时不改动当前任务
            if (!DownloadBgw.IsBusy)
            {
                IsCancel = false;
                FileDLsize = 0;
                FileTotalSize = -1;
                strFileName = filePath;
                url = urlPath;
                DownloadBgw.RunWorkerAsync();
            }
        }

        private void DownloadBgw_DoWork(object sender, DoWorkEventArgs e)
        {
            // An empty file name or URL finishes with Result false and FileTotalSize 0 without
            // touching the network.
            if (string.IsNullOrEmpty(strFileName.Trim()) || string.IsNullOrEmpty(url.Trim()))
            {
                FileTotalSize = 0;
                e.Result = false;
                return;
            }

            //得到要下载的文件的大小
            long filehttpLen = -1;

            // A failed HEAD request leaves the length at -1, which forces a fresh download over
            // any existing file; a missing Content-Length header yields 0 from GetFileLength
            // instead.
            try
            {
                filehttpLen = GetFileLength(url);
            }
            catch
            {
            }

            bool IsSuccess = false;
            long startPos = 0;
            FileStream fileStream;

            // The local file is opened or created outside the try below, so a failure there ends
            // the worker with the exception in RunWorkerCompletedEventArgs.Error.
            if (File.Exists(strFileName) && filehttpLen != -1)
            //本地已存在下载文件 
            {
                FileInfo fi = new FileInfo(strFileName);

                if (fi.Length == filehttpLen)
                {
                    FileTotalSize = 0;
                    e.Result = true;
                    //本地文件已下载成功-直接返回
                    return;
                }

                // OpenWrite keeps the existing bytes and the seek moves to their end, so new data
                // is appended; e.g. a 300-byte partial file of a 1000-byte resource resumes at
                // offset 300.
                fileStream = File.OpenWrite(strFileName);

                startPos = fileStream.Length;

                fileStream.Seek(startPos, SeekOrigin.Current);
            }
            else   //本地不存在下载文件---文件不存在创建新的文件，并设置下载位置为0。
            {
                string childFullPath = Path.GetDirectoryName(strFileName);
                // 判断文件路径是否已存在，若不存在，则创建目录
                if (!Directory.Exists(childFullPath))
                {
                    Directory.CreateDirectory(childFullPath);
                }

                // 开始指定前断点为0
                fileStream = new FileStream(strFileName, FileMode.Create);
                startPos = 0;
            }

            Stream netStream = null;
            try
            {
                //打开网络连接
                var request = (HttpWebRequest)HttpWebRequest.Create(url);

                //定位URL位置
                FileTotalSize = filehttpLen - startPos;

                // Continuing that example, FileTotalSize becomes 700 and a Range request starting
                // at byte 300 is sent.
                if (startPos > 0)
                {
                    request.AddRange(startPos);
                }

                var response = (HttpWebResponse)request.GetResponse();
                // 服务器不支持断点续传时返回的是整个文件，从头重新写入
                if (startPos > 0 && response.StatusCode != HttpStatusCode.PartialContent)
                {
                    // Truncating the file and resetting the counters keeps the full body from
                    // being appended after the partial bytes.
                    fileStream.SetLength(0);
                    startPos = 0;
                    FileTotalSize = filehttpLen;
                }
                netStream = response.GetResponseStream();

                var buffer = new byte[512];

                //首次的下载数据量
                int readCount = 0;
                readCount = netStream.Read(buffer, 0, buffer.Length);

                while (readCount > 0)
                {
                    // FileDLsize counts only the bytes received in this run, while startPos tracks
                    // the absolute file position used for progress.
                    FileDLsize += readCount;

                    startPos += readCount;

                    fileStream.Write(buffer, 0, readCount);

                    //读取剩余的数据压入到缓冲数据中
                    readCount = netStream.Read(buffer, 0, buffer.Length);

                    if (filehttpLen > 0)
                    {
                        // Progress covers the whole file: at startPos 812 of 1000 it reports 81,
                        // and nothing is reported when the length is unknown (-1) or 0.
                        DownloadBgw.ReportProgress((int)((startPos * 100) / filehttpLen));
                    }

                    // Cancellation is checked only after a chunk has been written and the next one
                    // read, so it takes effect at a 512-byte step; the partial file stays on disk
                    // for a later resume.
                    if (IsCancel)
                    {
                        e.Cancel = true;
                        break;
                    }
                }
                fileStream.Close();
                netStream.Close();
                IsSuccess = true;
            }
            catch (Exception)
            {
                fileStream.Close();
                if (netStream != null)
                {
                    netStream.Close();
                }
                IsSuccess = false;
            }
            e.Result = IsSuccess;
        }

        /// <summary>
        /// //获得要下载的文件的大小
        /// </summary>
        /// <param name="urlPath">URL</param>
        /// <returns>long</returns>
        private long GetFileLength(string urlPath)
        {
            // Sends a HEAD request and returns the Content-Length header as a number, or 0 when
            // the header is absent or unparsable; network errors propagate to DoWork.
            WebRequest webre = WebRequest.Create(urlPath);
            webre.Method = "HEAD";
            WebResponse webres = webre.GetResponse();
            long fileLength = 0;
            long.TryParse(webres.Headers.Get("Content-Length"), out fileLength);
            webres.Close();
            return fileLength;
        }
    }
}
