/*
 * Plain field holder for an OS upgrade reply; nothing here validates it. Versions, RomId and Sizes
 * are parallel arrays matched by index. DownLoadRom uses FullPackDownloadPath both as the URL and
 * for the local file name.
 */
namespace Dallera.Product.Xunwa.Plugin.Core.PhoneInformation
{
    /// <summary>
    /// 服务器返回的OS升级信息
    /// </summary>
    public class OSUpGradeInfo
    {
        public string PhoneModel;
        public string NewVersion;

        /// <summary>
        /// 可增量升级的版本、包ID及大小（与Filenames一一对应）
        /// </summary>
        public string[] Versions;
        public string[] RomId;
        public string[] Sizes;

        /// <summary>
        /// 完整包ID、MD5、大小（M）及下载地址
        /// </summary>
        public string FullId;
        public string FullHash;
        public string FullPackSize;
        public string FullPackDownloadPath;

        /// <summary>
        /// 当前版本对应的增量包下载地址及大小
        /// </summary>
        public string UpgradePackDownloadPath;
        public string UpdatePackSize;
    }
}
