/*
 * Runs a console program with the given arguments, waits for it to exit and returns its standard
 * output, or its standard error when no standard output was captured. A reader thread drains
 * standard output line by line into a builder while a second thread collects standard error.
 * ExecCommand adds the adb device selector, logs the command and result, and then pauses for
 * Const.WaitMilSeconds. The builders, stream and reader thread are static, so every instance and
 * both Invoke overloads share them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace Dallera.Product.Xunwa.Plugin.Core.CallADB
{
    /// <summary>
    /// CmdInvoke类，可以调用Windows控制台程序并返回输出结果。
    /// </summary>
    public class CmdInvoke
    {
        /// <summary>
        /// Static so that ReadStreamInfo, which runs as a parameterless thread start, can reach the
        /// output builder and stream; each Invoke replaces both builders before running.
        /// </summary>
        private static StringBuilder _result;
        private static StringBuilder _error;
        private static StreamReader strReader;
        private static Thread thReader;

        private string _ExeFileName;

        /// <summary>
        /// 可执行文件名
        /// </summary>
        public string ExeFileName
        {
            get { return _ExeFileName; }
            set { _ExeFileName = value; }
        }

        public CmdInvoke(string FileName)
        {
            ExeFileName = FileName;
        }

        /// <summary>
        /// 使用ExecFileName对应的程序执行指定参数inputPara
        /// </summary>
        /// <param name="inputPara"></param>
        /// <returns>执行结果</returns>
        public string Invoke(string inputPara)
        {
            _result = new StringBuilder();
            _error = new StringBuilder();

            //此处调用ADB文件路径，否则会存在Adb不存在的情况
            ExecCommand(Const.XW_ADBPath + ExeFileName, inputPara, _result, _error);
            // Standard error is returned only when standard output is empty, so failures and
            // normal output arrive in the same string and are told apart by their content.
            if (_result.Length > 0)
            {
                return _result.ToString();
            }
            return _error.ToString();
        }

        /// <summary>
        /// 使用ExecFileName对应的程序执行指定参数inputPara
        /// </summary>
        /// <param name="inputPara"></param>
        /// <returns>执行结果</returns>
        public static string Invoke(string ExecFileName, string inputPara)
        {
            // Unlike the instance overload, the path is used as given, without the adb folder in
            // front; the -s selector still applies when the path ends with adb.exe.
            _result = new StringBuilder();
            _error = new StringBuilder();

            ExecCommand(ExecFileName, inputPara, _result, _error);

            if (_result.Length > 0)
            {
                return _result.ToString();
            }

            return _error.ToString();
        }

        /// <summary>
        /// 执行指定参数inputPara
        /// </summary>
        /// <param name="ExeFileName"></param>
        /// <param name="inputPara"></param>
        /// <param name="_result"></param>
        /// <param name="_error"></param>
        private static void ExecCommand(string ExeFileName, string inputPara, StringBuilder _result, StringBuilder _error)
        {
            CommonFun.WriteErrorLog("执行:" + ExeFileName);
            string cmd = string.Empty;
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = ExeFileName;
            // Only adb gets the device selector: with CurrentDeviceName "ABC" and input "devices"
            // the arguments become " -s ABC devices", while fastboot or an empty device name
            // leaves the input unchanged.
            if (!string.IsNullOrEmpty(Const.CurrentDeviceName) && ExeFileName.EndsWith("adb.exe"))
            {
                cmd = " -s " + Const.CurrentDeviceName + " " + inputPara;//完整的命令
            }
            else
            {
                cmd = inputPara;
            }
            psi.Arguments = cmd;

            psi.CreateNoWindow = true;
            psi.UseShellExecute = false;

            psi.RedirectStandardInput = true;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            // Relative paths in the arguments resolve against the adb folder, which is how
            // SDCard's push of busybox finds the file.
            psi.WorkingDirectory = Const.XW_ADBPath;

            Process process = null;

            try
            {
                process = Process.Start(psi);

                strReader = process.StandardOutput;

                // Standard output is drained on its own thread while this thread blocks in
                // WaitForExit, so a child that prints a lot is not stalled by a full pipe; the
                // wait has no timeout.
                thReader = new Thread(ReadStreamInfo);
                thReader.Start();
                // 同时读取错误输出，避免其写满管道时进程阻塞
                new Thread(() => _error.Append(process.StandardError.ReadToEnd())).Start();

                process.WaitForExit();
            }
            catch (Exception e)
            {
                CommonFun.WriteErrorLog("Execute the command error:[" + inputPara + "]" + e.ToString());
            }
            finally
            {
                // The process can still be running here only if an exception interrupted the wait;
                // it and the output reader are then stopped.
                if (process != null && !process.HasExited)
                {
                    process.Kill();
                    thReader.Abort();
                }
            }

            // Nothing joins the reader threads, so this pause gives them time to finish appending
            // before the builders are logged and returned.
            Thread.Sleep(Const.WaitMilSeconds);

            CommonFun.WriteErrorLog("command->" + cmd);
            CommonFun.WriteErrorLog("Result->" + _result.ToString().Replace("\r\n\r\n", ""));
        }

        /// <summary>
        /// 解析输出结果
        /// </summary>
        private static void ReadStreamInfo()
        {
            if (strReader != null)
            {
                string line = strReader.ReadLine();
                while (line != null)
                {
                    _result.AppendLine(line);
                    line = strReader.ReadLine();
                }

                thReader.Abort();
            }
        }

        /// <summary>
        /// 执行adb.exe start-server命令
        /// </summary>
        public void InvokeStartServer()
        {
            // Always starts adb.exe from the adb folder regardless of ExeFileName, with no -s
            // selector and no redirection; Dispose releases the Process object without waiting for
            // the server or stopping it.
            ProcessStartInfo psi = new ProcessStartInfo(Path.Combine(Const.XW_ADBPath, "adb.exe"));
            psi.CreateNoWindow = true;
            psi.WindowStyle = ProcessWindowStyle.Normal;
            psi.UseShellExecute = false;
            psi.Arguments = "start-server";
            Process.Start(psi).Dispose();
        }
    }
}
