/*
 * Holds two shared CmdInvoke instances, one running adb.exe and one running fastboot.exe, both
 * taken from the program's adb folder.
 */
namespace Dallera.Product.Xunwa.Plugin.Core.CallADB
{
    public static class ADBCommand
    {
        /// <summary>
        /// Adb命令
        /// </summary>
        public static CmdInvoke CallADB = new CmdInvoke("adb.exe");

        /// <summary>
        /// fastboot命令
        /// </summary>
        public static CmdInvoke CallFastboot = new CmdInvoke("fastboot.exe");
    }
}
