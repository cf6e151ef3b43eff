using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// Serves a copy of stubs/update-site, the vendor update site stand-in, on 127.0.0.1:8765 (where
    /// the settings point) for one test; Folder is the copy, free to change.
    /// </summary>
    sealed class UpdateSite : IDisposable
    {
        internal readonly string Folder = Path.Combine(Path.GetTempPath(), "site-" + Guid.NewGuid().ToString("N"));
        readonly Process server;

        internal UpdateSite()
        {
            Ui.CopyFolder(Path.Combine(TestPaths.Stubs, "update-site"), Folder);
            ProcessStartInfo start = new ProcessStartInfo("python3", "-m http.server 8765 --bind 127.0.0.1 --directory \"" + Folder + "\"");
            start.UseShellExecute = false;
            start.RedirectStandardError = true;
            server = Process.Start(start);
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", 8765))
                    {
                        return;
                    }
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
        }
    }
}
