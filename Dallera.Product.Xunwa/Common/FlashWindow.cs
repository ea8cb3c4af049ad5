/*
 * Flashes a window's taskbar button through the Win32 FlashWindowEx call until that window comes
 * to the foreground.
 */
#region Using Directives

using System;
using System.Runtime.InteropServices;

#endregion

namespace Dallera.Product.Xunwa.Common
{
    /// <summary>
    /// 闪烁任务栏按钮
    /// </summary>
    public static class FlashWindow
    {
        /// <summary>
        /// FlashWindowEx 参数
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct FLASHWINFO
        {
            public uint cbSize;
            public IntPtr hwnd;
            public uint dwFlags;
            public uint uCount;
            public uint dwTimeout;
        }

        /// <summary>
        /// 闪烁任务栏按钮
        /// </summary>
        private const uint FLASHW_TRAY = 2;

        /// <summary>
        /// 一直闪烁，直到窗口回到前台
        /// </summary>
        private const uint FLASHW_TIMERNOFG = 12;

        [DllImport("user32.dll")]
        private static extern bool FlashWindowEx(ref FLASHWINFO pwfi);

        /// <summary>
        /// 闪烁窗口的任务栏按钮
        /// </summary>
        /// <param name="handle">窗口句柄</param>
        public static void FlashIt(IntPtr handle)
        {
            FLASHWINFO info = new FLASHWINFO();
            // Win32 requires cbSize to hold the marshalled size of the structure.
            info.cbSize = (uint)Marshal.SizeOf(info);
            info.hwnd = handle;
            // Tray-only flashing is combined with flashing until foreground; the caption bar is
            // not flashed.
            info.dwFlags = FLASHW_TRAY | FLASHW_TIMERNOFG;
            // dwTimeout is left at 0, which selects the default cursor blink rate.
            info.uCount = uint.MaxValue;
            // The return value, which reports the window's previous active state, is ignored.
            FlashWindowEx(ref info);
        }
    }
}
