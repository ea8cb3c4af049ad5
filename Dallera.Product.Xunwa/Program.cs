/*
 * Starts the Windows Forms app: sets up rendering, starts the ADB server, then runs the main
 * window with an owner form until it closes.
 */
using System;
using System.Windows.Forms;
using Dallera.Product.Xunwa.Plugin.Core.CallADB;

namespace Dallera.Product.Xunwa
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            ADBCommand.CallADB.InvokeStartServer();

            // 刷机页面闪烁主窗体Owner的任务栏按钮，主窗体需要一个Owner
            Main main = new Main();
            main.Owner = new Form();
            Application.Run(main);
        }
    }
}
