/*
 * Collects static helpers used across the plugin. They extract zip archives while skipping entries
 * that resolve outside the target folder, hash files with MD5, and list files by extension. They
 * also run simple URL, mouse-position and connectivity checks, choose a UI font, and append lines
 * to a per-day log. WriteErrorLog is the shared logger for the other classes and takes its folder
 * and file name from Const, so the log follows the current user's documents folder.
 */
using System;
using System.Drawing.Text;
using System.Runtime.InteropServices;

namespace Dallera.Product.Xunwa.Plugin.Core
{
    public static class CommonFun
    {
        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int connectionDescription, int reservedValue);

        /// <summary>
        /// 得到Url中的文件名
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string GetUrlFileName(string url)
        {
            // Keeps the text after the last '/' and drops any query, e.g. "dl/rom/file.zip?v=2"
            // gives "file.zip"; a trailing slash yields an empty string.
            if (string.IsNullOrEmpty(url))
            {
                return "";
            }
            string[] strs1 = url.Split('/');
            string fname = strs1[strs1.Length - 1];
            return fname.Split('?')[0];
        }

        /// <summary>
        /// 解压指定路径的文件
        /// </summary>
        /// <param name="zipFile">带解压文件完全路径</param>
        /// <param name="dPath">解压保存</param>
        /// <returns></returns>
        public static bool UnZip(string zipFile, string dPath)
        {
            try
            {
                using (ICSharpCode.SharpZipLib.Zip.ZipInputStream s = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(System.IO.File.OpenRead(zipFile)))
                {
                    // Any exception, including one part-way through the archive, makes the method
                    // return false and leaves the files already written in place.
                    string directoryName = dPath + "\\";

                    if (!System.IO.Directory.Exists(directoryName))
                    {
                        System.IO.Directory.CreateDirectory(directoryName);
                    }
                    // 解压文件并保存
                    byte[] data = new byte[2048];
                    int size = data.Length;
                    ICSharpCode.SharpZipLib.Zip.ZipEntry theEntry = null;
                    System.IO.FileStream streamWriter = null;

                    while ((theEntry = s.GetNextEntry()) != null)
                    {
                        // Entries whose names resolve outside the destination, such as "../x.txt",
                        // are skipped without failing the extraction.
                        if (!IsInsideFolder(directoryName, directoryName + theEntry.Name))
                        {
                            continue;
                        }

                        if (theEntry.IsDirectory)
                        {
                            // 文件是目录的话，创建此目录
                            if (!System.IO.Directory.Exists(directoryName + theEntry.Name))
                            {
                                System.IO.Directory.CreateDirectory(directoryName + theEntry.Name);
                            }
                        }
                        else
                        {
                            if (theEntry.Name != string.Empty)
                            {
                                // 压缩包中可能没有单独的目录项，先建好文件所在目录
                                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(directoryName + theEntry.Name));
                                streamWriter = System.IO.File.Create(directoryName + theEntry.Name);
                                while (true)
                                {
                                    // Copies the entry in 2048-byte chunks; Read returns 0 at the
                                    // end of the current entry, not at the end of the archive.
                                    size = s.Read(data, 0, data.Length);
                                    if (size > 0)
                                    {
                                        streamWriter.Write(data, 0, size);
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                                streamWriter.Close();
                            }
                        }
                    }

                    s.Close();
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 判断目标路径是否位于指定目录之内
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string targetPath)
        {
            string basePath = System.IO.Path.GetFullPath(baseFolder);
            // The trailing separator stops a sibling folder from matching by prefix: with base
            // "D:\data", the path "D:\data2\f" starts with "D:\data" but does not start with
            // "D:\data\". GetFullPath has already resolved ".." segments and forward slashes.
            if (!basePath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
            {
                basePath += System.IO.Path.DirectorySeparatorChar;
            }
            string fullPath = System.IO.Path.GetFullPath(targetPath);
            return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 获取指定文件的MD5摘要
        /// </summary>
        /// <param name="pathName">带文件名的全路径</param>
        /// <returns>MD5摘要</returns>
        public static string getMD5Hash(string pathName)
        {
            string strHashData = "";
            byte[] FileData;
            System.IO.FileStream objFile = null;
            System.Security.Cryptography.MD5CryptoServiceProvider objMD5 = new System.Security.Cryptography.MD5CryptoServiceProvider();

            try
            {
                // FileShare.ReadWrite lets the file be hashed while another handle still has it
                // open for writing.
                objFile = new System.IO.FileStream(pathName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                FileData = objMD5.ComputeHash(objFile);
                objFile.Close();
                // BitConverter gives upper-case pairs such as "A1-B2"; removing the dashes leaves
                // 32 upper-case hex digits.
                strHashData = System.BitConverter.ToString(FileData);
                strHashData = strHashData.Replace("-", "");
            }
            catch
            {
                // Exceptions are rethrown unchanged, so a missing or unreadable file surfaces at
                // the caller.
                throw;
            }
            return strHashData;
        }

        /// <summary>
        /// 根据关键字搜索某目录
        /// </summary>
        /// <param name="path"></param>
        /// <param name="keys"></param>
        /// <returns></returns>
        public static System.IO.FileInfo[] SearchAllFilesByKeyWords(string path, string keys)
        {
            // A missing directory yields null rather than an empty array. keys is an extension
            // without the dot, e.g. "apk" searches "*.apk", and only the top directory is
            // searched.
            if (!System.IO.Directory.Exists(path))  //判断Dir是否存在
                return null;

            //将Dir转成DirectoryInfo类型的变量
            System.IO.DirectoryInfo theDir = new System.IO.DirectoryInfo(path);

            //返回指定后缀名的文件集合
            return theDir.GetFiles("*." + keys.ToLower());
        }

        /// <summary>
        /// 检测鼠标有没有在控件的上
        /// </summary>
        /// <param name="point_x"></param>
        /// <param name="point_y"></param>
        /// <param name="control_width"></param>
        /// <param name="control_height"></param>
        /// <returns></returns>
        public static bool CheckMouseIsOnControl(int point_x, int point_y, int control_width, int control_height)
        {
            // Coordinates are relative to the control's top-left corner, and inside means 0 <= x <
            // width and 0 <= y < height; with width 100, x = 100 is already outside.
            if (point_x < 0 || point_y < 0)
                return false;

            if (point_x < control_width && point_y < control_height)
                return true;

            return false;
        }

        /// <summary>
        /// 检测是否联网
        /// </summary>
        /// <returns></returns>
        public static bool IsInternetConnected()
        {
            int connectState = 0;
            // Only the API's return value is used; the connection-type flags it writes are
            // discarded.
            return InternetGetConnectedState(out connectState, 0);
        }

        /// <summary>
        /// 检查微软雅黑字体是否已安装，若未安装设置字体为黑体
        /// </summary>
        public static string SetSoftFontName()
        {
            bool fontRight = false;
            // Returns the preferred font name when an installed family has exactly that name,
            // otherwise the fallback name; the installed list is scanned again on every call.
            InstalledFontCollection MyFont = new InstalledFontCollection();

            foreach (System.Drawing.FontFamily family in MyFont.Families)
            {
                if (family.Name == "微软雅黑")
                {
                    fontRight = true;
                    break;
                }
            }

            if (!fontRight)
            {
               return  "黑体";
            }
            return "微软雅黑";
        }

        /// <summary>
        /// 创建日志文件并记录错误日志
        /// 日志文件的存放地址：我的文档\xunwa\log\
        /// 日志文件名称格式：yyyy-MM-dd.log
        /// </summary>
        /// <param name="message">错误信息</param>
        public static void WriteErrorLog(string message)
        {
            // Any failure while logging, such as a locked file or an unavailable documents folder,
            // is swallowed, so this method does not throw into its caller.
            try
            {
                // 新建日志文件的存放路径
                if (!System.IO.Directory.Exists(Const.XW_LogFilePath))
                {
                    System.IO.Directory.CreateDirectory(Const.XW_LogFilePath);
                }
                System.IO.StreamWriter sw = System.IO.File.AppendText(Const.XW_LogFileName);
                // The file is opened, appended to and closed for every message, and the day's file
                // name is recomputed each time, so messages written after midnight go to the next
                // day's file.
                sw.WriteLine(DateTime.Now.ToString("yy-MM-dd HH:mm:ss") + "  ##########  " + message);
                sw.Flush();
                sw.Close();
            }
            catch
            {
                // 写日志错误时，忽略处理
            }
        }
    }
}
