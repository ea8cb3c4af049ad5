namespace Dallera.Product.Xunwa.Plugin.Core
{
    /// <summary>
    /// 服务器上手机型号对应的资源下载链接
    /// </summary>
    public class PhoneURLInfo
    {
        /// <summary>
        /// 手机图片
        /// </summary>
        public string ImageUrl;

        /// <summary>
        /// Recovery包
        /// </summary>
        public string RecoveryUrl;

        /// <summary>
        /// 驱动
        /// </summary>
        public string DriverUrl;

        /// <summary>
        /// 刷机教程
        /// </summary>
        public string LessonUrl;
    }
}
