// Stands in for HardDevice of the driver-install plug-in, which asks Windows' device manager about USB devices.
// Here ADB reaches a phone without a driver (Linux needs none), so no device ever lacks one.
using System;

namespace Dallera.Product.Xunwa.Plugin.DriverInstall.USBControl
{
    /// <summary>
    /// 硬件设备
    /// </summary>
    public class HardDevice
    {
        /// <summary>
        /// 系统中是否存在未安装驱动的设备
        /// </summary>
        public static bool CheckSysIsExsitDevicesNonDriver()
        {
            return false;
        }

        /// <summary>
        /// 系统是否为64位
        /// </summary>
        public static bool Is64Bit()
        {
            return Environment.Is64BitOperatingSystem;
        }
    }
}
