using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Dallera.Product.Xunwa.Plugin.Core;
using Dallera.Product.Xunwa.Plugin.Core.PhoneInformation;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dallera.Product.Xunwa.Tests
{
    /// <summary>
    /// The stand-ins of stubs/ for every test: the sample phone and ROM folder (stubs/sample/make.py), the phone
    /// folder that adb.exe reads ($XUNWA_PHONES) and the update server, reached as the HTTP proxy.
    /// </summary>
    internal static class StandIns
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));
        public static readonly string Work = Path.Combine(Path.GetTempPath(), "xunwa-tests-" + Process.GetCurrentProcess().Id);
        public static readonly string Phones = Path.Combine(Work, "phones");
        public static readonly string Roms = Path.Combine(Work, "roms");
        public static readonly string SamplePhone = "0123456789ABCDEF";
        private static Process server;

        static StandIns()
        {
            Process.Start("python3", "\"" + Path.Combine(Root, "stubs", "sample", "make.py") + "\" \"" + Work + "\"").WaitForExit();
            Environment.SetEnvironmentVariable("XUNWA_PHONES", Phones);
            int port;
            server = StartServer("\"" + Path.Combine(Root, "stubs", "server", "server.py") + "\" {0} \"" + Roms + "\"", out port);
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
        }

        /// <summary>
        /// Starts python3 with these arguments, {0} standing for a free port of 127.0.0.1, and waits until it answers there.
        /// </summary>
        public static Process StartServer(string arguments, out int port)
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Process started = Process.Start(new ProcessStartInfo("python3", string.Format(arguments, port)) { UseShellExecute = false });
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            return started;
        }

        public static void StopServer()
        {
            server.Kill();
            server.WaitForExit();
        }

        /// <summary>
        /// Lays out the phones anew, one folder per serial (PHONE1, PHONE2, ...) from the sample phone, each with
        /// these build.prop lines; null leaves the sample's. Forgets the phone the program detected before.
        /// </summary>
        public static void SetPhones(params string[] buildProps)
        {
            if (Directory.Exists(Phones))
            {
                Directory.Delete(Phones, true);
            }
            Directory.CreateDirectory(Phones);
            foreach (string buildProp in buildProps)
            {
                AddPhone(buildProp);
            }
            ConnectedPhone.PhoneModel = string.Empty;
            ConnectedPhone.IsMTKPhone = false;
            Const.CurrentDeviceName = string.Empty;
        }

        public static void AddPhone(string buildProp)
        {
            string phone = Path.Combine(Phones, "PHONE" + (Directory.GetDirectories(Phones).Length + 1));
            Copy(Path.Combine(Root, "stubs", "sample", "phones", SamplePhone), phone);
            if (buildProp != null)
            {
                File.WriteAllText(Path.Combine(phone, "build.prop"), buildProp);
            }
        }

        /// <summary>
        /// Puts a file of the sample's U8836D folder into another model's folder of the server.
        /// </summary>
        public static string Serve(string sampleFile, string model, string name)
        {
            string file = Path.Combine(Roms, model, name);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.Copy(Path.Combine(Roms, "U8836D", sampleFile), file, true);
            return file;
        }

        public static string Prop(string phone, string name)
        {
            foreach (string line in File.ReadAllLines(Path.Combine(Phones, phone, "build.prop")))
            {
                if (line.StartsWith(name + "="))
                {
                    return line.Substring(name.Length + 1);
                }
            }
            return null;
        }

        private static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            }
            foreach (string dir in Directory.GetDirectories(from))
            {
                Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
            }
        }
    }

    /// <summary>
    /// Every test class is in this collection, so that the server is stopped after the last test: the test host is
    /// ended without ProcessExit.
    /// </summary>
    [CollectionDefinition("StandIns")]
    public class StandInsCollection : ICollectionFixture<StandInsCollection.Server>
    {
        public class Server : IDisposable
        {
            public void Dispose()
            {
                StandIns.StopServer();
            }
        }
    }
}
