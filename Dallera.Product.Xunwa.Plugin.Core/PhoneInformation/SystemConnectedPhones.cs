namespace Dallera.Product.Xunwa.Plugin.Core.PhoneInformation
{
    /// <summary>
    /// 当前连接的手机
    /// </summary>
    public static class SystemConnectedPhones
    {
        /// <summary>
        /// 当前连接手机的信息，由主窗体检测手机后填入
        /// </summary>
        public static PhoneInfo Current;
    }
}
