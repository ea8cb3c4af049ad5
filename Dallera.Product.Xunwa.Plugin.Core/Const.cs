/*
 * Holds the plugin's global state as mutable static fields that other classes read and write, such
 * as the device name, flash and USB flags, and SD space thresholds in MB. It also exposes paths
 * that are derived on every access from the running executable's folder or the user's documents
 * folder. Settings come from AppSettings.xml beside the executable, which is loaded once on first
 * use and then queried for the supported-model map, a model list and test values. It also fetches
 * per-model resource links from a remote service and reports the Windows version and the UI font.
 */
using Dallera.Product.Xunwa.Plugin.Core.HttpGet;
using System.Collections.Generic;
using System.Xml;

namespace Dallera.Product.Xunwa.Plugin.Core
{
    public class Const
    {
        #region 全局变量及常量

        /// <summary>
        /// 备份数据分析区空间要求(M)
        /// </summary>
        public static int FuncBackupWantSDSpace = 500; //备份数据操作

        /// <summary>
        /// 仅刷机所需空间要求(M)
        /// </summary>
        public static int FuncRomFlashWantSDSpace = 90; //ROM刷机操作-用于检查分析区剩余空间

        /// <summary>
        /// 是否是运营商手机
        /// </summary>
        public static bool IsOperatorPhone = false;

        /// <summary>
        /// 是否已取得ROOT权限
        /// </summary>
        public static bool IsRootPhone = false;

        /// <summary>
        /// rom包是否下载中状态
        /// </summary>
        public static bool IsRomDowning = false;

        /// <summary>
        /// 工具配置文件对象
        /// </summary>
        private static XmlDocument _XW_Settings = null;

        /// <summary>
        /// 是否结束刷机操作
        /// </summary>
        public static bool IsFlashRomFinished = false;

        /// <summary>
        /// 分区表地址
        /// </summary>
        public static string scatterfile = string.Empty;

        /// <summary>
        /// patch刷机包地址
        /// </summary>
        public static string patchfile = string.Empty;

        /// <summary>
        /// 用于输入xapk安装包的目录
        /// </summary>
        public static string apkdir = string.Empty;

        /// <summary>
        /// 按顺序刷机包
        /// </summary>
        public static int Flash_PreStep = 1;

        /// <summary>
        /// Pause in milliseconds that CmdInvoke adds after every external command before it logs
        /// and returns the captured output.
        /// </summary>
        public static int WaitMilSeconds = 200;

        /// <summary>
        /// 刷机是否清除数据
        /// </summary>
        public static bool FlashIsDelData = false;

        /// <summary>
        /// 当前刷机的刷机包名
        /// </summary>
        public static string FlashRomPacketName = string.Empty;

        /// <summary>
        /// 用于记录手机的状态
        /// </summary>
        public static OperationState OperatePhoneState = OperationState.Ready;

        /// <summary>
        /// Cache for the raw '|'-separated model list read by MTKPhone; it stays empty while the
        /// setting is absent, so the lookup repeats on each access.
        /// </summary>
        private static string _MTKPhone = string.Empty;

        private static string _SoftFontName = string.Empty;

        public static bool IsUSBRemoved = false;

        public static bool IsUSBInserted = false;

        /// <summary>
        /// 当前刷机的设备名
        /// </summary>
        public static string CurrentDeviceName = string.Empty;

        public static bool IcoChangeNormal = false;

        /// <summary>
        /// 获取当前用户的我的文档目录
        /// </summary>
        public static string PersonalFolderPath
        {
            get { return System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal); }
        }

        /// <summary>
        /// 日志文件存放的路径
        /// </summary>
        public static string XW_LogFilePath
        {
            get { return PersonalFolderPath + @"\xunwa\log\"; }
        }

        /// <summary>
        /// 日志文件的名称（格式为yyyy-MM-dd）
        /// </summary>
        public static string XW_LogFileName
        {
            // One log file per calendar day, named year-month-day.log inside XW_LogFilePath; the
            // date is taken at each access.
            get { return XW_LogFilePath + System.DateTime.Today.ToString("yyyy-MM-dd") + ".log"; }
        }

        /// <summary>
        /// 获取当前进程主模块的路径
        /// </summary>
        public static string XW_MainModulePath
        {
            // MainModule is the current process's executable, so every derived folder follows
            // where the host program lives, not the current directory.
            get { return System.IO.Path.GetDirectoryName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName); }
        }

        /// <summary>
        /// 获取当前进程ADB目录
        /// </summary>
        public static string XW_ADBPath
        {
            // Ends with a directory separator so that CmdInvoke can append "adb.exe" directly.
            get { return System.IO.Path.Combine(XW_MainModulePath, "adb") + System.IO.Path.DirectorySeparatorChar; }
        }

        /// <summary>
        /// 获取当前进程驱动目录
        /// </summary>
        public static string XW_DriverInstallPath
        {
            get { return XW_MainModulePath + "\\installdriver\\"; }
        }

        /// <summary>
        /// 工具刷机时存放刷机包的目录
        /// </summary>
        public static string XW_Flash_Image_Path
        {
            get { return XW_MainModulePath + "\\flash_image"; }
        }

        /// <summary>
        /// 当前刷机Rom的ID
        /// </summary>
        public static string FlashRomID = "1";

        #endregion 全局变量及常量

        #region 全局属性,全局类,全局方法

        /// <summary>
        /// 工具配置文件xml
        /// </summary>
        public static XmlDocument XW_Settings
        {
            get
            {
                // Loaded lazily on first access and kept for the life of the process; Load throws
                // if AppSettings.xml is missing or malformed, and later edits to the file are not
                // seen.
                if (_XW_Settings == null)
                {
                    _XW_Settings = new XmlDocument();
                    _XW_Settings.Load(XW_MainModulePath + "\\AppSettings.xml");
                }

                return _XW_Settings;
            }
        }

        /// <summary>
        /// 除MTK手机型号外其他受支持手机型号
        /// </summary>
        public static Dictionary<string, string> SupportPhones
        {
            // Walks the settings document and builds a new dictionary on every access.
            get { return GetSupportPhoneModels(); }
        }

        /// <summary>
        /// 从配置文件得到支持的手机型号对应的唯一标识
        /// </summary>
        /// <returns></returns>
        private static Dictionary<string, string> GetSupportPhoneModels()
        {
            XmlDocument xmlConfig = XW_Settings;
            Dictionary<string, string> productList = new Dictionary<string, string>();
            XmlNodeList phones = xmlConfig.SelectNodes("//PhoneModelMap/Phone");
            foreach (XmlNode phone in phones)
            {
                // Phones without a DisplayName element are ignored entirely.
                if (phone.SelectSingleNode("DisplayName") != null)
                {
                    string ProductModelName = phone.SelectSingleNode("DisplayName").InnerText;
                    XmlNodeList ProductIdList = phone.SelectNodes("Keys/Key");
                    if (ProductIdList != null && ProductIdList.Count > 0)
                    {
                        foreach (XmlNode ProductValueNode in ProductIdList)
                        {
                            // Each Key under a Phone maps to that Phone's DisplayName, both
                            // upper-cased, e.g. keys "ab1" and "ab2" under "Foo" give AB1 to FOO
                            // and AB2 to FOO; a key repeated anywhere in the file, ignoring case,
                            // makes Add throw.
                            productList.Add(ProductValueNode.InnerText.ToUpper(), ProductModelName.ToUpper());
                        }
                    }
                }
            }

            return productList;
        }

        /// <summary>
        /// 获取手机型号时需要切换的手机型号
        /// </summary>
        public static string[] MTKPhone
        {
            get
            {
                if (string.IsNullOrEmpty(_MTKPhone))
                {
                    if (XW_Settings.SelectSingleNode("//MTKPhone/ListValue") != null)
                        _MTKPhone = XW_Settings.SelectSingleNode("//MTKPhone/ListValue").InnerText;
                }

                // With no setting, Split on the empty string gives one empty entry, which a
                // non-blank model name in ConnectedPhone cannot match.
                return _MTKPhone.Split('|');
            }
        }

        /// <summary>
        /// 第一次刷机链接网络的机型
        /// </summary>
        public static string FirstFlashOnlinePhoneList
        {
            get
            {
                string phonelist = string.Empty;
                // Returns the raw element text, or an empty string when the element is missing;
                // the Test properties below follow the same pattern.
                if (XW_Settings.SelectSingleNode("//FirstFlashOnLine/ListValue") != null)
                {
                    phonelist = XW_Settings.SelectSingleNode("//FirstFlashOnLine/ListValue").InnerText;
                }
                return phonelist;
            }
        }

        /// <summary>
        /// 测试文件-测试机型
        /// </summary>
        public static string TestPhone
        {
            get
            {
                string phoneModel = string.Empty;

                if (XW_Settings.SelectSingleNode("//TEST/PhoneModel") != null)
                {
                    phoneModel = XW_Settings.SelectSingleNode("//TEST/PhoneModel").InnerText;
                }

                return phoneModel;
            }
        }

        /// <summary>
        /// 测试文件-刷机包分区表
        /// </summary>
        public static string TestScatterPath
        {
            get
            {
                string scatterPath = string.Empty;

                if (XW_Settings.SelectSingleNode("//TEST/ScaterPath") != null)
                {
                    scatterPath = XW_Settings.SelectSingleNode("//TEST/ScaterPath").InnerText;
                }

                return scatterPath;
            }
        }

        /// <summary>
        /// 测试测试-刷机包
        /// </summary>
        public static string TestRomPath
        {
            get
            {
                string romPath = string.Empty;

                if (XW_Settings.SelectSingleNode("//TEST/RomPath") != null)
                {
                    romPath = XW_Settings.SelectSingleNode("//TEST/RomPath").InnerText;
                }

                return romPath;
            }
        }

        /// <summary>
        /// 根据手机型号获取服务器上的资源下载链接
        /// </summary>
        /// <param name="phoneModel">型号</param>
        /// <returns>PhoneURLInfo</returns>
        public static PhoneURLInfo GetPhoneSerInfoByModel(string phoneModel)
        {
            PhoneURLInfo result = new PhoneURLInfo();
            // The model name is percent-escaped so that spaces and symbols travel as one query
            // value.
            string strResult = HttpGetResult.GetResByWebClient("http://admin.vendor.example/xunwa/getres?phonemodel=" + System.Uri.EscapeDataString(phoneModel));
            if (!string.IsNullOrEmpty(strResult))
            {
                // 如果服务器返回不是xml格式的数据，直接返回空的PhoneURLInfo
                int xmlStart = strResult.IndexOf("<LewaOS>");
                if (xmlStart < 0)
                {
                    return result;
                }
                // Anything before the expected root element marker is cut off, so leading text in
                // the response does not break parsing.
                strResult = strResult.Substring(xmlStart);
                XmlDocument xmlResult = new XmlDocument();
                xmlResult.LoadXml(strResult);
                // All four elements must be present: a missing one makes SelectSingleNode return
                // null and the InnerText access throws to the caller, as malformed XML does. Trim
                // plus Replace removes every space, including spaces inside a link.
                result.ImageUrl = xmlResult.SelectSingleNode("//phonepic").InnerText.Trim().Replace(" ", "");
                result.RecoveryUrl = xmlResult.SelectSingleNode("//recoveryurl").InnerText.Trim().Replace(" ", "");
                result.DriverUrl = xmlResult.SelectSingleNode("//driverurl").InnerText.Trim().Replace(" ", "");
                result.LessonUrl = xmlResult.SelectSingleNode("//lessonurl").InnerText.Trim().Replace(" ", "");
            }
            return result;
        }

        /// <summary>
        /// 获取Lewa OS手机更新信息服务器链接
        /// </summary>
        public static string LeWaOS_UpGradeInfo_Link
        {
            get { return "http://yun.vendor.example/phoneapi/getupgrade?hash=YOUR_API_HASH&phonemodel="; }
        }

        /// <summary>
        /// 获取windows系统版本是XP还是WIN7
        /// </summary>
        public static string SystemVersion
        {
            get
            {
                // OSVersion.ToString() reads like "Microsoft Windows NT 6.1.7601 Service Pack 1",
                // so the fourth word is the version number; anything not starting with 6.1,
                // including later versions, is reported as XP.
                string[] sysArray = System.Environment.OSVersion.ToString().Split(' ');
                string sys = sysArray[3];
                if (sys.StartsWith("6.1"))
                    return "WIN7";
                else
                    return "XP";
            }
        }

        public static string CheckPatchLink = "http://bbs.vendoros.example/forum.php?mod=viewthread&tid=91363&page=1&extra=#pid2135225";

        public static string SoftFontName
        {
            get
            {
                // Nothing in this class fills _SoftFontName, so each access while it is empty
                // rescans the installed fonts through CommonFun.SetSoftFontName.
                if (string.IsNullOrEmpty(_SoftFontName))
                {
                    return CommonFun.SetSoftFontName();
                }
                return _SoftFontName;
            }
        }

        #endregion 全局属性,全局类,全局方法
    }
}
