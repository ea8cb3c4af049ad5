namespace Dallera.Product.Xunwa.Plugin.Core
{
    /// <summary>
    /// 手机的操作状态
    /// </summary>
    public enum OperationState
    {
        Ready,              //就绪
        ROM_FLASH_SUCCESS   //刷机成功
    }
}
